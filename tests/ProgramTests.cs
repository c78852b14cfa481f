/*
 * Each test runs one demo assembly's entry point in this process with the console redirected, then
 * compares everything it printed with an exact expected string. Run swaps the console streams in
 * and out around each call. One test also builds a demo type by reflection and reads a non-public
 * field it inherits.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    // Console is one per process, so every test that runs a Main stays in this one class.
    public class ProgramTests
    {
        /// <summary>
        /// The assembly is loaded by name and its entry point is invoked with one empty string
        /// array as args. Whatever it writes is captured and returned.
        /// </summary>
        static string Run(string assembly)
        {
            TextReader input = Console.In;
            TextWriter output = Console.Out;
            var captured = new StringWriter();
            // A single newline on stdin lets a program that waits for Enter read one line and
            // finish instead of blocking.
            Console.SetIn(new StringReader("\n"));
            Console.SetOut(captured);
            try
            {
                Assembly.Load(assembly).EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // The original streams are restored even if Main throws, so later tests do not
                // write into a discarded StringWriter.
                Console.SetIn(input);
                Console.SetOut(output);
            }
            return captured.ToString();
        }

        [Fact]
        public void PropertiesAndAccessorsCountsEveryReadAndWrite()
        {
            // The verbatim literal's line breaks and its final newline must match each
            // Console.WriteLine exactly.
            Assert.Equal(@"Creating new object
Thing is 0
Number of accesses 1 , number of updates 0
Number of accesses 1 , number of updates 1
Number of accesses 2 , number of updates 2
Thing is 6
Number of accesses 3 , number of updates 2
Thing is 6
Number of accesses 4 , number of updates 2
Press enter to exit program
", Run("C_PropertiesAndAccessors"));
        }

        [Fact]
        public void NamespacesDemoPrintsNothing()
        {
            Assert.Equal("", Run("A_NamespacesDemo"));
        }

        [Fact]
        public void ProtectionLevelsPrintsNothing()
        {
            Assert.Equal("", Run("B_ProtectionLevels"));
        }

        [Fact]
        public void BuildingposUpdatexWritesInheritedXcoordinate()
        {
            object building = Activator.CreateInstance(Assembly.Load("B_ProtectionLevels").GetType("B_ProtectionLevels.buildingpos"));
            building.GetType().GetMethod("updatex").Invoke(building, new object[] { 7 });
            // The field is looked up on the base type, because a derived type's GetField does not
            // return the base's private fields.
            Assert.Equal(7, typeof(ns1.position).GetField("xcoordinate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(building));
        }

        [Fact]
        public void PolymorphismPicksHiddenMethodsByStaticTypeAndVirtualByRuntimeType()
        {
            Assert.Equal(@"Bichon Speak Not Virtual:Yip
Bichon Speak Virtual:Yip
Bichon Favorite Food:CheezyPoofs

Dog Speak Not Virtual:Bark
Dog Speak Virtual:Yip
Dog Favorite Food:CheezyPoofs

Mammal Speak Not Virtual:Indistinct Noise
Mammal Speak Virtual:Yip
Mammal Favorite Food:CheezyPoofs

", Run("E_PolymorphismAndAbstract"));
        }

        [Fact]
        public void ParameterPassingChangesOnlyRefOutAndBoxedValues()
        {
            Assert.Equal(@"Original value of s: Original Value
After pass by value: Original Value
  And s and t are equal.
After pass by reference: Changed Value
Passing a string in a box by value: Changed Value
  And siab and tiab are equal.
Demonstrating output parameters
zero ONE TWO
zero one two
", Run("F_ParameterPassing"));
        }

        [Fact]
        public void StaticAndInstanceShowsHiddenStaticStatus()
        {
            Assert.Equal(@"Dogs: Fido, Rexx
Dog Status: OK
Mastodon Status: Extinct
", Run("D_StaticAndInstance"));
        }
    }
}
