/*
 * Declares variables typed from several namespaces; defining DEBUG keeps the Debug.Assert call
 * compiled in.
 */
#define DEBUG

using ns1;
using ns1.io;
using ns1.kindergarten;
using System.Diagnostics;


namespace A_NamespacesDemo
{
    class NamespacesDemo
    {
        static void Main(string[] args)
        {
            Debug.Assert(true);
            position p1;
            // Both imported namespaces define reader, so each reader variable needs its full
            // namespace.
            ns1.io.reader r1;
            ns1.kindergarten.reader r2;
            ns1.position3d p;
        }
    }
}
