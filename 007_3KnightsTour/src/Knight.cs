/*
 * Each Knight is one step of a walk, linked back to the knight it came from and holding its square
 * and its own movements still to try. Move checks follow that chain to reject visited squares, and
 * the full path is read by walking back to the first knight, whose link is null.
 */
using System.Collections.Generic;

namespace _3_KnightsTour
{
    public class Knight
    {
        public Knight PreviousPosition;
        public int BoardSize;
        public (int X, int Y) Position;
        public List<(int X, int Y)> UnvisitedPositions;
        public static List<(int X, int Y)> Movements = new List<(int X, int Y)>()
        {
            (2, 1),
            (2, -1),
            (-2, 1),
            (-2, -1),
            (1, 2),
            (1, -2),
            (-1, 2),
            (-1, -2),
        };

        /// <summary>
        /// The first knight of a walk: on square (x, y), with every movement still to try.
        /// </summary>
        public Knight(int x, int y, int boardSize)
        {
            Position = (x, y);
            UnvisitedPositions = new List<(int X, int Y)>(Movements);
            BoardSize = boardSize;
        }

        /// <summary>
        /// The knight one move on from previousPosition, with its own copy of the movements to try.
        /// </summary>
        public Knight(Knight previousPosition, (int X, int Y) direction, List<(int X, int Y)> movements, int boardSize)
        {
            PreviousPosition = previousPosition;
            Position = (previousPosition.Position.X + direction.X, previousPosition.Position.Y + direction.Y);
            UnvisitedPositions = new List<(int X, int Y)>(movements);
            BoardSize = boardSize;
        }

        public bool CanMove((int X, int Y) direction)
        {
            return CanMove(Position.X + direction.X, Position.Y + direction.Y);
        }

        public bool CanMove(int x, int y)
        {
            // Squares run from 1 to BoardSize inclusive, so on a board of 5 both column 0 and
            // column 6 are rejected.
            return x > 0 && x <= BoardSize &&
                   y > 0 && y <= BoardSize &&
                   (PreviousPosition == null || CanMoveTo(x, y));
        }

        public bool CanMoveTo(int x, int y)
        {
            // Checks the previous knight and then recurses through every earlier one, so the cost
            // grows with the chain length, and it needs PreviousPosition to be set.
            return (x != PreviousPosition.Position.X ||
                    y != PreviousPosition.Position.Y) &&
                   (PreviousPosition.PreviousPosition == null || PreviousPosition.CanMoveTo(x, y));
        }

        public bool IsFullyExplored()
        {
            // There is one chain entry for each visited square, so on a board of 8 the walk is
            // complete at 64 knights.
            return BoardSize * BoardSize == GetFullPath().Count;
        }

        public List<string> GetFullPath()
        {
            // Entries run from this knight back to the first, so a start at (1,1) followed by
            // movement (2,1) gives "3;2" then "1;1".
            List<string> path = new List<string>();
            Knight currentKnight = this;

            while (true)
            {
                path.Add($"{currentKnight.Position.X};{currentKnight.Position.Y}");

                if (currentKnight.PreviousPosition != null) 
                {
                    currentKnight = currentKnight.PreviousPosition;
                }
                else
                {
                    break;
                }
            }

            return path;
        }
    }
}
