/*
 * Counts rice grains on a board where each square holds twice the previous one, recursing back
 * square by square in row order.
 */
using System;
using System.Numerics;

namespace Riceboard
{
    class Calculations
    {
        public static BigInteger GetCount(int pos)
        {
            if (pos == 0)
                return 1;

            // The square index maps to column and row on an 8-wide board, so pos 9 becomes x 1, y
            // 1.
            int x = pos % 8;
            int y = pos / 8;

            return GetCount(x, y, 8);
        }

        public static BigInteger GetCount(int width = 8, int height = 8)
        {
            BigInteger count = 0;

            // Sums every square, so an 8 by 8 board totals 2^64 - 1.
            for (int i = 0; i < width; i++)
                for (int j = 0; j < height; j++)
                    count += GetCount(i, j, width);

            return count;
        }

        // Get amount of rice on a square: twice that on the square before it, row by row
        public static BigInteger GetCount(int x, int y, int width)
        {
            if (x == 0 && y == 0)
                return 1;
            else if (x == 0)
                return 2 * GetCount(width - 1, y - 1, width);
            else
                return 2 * GetCount(x - 1, y, width);
        }
    }
}
