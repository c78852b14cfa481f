/*
 * Three-coordinate integer point, all fields visible to subclasses; it does not derive from
 * position.
 */
namespace ns1
{
    class position3d
    {
        protected int xcoordinate;
        protected int ycoordinate;
        protected int zcoordinate;
    }
}
