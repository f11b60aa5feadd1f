/*
 * Holds a grid cell and the number placed there, and decides once, at construction, whether that
 * number is prime by trial division.
 */
namespace _9_ElSpirale
{
    internal class Position
    {
        public readonly int X;
        public readonly int Y;
        public readonly int Value;
        public readonly bool IsPrime;
        public Position(int x, int y, int value)
        {
            this.X = x;
            this.Y = y;
            this.Value = value;
            IsPrime = true;
            if (Value == 1)
            {
                IsPrime = false;
                return;
            }

            if (Value > 2)
            {
                // Divisors run up to half the value: 9 checks 2 to 4 and fails at 3, while 3 gets
                // max 1 and stays prime.
                int max = (int)(value * 0.5);
                for (int i = 2; i <= max; i++)
                {
                    if (Value % i == 0)
                    {
                        IsPrime = false;
                        return;
                    }
                }
            }
        }
    }
}
