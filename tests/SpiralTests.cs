/*
 * Tests two Ulam spiral versions that are built in separate assemblies under one namespace. The
 * default output of 005 must equal that of 016, and Position.IsPrime is checked on small numbers.
 */
extern alias Spiral005;
extern alias Spiral016;
using Ulam005 = Spiral005::_9_ElSpirale;
using Ulam016 = Spiral016::_9_ElSpirale;

public class SpiralTests
{
    [Fact]
    public void Start005PrintsThePictureOf016sStart()
    {
        string picture = ProgramRunner.Run(typeof(Ulam005.Spiral));

        Assert.Equal(ProgramRunner.Run(typeof(Ulam016.Spiral)), picture);
    }

    [Fact]
    public void Spiral005OfFourPrimes()
    {
        // The picture holds four X marks for primes, '_' for non-primes and spaces for unreached
        // cells, with a newline after each row.
        Assert.Equal("X_X\n__X\nX  \n", new Ulam005.Spiral(4, 'X', '_', ' ').ToString());
    }

    [Fact]
    public void Position005PrimeRule()
    {
        Assert.False(new Ulam005.Position(0, 0, 1).IsPrime);
        Assert.True(new Ulam005.Position(0, 0, 2).IsPrime);
        Assert.False(new Ulam005.Position(0, 0, 9).IsPrime);
        // 25 is 5 squared, so a divisor search must include the square root to reject it.
        Assert.False(new Ulam005.Position(0, 0, 25).IsPrime);
    }

    [Fact]
    public void Start016PrintsOneHundredPrimes()
    {
        string picture = ProgramRunner.Run(typeof(Ulam016.Spiral));

        // The picture holds exactly 100 primes and contains only the cell characters and newlines.
        Assert.Equal(100, picture.Count(c => c == 'X'));
        Assert.All(picture, c => Assert.Contains(c, "X_ \n"));
    }

    [Fact]
    public void Position016PrimeRule()
    {
        Assert.False(new Ulam016.Position(0, 0, 1).IsPrime);
        Assert.True(new Ulam016.Position(0, 0, 2).IsPrime);
        Assert.False(new Ulam016.Position(0, 0, 9).IsPrime);
    }
}
