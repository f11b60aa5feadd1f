/*
 * Aufgabe 9: El Spiral
 *
 * Erstelle eine Methode, die ein zweidimensionales Array zurückgibt, welche die 
 * Spirale der Ulam-Zahlen darstellt.
 * Vorhandenes UI: Textbasierte Abbildung des Arrays.
 * 
 * (dedizierte Aufgabe)
*/
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace _9_ElSpirale
{
	/// <summary>
	/// Class for handling a full spiral.
	/// </summary>
	public class Spiral
	{
		/// <summary>
		/// Visualization attribute represents the output already nicely formatted as one-bit pixels.
		/// </summary>
		public char[,] Visualization;

		/// <summary>
		/// Lays the numbers 1, 2, 3, ... out as Ulam's spiral, 1 at the centre, 2 to its right and turning
		/// counter-clockwise, until the given count of primes is placed.
		/// </summary>
		/// <param name="count">How many primes the spiral holds.</param>
		/// <param name="primeChar">Pixel of a prime number.</param>
		/// <param name="nonPrimeChar">Pixel of any other number.</param>
		/// <param name="emptyChar">Pixel where no number was placed.</param>
		public Spiral( int count, char primeChar, char nonPrimeChar, char emptyChar )
		{
			// Right, up, left, down: each turn is a left turn.
			(int X, int Y)[] directions = { (1, 0), (0, 1), (-1, 0), (0, -1) };
			List<Position> positions = new List<Position>();
			int x = 0, y = 0, value = 1, primes = 0;
			int direction = 0, sideLength = 1, steps = 0;

			while( primes < count )
			{
				Position position = new Position(x, y, value++);
				positions.Add(position);
				if( position.IsPrime )
					primes++;

				x += directions[direction].X;
				y += directions[direction].Y;
				// The sides grow by one after every second turn: 1, 1, 2, 2, 3, 3, ...
				if( ++steps == sideLength )
				{
					steps = 0;
					direction = (direction + 1) % 4;
					if( direction % 2 == 0 )
						sideLength++;
				}
			}

			// The smallest rectangle holding every placed number; positive y points up, so row 0 is the top.
			int minX = positions.Min(p => p.X);
			int maxY = positions.Max(p => p.Y);
			Visualization = new char[positions.Max(p => p.X) - minX + 1, maxY - positions.Min(p => p.Y) + 1];
			for( int j = 0; j < Visualization.GetLength(1); j++ )
			{
				for( int i = 0; i < Visualization.GetLength(0); i++ )
				{
					Visualization[i, j] = emptyChar;
				}
			}

			foreach( Position position in positions )
			{
				Visualization[position.X - minX, maxY - position.Y] = position.IsPrime ? primeChar : nonPrimeChar;
			}
		}

		/// <summary>
		/// Function to easily convert the Visualization attribute to a string.
		/// </summary>
		/// <returns>The properly formatted visualization.</returns>
		public override string ToString()
		{
			// Throws if Visualization was never assigned, since GetLength is called on it
			// directly.
			StringBuilder builder = new StringBuilder();
			// Rows come from the second index and columns from the first, so Visualization[i, j]
			// is column i of row j; swapping the loops would print the grid transposed.
			for( int j = 0; j < Visualization.GetLength(1); j++ )
			{
				for( int i = 0; i < Visualization.GetLength(0); i++ )
				{
					builder.Append(Visualization[i, j]);
				}
				// A bare '\n' ends every row, including the last, regardless of the platform's
				// newline.
				builder.Append('\n');
			}

			return builder.ToString();
		}
	}

	/// <summary>
	/// Read-only datastructure for representing the coordinates and hence the values in the spiral.
	/// </summary>
	class Position
	{
		/// <summary>
		/// Read-only horizontal coordinate of the position in the spiral.
		/// </summary>
		public readonly int X;

		/// <summary>
		/// Read-only vertical coordinate of the position in the spiral.
		/// </summary>
		public readonly int Y;

		/// <summary>
		/// Read-only value in the spiral of the given position.
		/// </summary>
		public readonly int Value;

		/// <summary>
		/// Read-only boolean indicating whether the given position's Value is prime.
		/// </summary>
		public readonly bool IsPrime;

		/// <summary>
		/// Creates the position of a value in the spiral and finds whether the value is prime.
		/// </summary>
		/// <param name="x">Horizontal coordinate.</param>
		/// <param name="y">Vertical coordinate.</param>
		/// <param name="value">Value at the coordinates.</param>
		public Position( int x, int y, int value )
		{
			X = x;
			Y = y;
			Value = value;
			// 1 is not prime; any larger value is prime unless a divisor up to its square root is found.
			IsPrime = value > 1;
			for( int divisor = 2; IsPrime && divisor * divisor <= value; divisor++ )
			{
				IsPrime = value % divisor != 0;
			}
		}
	}
}
