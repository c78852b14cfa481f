/*
 * Prints three groups of lines for one Bichon object, seen through a Bichon, a Dog and a Mammal
 * reference. Virtual and abstract calls dispatch on the object's runtime type, while methods
 * hidden with new are chosen by the reference's declared type.
 */
using System;

namespace E_PolymorphismAndAbstract
{
    internal abstract class Mammal
    {
        /// <summary>
        /// Each concrete subclass must supply this, and a call reaches the most derived override
        /// whatever the reference type.
        /// </summary>
        public abstract string FavoriteFood();

        public string SpeakNotVirtual()
        {
            return "Indistinct Noise";
        }

        public virtual string SpeakWithVirtual()
        {
            return "Indistinct Noise";
        }
    }

    internal class Dog : Mammal
    {
        public override string FavoriteFood()
        {
            return "Meat";
        }

        public override string SpeakWithVirtual()
        {
            return "Bark";
        }

        /// <summary>
        /// new hides rather than overrides, so a call through a Mammal reference still returns
        /// "Indistinct Noise".
        /// </summary>
        public new string SpeakNotVirtual()
        {
            return "Bark";
        }
    }

    internal class Bichon : Dog
    {
        public override string FavoriteFood()
        {
            return "CheezyPoofs";
        }

        public override string SpeakWithVirtual()
        {
            return "Yip";
        }

        public new string SpeakNotVirtual()
        {
            return "Yip";
        }
    }

    internal class PolymorphismAndAbstract
    {
        private static void Main(string[] args)
        {
            var a = new Bichon();
            // Through a Bichon reference, all three calls give Bichon results: Yip, Yip,
            // CheezyPoofs.
            Console.WriteLine("Bichon Speak Not Virtual:" + a.SpeakNotVirtual());
            Console.WriteLine("Bichon Speak Virtual:" + a.SpeakWithVirtual());
            Console.WriteLine("Bichon Favorite Food:" + a.FavoriteFood());
            Console.WriteLine("");

            MethodTakingDog(a);
            MethodTakingMammal(a);
            // Waits for a line of input before the program exits.
            Console.ReadLine();
        }

        private static void MethodTakingDog(Dog d)
        {
            // Dog's hiding method is bound here and prints Bark, while the next two lines still
            // print Yip and CheezyPoofs.
            Console.WriteLine("Dog Speak Not Virtual:" + d.SpeakNotVirtual());
            Console.WriteLine("Dog Speak Virtual:" + d.SpeakWithVirtual());
            Console.WriteLine("Dog Favorite Food:" + d.FavoriteFood());
            Console.WriteLine("");
        }

        private static void MethodTakingMammal(Mammal m)
        {
            // Prints Indistinct Noise; only the virtual and abstract calls below reach Bichon's
            // versions.
            Console.WriteLine("Mammal Speak Not Virtual:" + m.SpeakNotVirtual());
            Console.WriteLine("Mammal Speak Virtual:" + m.SpeakWithVirtual());
            Console.WriteLine("Mammal Favorite Food:" + m.FavoriteFood());
            Console.WriteLine("");
        }
    }
}
