/*
 * Builds Pascal's triangle row by row into a jagged array, then writes it to the console with one
 * row per line.
 */
using System;

namespace _6_Tringle
{
    class Triangle
    {
        public int[][] Values;

        public Triangle(int size, int defaultVal = 1)
        {
            // Row n holds n+1 entries, and a size of zero leaves no rows.
            this.Values = new int[size][];

            for (int rowNumber = 0; rowNumber < size; rowNumber++)
            {
                int rowSize = rowNumber + 1;

                this.Values[rowNumber] = new int[rowSize];

                for (int columnNumber = 0; columnNumber < rowSize; columnNumber++)
                {
                    // Row 0 has no row above it, so it is seeded with defaultVal, which makes
                    // every later entry a multiple of it.
                    if (rowNumber == 0)
                    {
                        this.Values[rowNumber][columnNumber] = defaultVal;
                        break;
                    }

                    // Missing neighbours at the row ends count as 0, so with defaultVal 1, row 2
                    // becomes 0+1, 1+1, 1+0, giving 1 2 1.
                    int leftSideElement = 0;

                    if (columnNumber > 0)
                    {
                        leftSideElement = this.Values[rowNumber - 1][columnNumber - 1];
                    }

                    int rightSideElement = 0;

                    if (columnNumber < rowSize - 1)
                    {
                        rightSideElement = this.Values[rowNumber - 1][columnNumber];
                    }

                    this.Values[rowNumber][columnNumber] = leftSideElement + rightSideElement;
                }
            }
        }

        public void Print()
        {
            for (int row = 0; row < this.Values.Length; row++)
            {
                for (int col = 0; col < this.Values[row].Length; col++)
                {
                    Console.Write($"{Values[row][col]} ");
                }

                Console.WriteLine();
            }
        }
    }
}
