/*
 * Reads a file of integer pairs into two shared static lists, sorts each list on its own, and
 * prints the sum of absolute differences between elements at the same position. Main drives this:
 * ReadingInput fills AOC.first and AOC.second, both lists are sorted, and then AOC_1 pairs them by
 * index. The class also holds iterative and recursive binary search routines and two bubble sorts,
 * with Orai printing sample search results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ConsoleApp1
{
    public static class AOC
    {
        /// <summary>
        /// ReadingInput appends to both lists in step, so index i of each comes from the same input
        /// line; nothing clears them, so a second read would append more values.
        /// </summary>
        public static List<int> first = new List<int>();
        public static List<int> second = new List<int>();

    }
    class Program
    {

    
        /// <summary>
        /// The array must be sorted in ascending order; with duplicate values the index returned is
        /// whichever match the halving reaches first.
        /// </summary>
        public static int Binariskeres(int[] tomb, int keresettertek)
        {
            int bal = 0;
            int jobb = tomb.Length - 1;
            while (bal <= jobb)
            {
                // Here bal is the lower bound and jobb the upper; the loop ends when they cross,
                // then -1 means not found.
                int kozep = (bal + jobb) / 2;
                if (tomb[kozep] == keresettertek)
                {
                    return kozep;
                }
                else if (tomb[kozep] < keresettertek)
                {
                    bal = kozep + 1;
                }
                else if (tomb[kozep] > keresettertek)
                {
                    jobb = kozep - 1;
                }

            }
            return -1;
        }
        /// <summary>
        /// Searches tomb[eleje..vege] inclusive and returns the index or -1, halving the range on
        /// each call as Binariskeres does.
        /// </summary>
        public static int BinariskeresRekurziv(int[] tomb, int keresettertek, int eleje, int vege)
        {
            int kozep = (eleje + vege) / 2;
            // The length check lets callers pass vege = tomb.Length: searching 13 in a 13-element
            // array narrows to (13,13), where kozep is 13, so the method returns -1 instead of
            // reading past the end.
            if (eleje > vege || kozep >= tomb.Length)
            {
                return -1;
            }
            if (tomb[kozep] == keresettertek)
            {
                return kozep;
            }
            if (tomb[kozep] > keresettertek)
            {
                return BinariskeresRekurziv(tomb, keresettertek, eleje, kozep - 1);
            }
            else
                return BinariskeresRekurziv(tomb, keresettertek, kozep + 1, vege);
        }
        public static void Orai()
        {
            // Each value equals its index, so the expected output is 8, 1 and -1.
            int[] tomb = new int[13] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
            int nyolcas = Binariskeres(tomb, 8);
            int egyes = BinariskeresRekurziv(tomb, 1, 0, tomb.Length);
            int tizennyolc = Binariskeres(tomb, 18);
            Console.WriteLine("A nyolcas indexe: {0}", nyolcas);
            Console.WriteLine("Az egyes indexe: {0}", egyes);
            Console.WriteLine("Az 18 indexe: {0}", tizennyolc);
            Console.WriteLine();
        }

        public static void ReadingInput(string path)
        {
            using FileStream fajl = new FileStream(path, FileMode.Open, FileAccess.Read);
            using StreamReader olvaso = new StreamReader(fajl);
            string sor = olvaso.ReadLine();
            while (sor != null)
            {
                // The separator is exactly three spaces, so each line must hold two integers
                // separated by that gap; a line that yields fewer than two parts makes reszek[1]
                // throw.
                string[] reszek = sor.Split(new string[] { "   " }, StringSplitOptions.RemoveEmptyEntries);
                // Convert.ToInt32 throws FormatException if a part is not a number.
                int a = Convert.ToInt32(reszek[0]);
                int b = Convert.ToInt32(reszek[1]);
                AOC.first.Add(a);
                AOC.second.Add(b);
                sor = olvaso.ReadLine();
            }
            olvaso.Close();
            fajl.Close();

        }
        /// <summary>
        /// Prints the array, sorts it in place, then prints it again, one value per line.
        /// </summary>
        public static void BubiSort()
        {
            int[] tomb = new int[] { 5, 4, 4, 8, 73, 4, 58, 4, 3, 78, 2, 84, 456, 69 };
            int meretTomb = tomb.Length;
            for (int i = 0; i < meretTomb; i++)
            {
                Console.WriteLine(string.Format("{0}", tomb[i]));
            }
            // Each pass moves the largest remaining value up to index i, so the inner range
            // shrinks by one per pass.
            for (int i = meretTomb - 1; i > 0; i--)
            {
                for (int j = 0; j < i; j++)
                {
                    if (tomb[j] > tomb[j + 1])
                    {
                        int csere = tomb[j + 1];
                        tomb[j + 1] = tomb[j];
                        tomb[j] = csere;

                    }

                }
            }
            for (int i = 0; i < meretTomb; i++)
            {
                Console.WriteLine(string.Format("{0}", tomb[i]));
            }
        }
        /// <summary>
        /// Sorts a copy, so the caller's array is left unchanged.
        /// </summary>
        public static int[] Buborekrendezes(int[] bemenet)
        {
            int[] tomb = new int[bemenet.Length];
            Array.Copy(bemenet, tomb, bemenet.Length);
            bool voltCsere = true;
            // A pass with no swap leaves voltCsere false and ends the loop, so sorted input takes
            // one pass; an empty array returns at once.
            for (int i = tomb.Length - 1; i >= 0 & voltCsere; i--)
            {
                voltCsere = false;
                for (int j = 0; j < i; j++)
                {
                    if (tomb[j] > tomb[j + 1])
                    {
                        int c = tomb[j];
                        tomb[j] = tomb[j + 1];
                        tomb[j + 1] = c;
                        voltCsere = true;
                    }
                }
            }
            return tomb;
        }

        /// <summary>
        /// Pairs elements by index, so array2 must be at least as long as array1 or indexing
        /// throws; Sum on ints throws OverflowException if the total overflows.
        /// </summary>
        public static void AOC_1(int[] array1, int[] array2)
        {
            List<int> tavolsagok = new List<int>();
            for (int i = 0; i < array1.Length; i++)
            {
                tavolsagok.Add(Math.Abs(array1[i] - array2[i]));
            }
            Console.WriteLine(tavolsagok.Sum());
        }

        static void Main(string[] args)
        {
            // A first command-line argument overrides the default input path.
            string InputPath = args.Length > 0 ? args[0] : "C:\\Users\\diakuser\\Desktop\\C#\\ProgaOra\\20241212\\input.txt";
            ReadingInput(InputPath);
            // Sorting each list on its own pairs the smallest with the smallest: lists 3,1 and 4,2
            // become pairs (1,2) and (3,4), giving 1 + 1 = 2.
            AOC.first.Sort();
            AOC.second.Sort();
            AOC_1(AOC.first.ToArray(),AOC.second.ToArray());
        }
    }
}
