/*
 * Converts a Roman numeral string to an integer by adding each symbol's value, except that a
 * symbol smaller than the next one is subtracted.
 */
namespace _7_Roman
{
    internal static class RomanConverter
    {
        public static int ConvertRomanToInt(string roman) {
            int result = 0;
            int total = 0;

            for (var i = 0; i < roman.Length; i++) {
                // Unrecognised characters, including lowercase letters, count as 0.
                result = roman[i] switch {
                    'I' => 1,
                    'X' => 10,
                    'C' => 100,
                    'V' => 5,
                    'L' => 50,
                    'D' => 500,
                    'M' => 1000,
                    _ => 0
                };
                if(i != roman.Length -1 && result < RomanLiteral(roman[i+1]))
                    total -= result;
                else
                    total += result;
            }
            // An empty string gives 0.
            return total;
        }

        private static int RomanLiteral(char roman) {
            return roman switch {
                'I' => 1,
                'X' => 10,
                'C' => 100,
                'V' => 5,
                'L' => 50,
                'D' => 500,
                'M' => 1000,
                _ => 0
            };
        }
    }
}
