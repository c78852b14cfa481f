/*
 * Creates two Dog objects and one Mastodon, prints the names each instance holds, then prints
 * class-level status strings read through type names rather than through objects.
 */
using System;
namespace D_StaticAndInstance
{
    public class Mammal
    {
        public string name = "";
        public Mammal(string name)
        {
            this.name = name;
        }
        public static readonly string status = "OK";
    }
    public class Dog : Mammal { public Dog(string name) : base(name) { } }
    public class Mastodon : Mammal
    {
        public Mastodon(string name) : base(name) { }
        /// <summary>
        /// Hides the inherited Mammal.status, so Mastodon.status reads "Extinct" while Dog, which
        /// declares none, resolves to Mammal's "OK".
        /// </summary>
        public static readonly string status = "Extinct";
    }
    public class Foo { public static void Bar() { } }
    public class StaticAndInstance
    {
        public static void Main(string[] args)
        {
            Dog a, b;
            Mastodon c;
            a = new Dog("Fido");
            b = new Dog("Rexx");
            c = new Mastodon("Murray");
            Console.WriteLine("Dogs: {0}, {1}", a.name, b.name);
            Console.WriteLine("Dog Status: {0}\nMastodon Status: {1}", Mammal.status, Mastodon.status);
            Foo.Bar();
            // Blocks until a line of input arrives before Main returns.
            Console.ReadLine();
        }
    }
}
