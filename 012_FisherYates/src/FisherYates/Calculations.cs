using System;
using System.Collections.Generic;

namespace FisherYates
{
    class Calculations
    {
        // Mezcla tus datos :)
        public static List<T> Shuffle<T>(List<T> list)
        {
            return Shuffle(list, new Random());
        }

        // Mezcla tus datos :)
        public static List<T> Shuffle<T>(List<T> list, int seed)
        {
            // The same seed gives the same order, making results repeatable.
            return Shuffle(list, new Random(seed));
        }

        // Mezcla tus datos :)
        private static List<T> Shuffle<T>(List<T> list, Random rand)
        {
            // Inicializando el algoritmo y copiando la lista
            var shuffled = new List<T>(list);
            // Comienza en el rango más alto (menor número de resultados) y va en hasta no poder más (1)
            for (int i = 1; i <= list.Count; i++)
            {
                // La posición fija de la posición actual
                int fixedPosition = list.Count - i;
                // generar un número entre la posición fija y la posición actual
                int randPosition = fixedPosition + rand.Next(0, i);

                // segmento swap :)
                T item = shuffled[fixedPosition];
                // randPosition ranges from fixedPosition to Count-1. Example: Count 10, i 3 gives
                // fixedPosition 7 and randPosition 7 to 9.
                shuffled[fixedPosition] = shuffled[randPosition];
                shuffled[randPosition] = item;
                // segmento swap :p
            }

            // The input list is never modified. An empty list skips the loop and yields an empty
            // copy.
            return shuffled;
        }
    }
}
