/*
 * Reads, sets and increments a TrackedNumber's property, printing its access and update counts
 * after each step, then waits for Enter.
 */
using System;

namespace C_PropertiesAndAccessors {
    class PropertiesAndAccessors 
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Creating new object");
            TrackedNumber tn = new TrackedNumber();           
            Console.WriteLine("Thing is " + tn.thing);
            tn.PrintStats();
            tn.thing = 5;
            tn.PrintStats();
            // Increment is a get then a set, so both counts reach 2.
            tn.thing++;
            tn.PrintStats();
            Console.WriteLine("Thing is " + tn.thing);
            tn.PrintStats();
            Console.WriteLine("Thing is " + tn.thing);
            tn.PrintStats();
            Console.WriteLine("Press enter to exit program");
            Console.ReadLine();
        }
    }
}
