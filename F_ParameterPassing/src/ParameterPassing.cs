using System; // Console.

namespace F_ParameterPassing
{
    // Demonstrating parameter passing.
    class ParameterPassing
    {
        class StringInABox
        {
            public string Field;
        } // End of StringInABox.

        static void Main( string[] args )
        {
            String s, t;
            t = s = "Original Value";
            Console.WriteLine( "Original value of s: " + s );
            PassedByValue( s );
            Console.WriteLine( "After pass by value: " + s );
            
            // String's != compares contents, not references, so this tests value equality; t still
            // holds "Original Value", proving the callee changed only its own copy.
            if( !( s != t ) )
            {
                Console.WriteLine( "  And s and t are equal." );
            }

            PassedByReference( ref s );
            Console.WriteLine( "After pass by reference: " + s );

            // After the ref call s holds "Changed Value" while t keeps the old string, so this
            // line is not printed.
            if( !( s != t ) )
            {
                Console.WriteLine( "  And s and t are equal." );
            } // End if

            // Demonstrate passing an object. Note its effect is different
            // from passing a primitive type by value, because the method
            // that receives a copy of the reference can change the referenced
            // object itself.

            StringInABox siab, tiab;

            siab = new StringInABox();
            siab.Field = "Original value";
            tiab = siab;

            BoxPassedByValue( siab );
            Console.WriteLine( "Passing a string in a box by value: "
                                + siab.Field );

            // StringInABox defines no != of its own, so != compares references; both names still
            // point to the one box, so this prints even though Field changed.
            if( !( siab != tiab ) )
            {
                Console.WriteLine( "  And siab and tiab are equal." );
            } // End if

            Console.WriteLine( "Demonstrating output parameters" );

            String one, two, ret;

            one = "ONE";
            two = "TWO";
            ret = "ZERO";

            // OneResult's assignments to a and b stay local; only ret changes.
            ret = OneResult( one, two );

            Console.WriteLine("" + ret + " " + one + " " + two );

            // An out argument needs no value beforehand; ThreeResults must assign a and b before
            // returning, so one and two become "one" and "two".
            ret = ThreeResults( out one, out two );

            Console.WriteLine( "" + ret + " " + one + " " + two );

            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();
        } // End of Main().

        static void PassedByValue( String s )
        {
            s = "Changed Value";
        } // End of PassedByValue().
        
        static void PassedByReference( ref String s )
        {
            s = "Changed Value";
        } // End of PassedByReference().

        static void BoxPassedByValue( StringInABox siab )
        {
            siab.Field = "Changed Value";
        } // End of BoxPassedByValue.

        static string OneResult( string a, string b )
        {
            a = "one";
            b = "two";
            return "zero";
        } // End of OneResult().

        static string ThreeResults( out string a, out string b )
        {
            a = "one";
            b = "two";
            return "zero";
        } // End of ThreeResults().
    } // End of class ParameterPassing.
}
