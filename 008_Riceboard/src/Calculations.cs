using System;
using System.Numerics;

namespace Riceboard
{
    class Calculations
    {
        public static UInt128 GetCount(int pos)
        {
            if (pos == 0)
                return 1;

            // Positions are row-major on an eight-wide board, so pos 10 gives x = 2, y = 1.
            int x = pos % 8;
            int y = pos / 8;

            return GetCount(x, y, 8);
        }

        public static UInt128 GetCount(int width = 8, int height = 8)
        {
            UInt128 count = 0;

            for (int i = 0; i < width; i++)
                count += GetCount(i, 0, width);

            // Starts at row 1 so the corner square (width - 1, 0), already added by the first
            // loop, is counted once.
            for (int i = 1; i < height; i++)
                count += GetCount(width - 1, i, width);

            return count;
        }

        // Get amount of ways of placing the rice on the board
        public static UInt128 GetCount(int x, int y, int width)
        {
            // Every recursion path ends here.
            if (x == 0 && y == 0)
                return 1;
            else if (x == 0)
                return GetCount(width - 1, y - 1, width);
            else if(y == 0)
                return GetCount(x - 1, width - 1, width);
            else
                return GetCount(x - 1, y - 1, width) + GetCount(x, y - 1, width);
        }
    }
}
