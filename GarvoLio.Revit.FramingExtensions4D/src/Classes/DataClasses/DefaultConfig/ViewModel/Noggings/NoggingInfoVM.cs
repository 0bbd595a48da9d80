using GarvoLio.Revit.FramingExtensions4D.Forms.RP;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        private static readonly string[] RomanNumbers = { "I", "IV", "V", "IX", "X", "XL", "L", "XC", "C" };
        private static readonly int[] RomanValues = { 1, 4, 5, 9, 10, 40, 50, 90, 100 };

        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }

        /// <summary>
        /// Position of the nogging among its repetitions, from 0.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// " II" for index 1, " III" for index 2 and so on; the first index (0) gets nothing.
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
                return "";

            string roman = "";
            int number = index + 1;
            for (int i = RomanValues.Length - 1; i >= 0; i--)
            {
                for (; number >= RomanValues[i]; number -= RomanValues[i])
                    roman += RomanNumbers[i];
            }
            return " " + roman;
        }
    }
}
