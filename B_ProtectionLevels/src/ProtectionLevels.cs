/*
 * Program entry point whose Main declares a local typed as ns1.position.
 */
using A_NamespacesDemo;

namespace B_ProtectionLevels
{
    class ProtectionLevels
    {
        static void Main(string[] args)
        {
            ns1.position ua;
        }
    }


}
