/*
 * Public point with integer coordinates; x is visible to subclasses, y only inside the class.
 */
namespace ns1
{
    public class position
    {
        protected int xcoordinate;
        private int ycoordinate;
    }
} 
