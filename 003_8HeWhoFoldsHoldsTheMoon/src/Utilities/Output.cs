namespace Utilities
{
    internal static class Output
    {
        /// <summary>
        /// Writes the text in a highlight colour, then puts the previous colour back.
        /// </summary>
        public static void WriteEmphasis(string text)
        {
            ConsoleColor previousColor = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.Write(text);
            Console.ForegroundColor = previousColor;
        }

        public static void WriteLineEmphasis(string text)
        {
            WriteEmphasis(text);
            Console.WriteLine();
        }
    }
}
