/*
 * Fills a square matrix with 1, 2, 3 and so on by a diagonal stepping rule, and checks whether a
 * matrix is magic. Cells are indexed [column, row], and zero marks an empty cell. Filling moves
 * from cell to cell through GetNextPos, which wraps at the edges, and stops once CheckFullness
 * finds no zero. CheckMatrix compares each row, each column and both diagonals with the first
 * row's total.
 */
namespace _5_MagicSquares {
    internal class Calculations {
        public static int[,] GenerateMatrix_Middle(int size)
        {
            int[,] matrix = new int[size, size];
            // Filling starts in the middle column of the bottom row; for size 5 that is cell (2,
            // 4).
            int col = size / 2;
            int row = size - 1;
            int num = 1;

            while (!CheckFullness(matrix))
            {
                matrix[col, row] = num++;

                (int X, int Y) tpl = GetNextPos(size, (col, row), (1, 1));
                if (matrix[tpl.X, tpl.Y] != 0)
                {
                    // If that cell is already taken, the next cell is one row up from the current
                    // one instead. For size 5, 5 sits at (1, 3) and (2, 4) already holds 1, so 6
                    // goes to (1, 2).
                    tpl = GetNextPos(size, (col, row), (0, -1));
                }
                col = tpl.X;
                row = tpl.Y;
            }
            return matrix;
        }

        public static bool CheckMatrix(int[,] matrix)
        {
            // The first row's total is the reference for every other line; for a 5×5 square
            // holding 1 to 25 it is 65.
            int stdSum = GetRowTotal(matrix, 0);
            for (int i = 1; i < matrix.GetLength(1); i++)
                if (GetRowTotal(matrix, i) != stdSum)
                    return false;
            for (int i = 0; i < matrix.GetLength(0); i++)
                if (GetColTotal(matrix, i) != stdSum)
                    return false;

            int total1 = 0;
            int total2 = 0;
            for (int i = 0; i < matrix.GetLength(0); i++)
            {
                total1 += matrix[i, i];
                total2 += matrix[i, matrix.GetLength(0) - 1 - i];
            }

            if (total1 != stdSum || total2 != stdSum)
                return false;
            else
                return true;
        }

        private static int GetRowTotal(int[,] matrix, int row)
        {
            int sum = 0;
            for (int i = 0; i < matrix.GetLength(0); i++)
            {
                sum += matrix[i, row];
            }
            return sum;
        }

        private static int GetColTotal(int[,] matrix, int col)
        {
            int sum = 0;
            for (int i = 0; i < matrix.GetLength(1); i++)
            {
                sum += matrix[col, i];
            }
            return sum;
        }

        private static (int, int) GetNextPos(int size, (int, int) curr, (int, int) step)
        {
            (int X, int Y) next = (curr.Item1 + step.Item1, curr.Item2 + step.Item2);

            // Loops are used rather than a single subtraction, so wrapping holds for any step
            // length.
            while (next.X >= size)
                next.X -= size;
            while (next.X < 0)
                next.X += size;

            while (next.Y >= size)
                next.Y -= size;
            while (next.Y < 0)
                next.Y += size;

            return next;
        }

        private static bool CheckFullness(int[,] matrix)
        {
            for (int i = 0; i < matrix.GetLength(1); i++)
            {
                for (int j = 0; j < matrix.GetLength(0); j++)
                {
                    if (matrix[j, i] == 0)
                        return false;
                }
            }
            return true;
        }
    }
}
