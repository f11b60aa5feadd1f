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
	}
}
