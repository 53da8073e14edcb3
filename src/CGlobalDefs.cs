/*
 * Shared numeric values as static fields. They are neither const nor readonly, so any assignment
 * changes them for every reader.
 */
namespace NCommon
{
    public class CGlobalDefs
    {
        public static short ZeroValue = 0;
        public static short ExtensionLen = 4;
        public static short OneValue = 1;
        public static long DurationMultiplier = 10000;
        public static long Thousand = 1000;
		public static int Hundred = 100;
    }
}
