/*
 * Holds one placement as a list of queen positions; the extending constructor copies the list
 * before appending, so adding a queen leaves the parent's list unchanged.
 */
namespace QueenPlacer;

internal class Solution
{
    #region PARAMS

    public List<SimpleVector> Queens { get; set; } = new();

    #endregion PARAMS

    #region CTOR

    // default ctor
    public Solution()
    {
    }

    // single queen ctor
    public Solution(int x, int y) 
        => Queens.Add(new(x,y));

    // copy and specify new queen
    public Solution(Solution oldSolution, SimpleVector newQueen)
    {
        Queens = new(oldSolution.Queens){ newQueen };
    }

    #endregion CTOR

    #region FUNCTIONS

    public override string ToString()
    {
        string returnStr = "";
        foreach(var v in Queens)
            returnStr += $"{v} ";

        // Trim removes the trailing space the loop leaves after the last position.
        return returnStr.Trim();
    }

    #endregion FUNCTIONS
}
