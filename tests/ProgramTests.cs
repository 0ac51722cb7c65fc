/*
 * Exercises Program's binary searches, bubble sorts, input reading and entry point. Methods that
 * print are checked through Kimenet, which swaps Console.Out for a StringWriter, runs the action
 * and returns the captured text as non-empty lines. The file-based tests write a temporary file
 * and delete it in a finally block even when an assertion fails.
 */
using System;
using System.IO;
using ConsoleApp1;
using Xunit;

namespace ConsoleApp1.Tests
{
    // Every test that captures Console.Out stands in this one class, since xunit runs classes in parallel.
    public class ProgramTests
    {
        private static string[] Kimenet(Action futtat)
        {
            TextWriter eredeti = Console.Out;
            StringWriter iro = new StringWriter();
            Console.SetOut(iro);
            try
            {
                futtat();
            }
            finally
            {
                // Restoring in finally keeps later tests from writing into this discarded writer
                // when the action throws.
                Console.SetOut(eredeti);
            }
            // RemoveEmptyEntries drops the empty piece after the trailing newline, so expected
            // arrays list only the printed lines.
            return iro.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void Binariskeres_FindsIndexOrMinusOne()
        {
            int[] tomb = { 1, 3, 5, 7, 9, 11 };
            Assert.Equal(4, Program.Binariskeres(tomb, 9));
            // 4 lies between 3 and 5, so the search ends without a match.
            Assert.Equal(-1, Program.Binariskeres(tomb, 4));
        }

        [Fact]
        public void BinariskeresRekurziv_WithLengthAsUpperBound_FindsIndexOrMinusOne()
        {
            int[] tomb = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
            // The upper bound is the length, one past the last index; 13 is larger than every
            // element.
            Assert.Equal(1, Program.BinariskeresRekurziv(tomb, 1, 0, tomb.Length));
            Assert.Equal(-1, Program.BinariskeresRekurziv(tomb, 13, 0, tomb.Length));
        }

        [Fact]
        public void Orai_PrintsFoundIndexes()
        {
            Assert.Equal(new[] { "A nyolcas indexe: 8", "Az egyes indexe: 1", "Az 18 indexe: -1" }, Kimenet(Program.Orai));
        }

        [Fact]
        public void BubiSort_PrintsArrayInGivenOrderThenSorted()
        {
            Assert.Equal(new[] { "5", "4", "4", "8", "73", "4", "58", "4", "3", "78", "2", "84", "456", "69",
                "2", "3", "4", "4", "4", "4", "5", "8", "58", "69", "73", "78", "84", "456" }, Kimenet(Program.BubiSort));
        }

        [Fact]
        public void Buborekrendezes_ReturnsSortedCopy()
        {
            int[] bemenet = { 5, 3, 9, 1, 3 };
            Assert.Equal(new[] { 1, 3, 3, 5, 9 }, Program.Buborekrendezes(bemenet));
            // The input must be unchanged, so the method has to sort a copy.
            Assert.Equal(new[] { 5, 3, 9, 1, 3 }, bemenet);
        }

        [Fact]
        public void ReadingInput_BlankLine_ThrowsAndClosesFile()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(path, new[] { "" });
                Assert.Throws<IndexOutOfRangeException>(() => Program.ReadingInput(path));
                // FileShare.None fails if any handle is still open, so this line only succeeds
                // once ReadingInput has closed the file after throwing.
                new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Main_PrintsTotalDistanceOfFileGivenAsArgument()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(path, new[] { "3   4", "4   3", "2   5", "1   3", "3   9", "3   3" });
                // The entry point gets a single argument array holding the path, as a command line
                // would pass it.
                string[] kimenet = Kimenet(() => typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new[] { path } }));
                Assert.Equal(new[] { "11" }, kimenet);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
