/*
 * Defines a position with double coordinates; sharing the name with ns1.position causes no
 * conflict.
 */
namespace ns2
{
    class position
    {
        protected double xcoordinate;
        protected double ycoordinate;
    }
}
