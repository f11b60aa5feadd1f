/*
 * Counts the positions where two strings differ, charging each surplus character of the longer
 * string as one difference before comparing the equal-length prefixes.
 */
namespace _10_Hamming;

internal static class Calculations
{
    public static int GetHammingDistance(string str0, string str1)
    {

        int result = 0;

        // Edge Case
        if (str0.Length > str1.Length)
        {
            result += str0.Length - str1.Length;
            str0 = str0.Substring(0, str1.Length);
        }
        else if (str0.Length < str1.Length)
        {
            // For example, "abc" against "abXde" adds 2 here, trims to "abX", then finds one
            // mismatch, giving 3.
            result += str1.Length - str0.Length;
            str1 = str1.Substring(0, str0.Length);
        }

        for (int i = 0; i < str0.Length; i++)
            if (str0[i] != str1[i])
                result++;

        return result;
    }
}
