/*
 * Checks the printed distance, and that GetHammingDistance counts each extra character of the
 * longer string as one mismatch.
 */
using _10_Hamming;

public class HammingTests
{
    [Fact]
    public void StartPrintsFour() => Assert.Equal("4", ProgramRunner.Run(typeof(Calculations)).Trim());

    [Fact]
    public void LengthDifferenceCountsAsDistance()
    {
        Assert.Equal(3, Calculations.GetHammingDistance("abcd", "abxdef"));
        Assert.Equal(3, Calculations.GetHammingDistance("", "abc"));
    }
}
