namespace QueenPlacer;

internal class Calculations
{
    #region FUNCTIONS

    /// <summary>
    /// Places the queen for index i at every X from 0 to size-1 and recurses with i+1, so each
    /// queen gets its own Y value. A branch ends when no X is legal or when the count reaches size.
    /// Duplicates are filtered on every level, not just at the top.
    /// </summary>
    public static List<Solution> GetSolutions(int i = 0, Solution? parent = null, int size = 8)
    {
        List<Solution> subSolutions = new();

        // define new solution if null was given
        if (parent == null)
            parent = new();

        // if parent has full size, add to solutions.
        // else: get subproblems and recurse
        if (parent.Queens.Count == size)
            subSolutions.Add(parent);
        else
        {
            // loop over all possible queen positions based on index i
            // (since one column may only have one queen)
            for (int j = 0; j < size; j++)
            {
                // create queen to place
                SimpleVector queen = new(j, i);

                // check if queen is placeable
                if (CheckQueenPositionLegibility(queen, parent.Queens))
                    // retrieve solutions from subproblems
                    subSolutions.AddRange(
                        GetSolutions(i + 1, new(parent, queen), size)
                    );
            }
        }

        return GetUniqueSolutions(subSolutions);
    }

    public static List<Solution> GetUniqueSolutions(List<Solution> solutions)
    {
        int sizeOfSolution = 0;
        List<Solution> uniqueSolutions = new();

        // loop over solutions, check if is in uniqueSolutions
        foreach (var solution in solutions)
        {
            // check for each solution if a similiar one is contained already
            bool contains = true;
            // The first solution only records the queen count and is always kept. Later ones are
            // compared against that count.
            if (sizeOfSolution == 0)
                sizeOfSolution = solution.Queens.Count;
            else
                foreach (var uniqueSol in uniqueSolutions)
                    // check if count of matched queens is equal to solution size,
                    // if so, set contains to false
                    if (CheckComparableQueens(uniqueSol, solution) == sizeOfSolution)
                        contains = false;

            if (contains)
                uniqueSolutions.Add(solution);
        }

        return uniqueSolutions;
    }

    public static bool CheckQueenPositionLegibility(SimpleVector queen, List<SimpleVector> queens)
    {
        // check all existent queens for collisions with current queen
        foreach (var other in queens)
            if (!CompareQueenPositions(queen, other))
                return false;

        return true;
    }

    public static bool CompareQueenPositions(SimpleVector queen0, SimpleVector queen1)
    {
        // same column
        if (queen0.X == queen1.X)
            return false;

        // same row
        if (queen0.Y == queen1.Y)
            return false;

        // diagonal
        SimpleVector queenDiff = queen1 - queen0;
        // The queens share a diagonal when the offsets have equal magnitude, e.g. (1,2) to (3,4)
        // gives (2,2), and (1,4) to (3,2) gives (2,-2).
        if (queenDiff.X == queenDiff.Y || queenDiff.X == -queenDiff.Y)
            return false;

        return true;
    }

    /// <summary>
    /// Counts the position pairs that are equal between the two solutions. This equals the queen
    /// count when the solutions hold the same positions.
    /// </summary>
    public static int CheckComparableQueens(Solution sol0, Solution sol1)
    {
        int matches = 0;

        foreach (var pos0 in sol0.Queens)
            foreach (var pos1 in sol1.Queens)
                if (pos0.X == pos1.X && pos0.Y == pos1.Y)
                    matches++;
        
        return matches;
    }

    #endregion FUNCTIONS
}
