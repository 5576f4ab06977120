/*
 * Shuffles an array in place with the Fisher-Yates algorithm, drawing indexes from the given
 * Random.
 */
using System;

namespace Lorleno.Common.Helper
{
    public class Sequence
    {
        public static void FisherYatesShuffle<T>(Random random,T[] array)
        {
            // Knuth shuffle algorithm :: courtesy of Wikipedia :)
            for (int i = array.Length - 1; i > 0; i--)
            {
                // The bound i + 1 lets index i itself be picked, so an element may stay put, as an
                // unbiased shuffle requires.
                int randomIndex = random.Next(i + 1);

                T tmp = array[randomIndex];
                array[randomIndex] = array[i];
                array[i] = tmp;
            }
        }
    }
}
