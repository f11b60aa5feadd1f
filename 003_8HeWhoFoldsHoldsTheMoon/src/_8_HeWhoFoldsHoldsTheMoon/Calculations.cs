namespace _8_HeWhoFoldsHoldsTheMoon
{
    internal static class Calculations
    {
        /// <summary>
        /// Takes the ceiling of log2(distance/thickness). Here that is log2(3.844e12), about 41.8,
        /// so 42.
        /// </summary>
        public static int CalculateFoldage(double thickness, int distance) => (int)Math.Ceiling(Math.Log(distance, 2) - Math.Log(thickness, 2));

        public static (double width, double height) CalculateSize(int count, (double width, double height) size)
        {
            double width = size.width;
            double height = size.height;

            // An odd count doubles width once and steps down by one. An even count doubles width
            // and height per two steps. So 3 gives width×2, then width×2 and height×2.
            while (count > 0)
            {
                if (int.IsEvenInteger(count))
                {
                    width *= 2;
                    height *= 2;
                    count -= 2;
                } else
                {
                    width *= 2;
                    count--;
                }
            }

            return (width, height);
        }
    }
}
