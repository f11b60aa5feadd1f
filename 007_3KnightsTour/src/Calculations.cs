/*
 * Searches for a knight's tour by building a chain of Knight objects, one for each visited square,
 * from a starting knight. CalculatePathSingle moves on with each movement, in list order, that the
 * current knight's CanMove accepts. It returns the last knight once the chain covers the board, or
 * null after reshuffling the starting knight's movement list. CalculatePaths repeats that attempt
 * against the same starting knight, so each reshuffle changes the order the next attempt tries.
 */
using System.Collections.Generic;
using System.Linq;

namespace _3_KnightsTour
{
    public partial class Calculations
    {
        private static Random random = new Random();

        /// <summary>
        /// Runs 992 attempts, because the counter is tested before it is incremented and the loop
        /// stops once it reaches 991. If every attempt fails, the list holds one null entry instead
        /// of being empty, so callers must check the items for null.
        /// </summary>
        public static List<Knight> CalculatePaths(Knight instance)
        {
            int safetyCounter = 0;
            List<Knight> resultPaths = new List<Knight>();
            while (true)
            {
                Knight knight = CalculatePathSingle(instance);
                if (knight != null)
                {
                    resultPaths.Add(knight);
                }

                if (safetyCounter > 990)
                {
                    if (resultPaths.Count == 0)
                    {
                        resultPaths.Add(null);
                    }

                    break;
                }

                safetyCounter++;
            }

            return resultPaths;
        }

        public static Knight CalculatePathSingle(Knight instance)
        {
            int safetyCounter = 0;
            Knight currentKnight = instance;
            while (true)
            {
                List<(int, int)> candidates = currentKnight.UnvisitedPositions;
                List<(int, int)> availableCandidates = new List<(int, int)>();
                (int, int) currentPosition = currentKnight.Position;

                // A copy, since a chosen move is removed from the knight's list inside the loop.
                foreach ((int, int) candidate in candidates.ToList())
                {
                    if (currentKnight.IsFullyExplored())
                    {
                        return currentKnight;
                    }

                    if (currentKnight.CanMove(candidate))
                    {
                        // On the first pass the current knight is the caller's instance, so this
                        // removal shrinks that instance's own list.
                        currentKnight.UnvisitedPositions.Remove(candidate);
                        availableCandidates.Add(candidate);

                        if (!currentKnight.IsFullyExplored())
                        {
                            // The walk moves at once, so the remaining candidates of this pass are
                            // tested from the new square.
                            currentKnight = new Knight(currentKnight, candidate, Knight.Movements, currentKnight.BoardSize);
                        }
                    }
                }

                if (availableCandidates.Count == 0)
                {
                    if (currentKnight.IsFullyExplored())
                    {
                        return currentKnight;
                    }

                    instance.UnvisitedPositions = instance.UnvisitedPositions.OrderBy(x => random.Next()).ToList();
                    return null;
                }
                else if(!currentKnight.CanMove((0, 0)))
                {
                    // Moving by (0, 0) tests the knight's own square, so this fails when that
                    // square is off the board or repeats an earlier square in the chain.
                    instance.UnvisitedPositions = instance.UnvisitedPositions.OrderBy(x => random.Next()).ToList();
                    return null;
                }
                else if (safetyCounter > 10000)
                {
                    instance.UnvisitedPositions = instance.UnvisitedPositions.OrderBy(x => random.Next()).ToList();
                    return null;
                }

                safetyCounter++;
            }
        }
    }
}
