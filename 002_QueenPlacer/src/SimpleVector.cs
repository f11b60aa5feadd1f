/*
 * Holds a pair of integer coordinates as a value type that adds and subtracts component by
 * component.
 */
namespace QueenPlacer
{
    internal struct SimpleVector
    {
        public int X;
        public int Y;

        public SimpleVector(int x, int y)
        {
            this.X = x;
            this.Y = y;
        }

        public override string ToString()
        {
            // (2, 7) prints as "2 7".
            return X.ToString() + " " + Y.ToString();
        }

        public static SimpleVector operator +(SimpleVector i, SimpleVector j) => new SimpleVector(i.X + j.X, i.Y + j.Y);
        public static SimpleVector operator -(SimpleVector i, SimpleVector j) => new SimpleVector(i.X - j.X, i.Y - j.Y);
    }
}
