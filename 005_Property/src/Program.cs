/*
 * A static property passes reads and writes straight through to a private static field.
 */
namespace Property
{
    class Program
    {
        private static int _x = 0;
        public static int x
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }

        static void Main(string[] args)
        {
            x = 5;
            // The getter returns the 5 just stored.
            int current = x;
        }
    }
}
