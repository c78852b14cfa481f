/*
 * Defines a reader class whose protected read is reachable only from itself and subclasses.
 */
namespace ns1.io
{
    class reader
    {
        protected string read()
        {
            return "";
        }
    }
}
