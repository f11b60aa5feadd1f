/*
 * Runs both riceboard programs with scripted answers and calls the GetCount overloads directly.
 * The expected values follow a doubling rule, with a board total of 2^n - 1.
 */
extern alias Riceboard008;
extern alias Riceboard009;
using System.Numerics;
using Rice008 = Riceboard008::Riceboard;
using Rice009 = Riceboard009::Riceboard;

public class RiceboardTests
{
    [Theory]
    [InlineData(typeof(Rice008.Calculations))]
    [InlineData(typeof(Rice009.Calculations))]
    public void StartCountsBoardPositionAndCustomBoard(Type calculations)
    {
        // The only non-numeric answer is "abc", and the test expects it to draw the invalid-value
        // message.
        string output = ProgramRunner.Run(calculations, "y\nabc\n10\n1\nn\nn\ny\n3\n3\ny\n12\n12\nn\n\n");

        // 18446744073709551615 is 2^64 - 1, the sum of 1 + 2 + 4 and so on over 64 squares.
        Assert.Contains("The number of grains on a standard chessboard is: [18446744073709551615]", output);
        Assert.Contains("Please input a valid numerical value.", output);
        Assert.Contains("512 grains of rice at position [2,2]", output);
        Assert.Contains("There are 511 grains of rice on a chessboard with dimensions [3,3]", output);
        Assert.Contains("There are 22300745198530623141535718272648361505980415 grains of rice on a chessboard with dimensions [12,12]", output);
    }

    [Fact]
    public void GetCount008Overloads()
    {
        // With one argument the result is 2^n, so 10 gives 1024.
        Assert.Equal((BigInteger)1024, Rice008.Calculations.GetCount(10));
        Assert.Equal((BigInteger)1024, Rice008.Calculations.GetCount(2, 1, 8));
        // With two dimensions the result is the board total, so 3x3 gives 2^9 - 1 = 511.
        Assert.Equal((BigInteger)511, Rice008.Calculations.GetCount(3, 3));
    }

    [Fact]
    public void GetCount009Overloads()
    {
        Assert.Equal((BigInteger)1024, Rice009.Calculations.GetCount(10));
        Assert.Equal((BigInteger)1024, Rice009.Calculations.GetCount(2, 1, 8));
        Assert.Equal((BigInteger)511, Rice009.Calculations.GetCount(3, 3));
    }
}
