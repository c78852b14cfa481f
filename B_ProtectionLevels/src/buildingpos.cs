/*
 * Subclass of ns1.position whose updatex stores x in the inherited xcoordinate member.
 */
using A_NamespacesDemo;

namespace B_ProtectionLevels
{
    class buildingpos : ns1.position
    {
        public void updatex(int x)
        {
            xcoordinate = x;
        }
    }
}
