/*
 * Lays numbers 1, 2, 3 and onward along a counterclockwise square spiral from the origin, with y
 * growing upward, until count primes are placed; each step turns left only when that neighbouring
 * cell is still free. The bounding box of the placed cells is then rendered into Visualization as
 * prime, non-prime or empty chars, which ToString prints row by row from the top.
 */
namespace _9_ElSpirale
{
    public class Spiral
    {
        public char[,] Visualization;
        public Spiral(int count, char primeChar, char nonPrimeChar, char emptyChar)
        {
            int primes = 0;
            int currentDirection = 0;
            (int, int)[] directions = new (int, int)[] { (1, 0), (0, 1), (-1, 0), (0, -1) };

            int i = 1;
            List<Position> positions = new();
            int x = 0;
            int y = 0;
            // 1 sits at the origin heading right; 2 lands at (1,0) and turns up since (1,1) is
            // free, while 4 at (0,1) keeps going left because (0,0) is taken.
            positions.Add(new(x++, y, i++));
            int xMax = 0;
            int xMin = 0;
            int yMax = 0;
            int yMin = 0;
            // With count zero or less the loop never runs and only 1 is placed, giving a one-cell
            // grid.
            while (primes < count)
            {
                Position nextPosition = new(x, y, i++);
                positions.Add(nextPosition);
                int newDirection = (currentDirection + 1) % 4;
                (int, int) newPosition = NewPosition((nextPosition.X, nextPosition.Y), directions[newDirection]);

                Position? posAtNewPosition = positions.OrderByDescending(x => x.Value).FirstOrDefault(x => x.X == newPosition.Item1 && x.Y == newPosition.Item2);
                if (posAtNewPosition == null)
                    currentDirection = newDirection;

                // Bounds are taken from the cell just placed, before x and y advance, so the next
                // unfilled cell is never included.
                if (x > xMax)
                    xMax = x;
                if (x < xMin)
                    xMin = x;
                if (y > yMax)
                    yMax = y;
                if (y < yMin)
                    yMin = y;
                x += directions[currentDirection].Item1;
                y += directions[currentDirection].Item2;
                if (nextPosition.IsPrime)
                    primes++;
            }

            int xCount = xMax - xMin + 1;
            int yCount = yMax - yMin + 1;
            Visualization = new char[xCount, yCount];
            for (y = 0; y < yCount; y++)
            {
                // Row 0 is the top, yMax, because y grows upward; xMin shifts columns so the
                // leftmost cell is column 0.
                int yPos = yMax - y;
                for (x = 0; x < xCount; x++)
                {
                    int xPos = x + xMin;
                    Position? position = positions.FirstOrDefault(x => x.X == xPos && x.Y == yPos);
                    if (position == null)
                        Visualization[x, y] = emptyChar;
                    else if (position.IsPrime)
                        Visualization[x, y] = primeChar;
                    else
                        Visualization[x, y] = nonPrimeChar;
                }
            }
        }

        private (int, int) NewPosition((int, int) current, (int, int) move)
        {
            return (current.Item1 + move.Item1, current.Item2 + move.Item2);
        }
        public override string ToString()
        {
            string output = "";
            for (int y = 0; y < this.Visualization.GetLength(1); y++)
            {
                for (int x = 0; x < this.Visualization.GetLength(0); x++)
                {

                    output += this.Visualization[x, y].ToString();
                }
                output += "\n";
            }
            return output;
        }
    }
}
