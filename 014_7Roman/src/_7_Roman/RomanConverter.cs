/*
 * Converts a Roman numeral string to an integer in two steps: each character is mapped through a
 * case-insensitive symbol table to its value, and those values are then summed using the
 * subtractive rule. Any character outside the seven symbols raises FormatException before any
 * summing starts.
 */
namespace _7_Roman;

internal static class RomanConverter
{
    /// <summary>
    /// Keys are single characters, and the case-insensitive comparer lets "x" and "X" both map to
    /// 10.
    /// </summary>
    private static Dictionary<string, int> RomanToInt = new Dictionary<string, int>(StringComparer.InvariantCultureIgnoreCase)
    {
        { "I", 1 },
        { "V", 5 },
        { "X", 10 },
        { "L", 50 },
        { "C", 100 },
        { "D", 500 },
        { "M", 1000 }
    };

    private static Dictionary<int, string> IntToRoman = RomanToInt.ToDictionary(x => x.Value, x => x.Key);

    private static List<int> StringToIntList(string str)
    {
        List<int> listOfIntegers = new List<int>();

        foreach (char c in str)
        {
            string s = c.ToString();
            if (RomanToInt.TryGetValue(s, out int value))
            {
                listOfIntegers.Add(value);
            }
            else
            {
                throw new FormatException($"Character {s} is not a valid Roman numeral.");
            }
        }
        return listOfIntegers;
    }

    public static int ConvertRomanToInt(string roman)
    {
        // An empty input gives an empty list, so the loop never runs and 0 is returned.
        int resultValue = 0;
        List<int> romanAsList = StringToIntList(roman);

        for (int i = 0; i < romanAsList.Count; i++)
        {
            int nextValueIndex = i + 1;
            if (nextValueIndex == romanAsList.Count)
            {
                resultValue += romanAsList[i];
                continue;
            }
            
            
            // A value smaller than its right neighbour is subtracted, so "IX" gives -1+10=9; an
            // equal or larger value is added, so "XI" gives 11.
            if (romanAsList[i] < romanAsList[nextValueIndex])
            {
                resultValue -= romanAsList[i];
            }
            else
            {
                resultValue += romanAsList[i];
            }
        }

        return resultValue;
    }
}
