using RenraNix.Revit.FramingExtensions4D.Classes.IUiExtentions;

namespace RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// The rules of one nogging row; Index is its place among the rows, from 0.
    /// </summary>
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        private static readonly int[] RomanValues = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        private static readonly string[] RomanDigits = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// The row's number in roman numerals after a space (" II" for index 1), and nothing for
        /// the first row, which keeps the bare name.
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            var number = index + 1;
            if (number <= 1)
            {
                return "";
            }

            var roman = " ";
            for (var i = 0; i < RomanValues.Length; i++)
            {
                for (; number >= RomanValues[i]; number -= RomanValues[i])
                {
                    roman += RomanDigits[i];
                }
            }
            return roman;
        }
    }
}
