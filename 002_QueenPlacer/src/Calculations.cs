/*
 * Enumerates every way to put one queen at each index 0 to size-1 on a size-by-size board so that
 * no two share a Y value or a diagonal, then drops mirrored duplicates. GetSolutions builds
 * placements depth-first, and CheckQueenPositionLegibility vets each new queen. GetUniqueSolutions
 * filters the results with CheckComparableQueens, which needs queens stored in index order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QueenPlacer
{

    internal class Calculations
    {
        /// <summary>
        /// Queen i goes at (i, j), so only Y and diagonal clashes need checking. Once i reaches
        /// size, the path is complete and is returned as a one-item list.
        /// </summary>
        public static List<Solution> GetSolutions(int i = 0, Solution parent = null, int size = 8)
        {
            // Find all solutions in a recursive way

            if (parent == null)
                parent = new Solution();
            if (i >= size)
                return [parent];
            else
            {
                var solutions = new List<Solution>();
                for (int j = 0; j < size; j++)
                {
                    if ( CheckQueenPositionLegibility( new SimpleVector(i, j), parent.Queens ) )
                    {
                        // If next queen is located correctly, copy parent and append
                        var new_parent = new Solution { Queens = new List<SimpleVector>(parent.Queens) };
                        // Working on a copy leaves parent unchanged for the remaining j values of
                        // this loop.
                        new_parent.Queens.Add(new SimpleVector(i, j));

                        solutions = solutions.Concat(GetSolutions(i + 1, new_parent, size)).ToList();
                    }
                }
                return solutions;
            }
        
        }

        /// <summary>
        /// Recurses on all but the last solution, then adds the last one only if no kept solution
        /// mirrors it. Recursion depth equals the input count.
        /// </summary>
        public static List<Solution> GetUniqueSolutions(List<Solution> solutions)
        {
            if (solutions.Count == 0)
                return new List<Solution>();
            int index = solutions.Count - 1;
            var uniqueSolutions = GetUniqueSolutions(solutions.Take(index).ToList());
            if (!uniqueSolutions.Any(s => CheckComparableQueens(s, solutions.Last()) == 0)) // No same solution
                uniqueSolutions.Add(solutions.Last());
            
            return uniqueSolutions;
        }

        /// <summary>
        /// Rejects the candidate if any placed queen shares its Y or if the X and Y differences
        /// have equal magnitude. For example, (0,2) and (3,5) differ by 3 and 3.
        /// </summary>
        public static bool CheckQueenPositionLegibility(SimpleVector queen, List<SimpleVector> queens)
        {
            foreach(var q in queens)
            {
                if (q.Y == queen.Y)
                    return false; // Same row
                var delta = q - queen;
                if (Math.Abs(delta.X) == Math.Abs(delta.Y))
                    return false; // Same diagonal
            }
            return true;
        }

        public static bool CompareQueenPositions(SimpleVector queen0, SimpleVector queen1) => CheckQueenPositionLegibility(queen0, new List<SimpleVector> { queen1 });

        /// <summary>
        /// Returns 0 when sol1 is sol0 reflected in Y. With 8 queens, each index pair must sum to
        /// 7, so Y 1 matches Y 6.
        /// </summary>
        public static int CheckComparableQueens(Solution sol0, Solution sol1)
        {
            if (sol1.Queens.Count != sol0.Queens.Count)
                return -1; // Won't happen

            var comparable = new bool[sol0.Queens.Count];

            for (int j = 0; j < sol0.Queens.Count; j++)
                comparable[j] = sol0.Queens[j].Y + sol1.Queens[j].Y == sol0.Queens.Count - 1;

            return comparable.All(x => x) ? 0 : -1;
        }
    }


    internal class Solution
    {
        public List<SimpleVector> Queens { get; set; } = new List<SimpleVector>();

        public override string ToString()
        {
            string ret = string.Empty;
            // Always draws 8 by 8, whatever size was solved.
            for (int y = 0; y < 8; y++)
            {
                for (int x = 0; x < 8; x++)
                {
                    bool queenFound = false;
                    foreach (var queen in Queens)
                    {
                        if (queen.X == x && queen.Y == y)
                        {
                            ret += "\u2655";
                            queenFound = true;
                        }
                    }
                    if (!queenFound)
                        ret += "\u2B1C";
                }
                ret += "\n";
            }
            return ret;
        }
    }
}
