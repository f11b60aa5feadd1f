/*
 * Backtracking depth-first search over knight moves, where each step builds a new Knight that
 * copies its predecessor's unvisited squares, so branches never share state, and a tour is
 * complete once no square remains unvisited.
 */
namespace _3_KnightsTour;

public class Calculations
{
    public static List<Knight> CalculatePaths(Knight instance)
    {
        var result = new List<Knight>();

        if (instance.IsFullyExplored())
        {
            result.Add(instance);
        }
        else
        {
            foreach (var direction in Knight.Movements)
            {
                if (instance.CanMove(direction))
                {
                    result.AddRange(CalculatePaths(new Knight(instance, direction)));
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Return the first solution found.
    /// </summary>
    public static Knight CalculatePathSingle(Knight instance)
    {
        if (instance.IsFullyExplored())
        {
            return instance;
        }

        foreach (var direction in Knight.Movements)
        {
            if (instance.CanMove(direction))
            {
                var solution = CalculatePathSingle(new Knight(instance, direction));
                if (solution != null)
                    return solution;
            }
        }

        // No move from here leads to a full tour, so the calling level goes on to its next
        // direction.
        return null;
    }
}
