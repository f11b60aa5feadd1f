using System.Numerics;

namespace Riceboard;

/// <summary>
/// Counts are returned as BigInteger, so boards of 128 squares or more are counted too.
/// </summary>
internal class Calculations
{
    /// <summary>
    /// Calculates how many grains of rice is in a position on a chessboard.
    /// <para>This is done by using the logic that: <br/> <see cref="Math.Pow(double, double)">2<sup>position</sup></see><br/>
    /// This can also be applied to two-dimensional chessboards if one utilizes the height * width to calculate the equation before inserting it into this method. (See Below)</para>
    /// </summary>
    /// <param name="pos">The position on the chess board. <br/>
    /// This is useful if you want to find out how many rice grains is in a specific position, rather than the amount of rice grains on a board.
    /// </param>
    /// <returns>Rice Grain Count</returns>
    public static BigInteger GetCount(int pos)
        => BigInteger.Pow(2, pos);
    /// <summary>
    /// Calculates how many grains of rice is on a chessboard.
    /// <para>This method returns 2<sup><paramref name="width"/> * <paramref name="height"/></sup> - 1.<br/></para>
    /// </summary>
    /// <param name="width">The chessboard's width.</param>
    /// <param name="height">The chessboard's height.</param>
    /// <returns>Rice Grain Count</returns>
    public static BigInteger GetCount(int width = 8, int height = 8)
        => GetCount(width * height) - 1;
    /// <summary>
    /// Calculates how many grains of rice is in a position on a chessboard.
    /// </summary>
    /// <param name="x">The x-axis position on a chess board.</param>
    /// <param name="y">The y-axis position on a chess board.</param>
    /// <param name="width">The chess board's width.</param>
    /// <returns>Rice Grain Count</returns>
    public static BigInteger GetCount(int x, int y, int width)
        => GetCount(x + y * width);
}
