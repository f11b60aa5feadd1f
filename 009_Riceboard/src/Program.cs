/*
 * Runs a console walkthrough of the rice-on-a-chessboard doubling puzzle, starting with the total
 * for an 8 by 8 board. It then offers two optional loops. One gives the count on a single square,
 * wrapping an X past the board width into later rows; the other gives the total for a board of any
 * width and height. Every number is read through GetValidInput, and a yes/no reply counts as yes
 * only when it begins with y in any case. All counting is passed to Calculations.
 */
using Riceboard;

class Program
{
    static void Main(string[] args)
    {
        Console.WriteLine("Hello! I will now calculate the amount of rice grains on a chessboard.");
        Console.WriteLine("The rules are:");
        Console.WriteLine("|_ A grain of rice is placed upon the first position.");
        Console.WriteLine("L_ The number of rice grains on each subsequent position is twice that of the previous position.");
        Console.WriteLine("________________________________________________________________________________________________\n");
        // With no arguments this resolves to the width/height overload with its 8 by 8 defaults,
        // giving 2^64 - 1.
        Console.WriteLine($"The number of grains on a standard chessboard is: [{Calculations.GetCount()}]");

        Console.Write("Would you like to know the amount on a given chessboard position? [Y/N]: ");
        string? response = Console.ReadLine();

        // A null or blank reply, or any reply not starting with y, skips straight to the custom
        // board question.
        if (!string.IsNullOrWhiteSpace(response) && response.StartsWith("y", StringComparison.InvariantCultureIgnoreCase))
        {
            while (true)
            {
                int posX = GetValidInput("Please input your desired X position: ");
                int posY = GetValidInput("Please input your desired Y position: ");
                // Used when no custom width is given, and also drives the row wrapping below.
                int boardWidth = 8;

                Console.Write("Would you like to also set a custom chessboard width? [Y/N]: ");
                response = Console.ReadLine();

                if (!string.IsNullOrWhiteSpace(response) && response.StartsWith("y", StringComparison.InvariantCultureIgnoreCase))
                    boardWidth = GetValidInput("Please input your desired chessboard width: ");

                // If the X position doesn't fit on the chessboard, remove the board's width and start getting numbers for the position row by row.
                while (boardWidth > 0 && posX > boardWidth)
                {
                    // Example: with width 8, X 10 and Y 1 become X 2 and Y 2, so the 0-based index
                    // is 1 + 1 * 8 = 9, giving 2^9 = 512 grains. The boardWidth > 0 guard keeps a
                    // zero or negative width from looping forever.
                    posX -= boardWidth;
                    posY++;
                }
                // Subtract 1 to get the correct number for a 0 position.
                Console.WriteLine($"The are {Calculations.GetCount(posX - 1, posY - 1, boardWidth)} grains of rice at position [{posX},{posY}]");

                Console.Write("\nWould you like to check a different position? [Y/N]: ");
                response = Console.ReadLine();

                if (!string.IsNullOrWhiteSpace(response) && response.StartsWith("y", StringComparison.InvariantCultureIgnoreCase))
                    continue;

                // Any other reply, including an empty one, leaves the position loop.
                break;
            }
        }

        Console.Write("Would you like to know the total amount on a custom chessboard? [Y/N]: ");
        response = Console.ReadLine();

        if (!string.IsNullOrWhiteSpace(response) && response.StartsWith("y", StringComparison.InvariantCultureIgnoreCase))
        {
            while (true)
            {
                int boardWidth = GetValidInput("Please input your desired width: ");
                int boardHeight = GetValidInput("Please input your desired height: ");
                // The two-argument overload returns 2^(width * height) - 1, so a 3 by 2 board
                // gives 63.
                Console.WriteLine($"There are {Calculations.GetCount(boardWidth, boardHeight)} grains of rice on a chessboard with dimensions [{boardWidth},{boardHeight}]");

                Console.Write("\nWould you like to check a differently sized chessboard? [Y/N]: ");
                response = Console.ReadLine();

                if (!string.IsNullOrWhiteSpace(response) && response.StartsWith("y", StringComparison.InvariantCultureIgnoreCase))
                    continue;

                break;
            }
        }

        Console.Write("\nThis concludes our display of immense skill.");
        // Waits for Enter before the program exits.
        Console.ReadLine();
    }

    /// <summary>
    /// Asks the User to input a valid number and returns it.
    /// </summary>
    /// <param name="msg">The question to ask, written as is before each attempt.</param>
    /// <returns>A valid integer.</returns>
    static int GetValidInput(string msg)
    {
        string? response;
        int validNumber;

        bool validInput = false;
        do
        {
            Console.Write(msg);
            response = Console.ReadLine();

            // TryParse fails on null, blank or non-integer text and on values outside the int
            // range, so the prompt repeats. Zero and negative numbers are accepted.
            if (int.TryParse(response, out validNumber))
                validInput = true;
            else
                Console.WriteLine("Please input a valid numerical value.");
        } while (!validInput);

        return validNumber;
    }
}
