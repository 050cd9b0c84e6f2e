/*
 * Declares an empty public class whose only constructor does nothing.
 */
namespace ASCII_SDK
{
    public class Class1
    {
        public Class1()
        {

        }
    }
}
