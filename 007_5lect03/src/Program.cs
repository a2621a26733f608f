/*
 * Shows arithmetic on enum values: adding or subtracting an integer gives a value of the same enum
 * type, even when no member has that number.
 */
namespace _5_lect_03
{
    class Program
    {
        static void Main(string[] args)
        {
            double a = 22.73;
            Days WeekEnd = Days.Sat;
            Days WorkDay = WeekEnd + 1;
            WorkDay--;

            color myColor = color.red;
            // red is 100, so this holds 101, which names no member.
            color myColor2 = myColor + 1;
            // 100 + 100 gives 200, the value of blue.
            myColor2 = myColor + 100;

        }
        const double Dconst = 10.23;

        enum Days
        {
            Sat,
            Sun,
            Mon,
            Tue,
            Wed,
            Thu,
            Fri
        };

        enum color
        {
            red = 100,
            blue = 200,
            green=300
        };

    }
}
