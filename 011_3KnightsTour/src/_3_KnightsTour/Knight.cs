using System.Text;

namespace _3_KnightsTour;

public class Knight
{
    /// <summary>
    /// Order matters: the searches try moves in this sequence, changing which route is returned
    /// first.
    /// </summary>
    public static List<(int X, int Y)> Movements = 
            [
                (2, 1), // Down Right 2 Right
            (1, 2), // Down Right 2 Bottom
            (-1, 2), // Down Left 2 Bottom
            (-2, 1), // Down Left 2 Left

            (-2, -1), // Up Left 2 Left
            (-1, -2), // Up Left 2 Top
            (1, -2), // Up Right 2 Top
            (2, -1)  // Up Right 2 Right
            ];

    public Knight? PreviousPosition;
    public int BoardSize;

    public (int X, int Y) Position;
    /// <summary>
    /// Each knight holds its own copy, so backtracking needs no undo step; the parent's list stays
    /// untouched.
    /// </summary>
    public List<(int X, int Y)> UnvisitedPositions;

    /// <summary>
    /// Create a new knight with the starting x and y positions.
    /// </summary>
    public Knight(int x, int y, int size = 8)
    {
        BoardSize = size;

        UnvisitedPositions = new List<(int X, int Y)>();
        for (int i = 0; i < size; i++)
        {
            for (int j = 0; j < size; j++)
            {
                UnvisitedPositions.Add((i, j));
            }
        }

        Position = (x, y);
        // The starting square counts as visited, leaving size*size - 1 squares to reach.
        UnvisitedPositions.Remove(Position);
    }

    /// <summary>
    /// Copy the <c>Knight</c> object and create a new one with a <c>direction</c> applied to the <c>position</c>
    /// of the copied <c>previousIteration</c>.<br/>
    /// </summary>
    public Knight(Knight previousIteration, (int X, int Y) direction)
    {
        PreviousPosition = previousIteration;

        BoardSize = previousIteration.BoardSize;

        // Copied rather than shared so sibling branches in the search do not see each other's
        // visits.
        UnvisitedPositions = new List<(int X, int Y)>(previousIteration.UnvisitedPositions);

        Position = (previousIteration.Position.X + direction.X, previousIteration.Position.Y + direction.Y);
        UnvisitedPositions.Remove(Position);
    }

    /// <summary>
    /// Checks if the is allowed the perform a move of de give <c>direction</c>.
    /// </summary>
    public bool CanMove((int X, int Y) direction) => CanMove(direction.X, direction.Y);
    /// <summary>
    /// Checks if the is allowed the perform a move of de give displacement in <c>x</c> and <c>y</c>.
    /// </summary>
    public bool CanMove(int x, int y) => CanMoveTo(x + Position.X, y + Position.Y);

    /// <summary>
    /// Checks if the is allowed the perform a move of de give destination <c>x</c> and <c>y</c>.
    /// </summary>
    public bool CanMoveTo(int x, int y)
    {
        // Bounds are checked first, so off-board targets return false without a list lookup.
        if (x >= 0 && x < BoardSize && y >= 0 && y < BoardSize)
            return UnvisitedPositions.Contains((x, y));

        return false;
    }

    public bool IsFullyExplored()
    {
        return UnvisitedPositions.Count == 0;
    }

    /// <summary>
    /// Retrieve the list of steps taken by this <c>Knight</c>.
    /// </summary>
    public List<string> GetFullPath()
    {
        if (PreviousPosition == null)
            return new List<string>() { PositionToString() };
        else
            return PreviousPosition.GetFullPath().Append(PositionToString()).ToList();
    }

    private string PositionToString()
    {
        // Adds 65 to turn X into a capital letter: X=0 gives "A", X=7 gives "H"; Y stays numeric,
        // so (2,5) prints "C5".
        byte[] data = BitConverter.GetBytes((char)(Position.X + 65));
        string alphabeticalPosition = Encoding.Unicode.GetString(data, 0, data.Length);

        return $"{alphabeticalPosition}{Position.Y}";
    }
}
