/*
 * Names fixed length limits from 10 to 1000 as static read-only properties, so each number is
 * written once and read through its name.
 */
namespace SharedKernel.Archive
{
    public static class PropertiesLengthFields
    {
        public static int Length10 => 10;
        public static int Length20 => 20;
        public static int Length30 => 30;
        public static int Length50 => 50;
        public static int Length100 => 100;
        public static int Length150 => 150;
        public static int Length200 => 200;
        public static int Length250 => 250;
        public static int Length500 => 500;
        public static int Length1000 => 1000;
    }
}
