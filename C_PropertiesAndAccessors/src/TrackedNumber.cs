/*
 * Wraps an int whose property getter counts reads and setter counts writes; PrintStats reports
 * both counts.
 */
namespace C_PropertiesAndAccessors {
    class TrackedNumber
    {
        private int accessCounter;
        private int updateCounter;
        private int theThing;

        public int thing { get { accessCounter++;
            // The setter is internal, so only this assembly can assign.
            return theThing; } internal set { updateCounter++;
            theThing = value; } }

        public void PrintStats()
        {
            System.Console.WriteLine("Number of accesses " + accessCounter + " , number of updates " + updateCounter);
        }

    }
}
