/*
 * Defines a second reader class, same name as in ns1.io, told apart only by namespace.
 */
namespace ns1.kindergarten
{
    class reader
    {
        protected string read()
        {
            return "";
        }
    }
}
