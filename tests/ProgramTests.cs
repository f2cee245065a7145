/*
 * Runs the built phone book program end to end and checks what it prints and its exit code. Run
 * starts one fresh process per call, feeds it a whole keystroke script at once, then collects all
 * output, so each test is a fixed key sequence followed by assertions on the text. Tests share no
 * state.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace phonebook.tests
{
    public class ProgramTests
    {
        // Runs the built program in a pseudo-terminal, as a user would, because every
        // "Please Press Any Key" prompt needs a real terminal. "x" answers a key prompt and
        // "\r" is Enter.
        static (string output, int code) Run(string keys)
        {
            // The script utility supplies the pseudo-terminal: -q suppresses its own banner, -e
            // makes it return the child's exit code, -c runs the command, and /dev/null discards
            // the typescript file.
            var start = new ProcessStartInfo("script", "-qec \"dotnet phonebook.dll\" /dev/null")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using var process = Process.Start(start)!;
            // Reading starts before any input is written, so a full output pipe cannot block the
            // program while the test is still writing keys.
            var output = process.StandardOutput.ReadToEndAsync();
            process.StandardInput.Write(keys);
            // Closing input marks the end of the key script; any prompt after it gets no more
            // keys.
            process.StandardInput.Close();
            // Sixty seconds is the limit before the test is treated as hung.
            if (!process.WaitForExit(60000))
            {
                // Passing true kills the whole tree, including the dotnet child of script, so the
                // output read can complete.
                process.Kill(true);
                Assert.Fail("the program did not end: " + output.Result);
            }
            return (output.Result, process.ExitCode);
        }

        [Fact]
        public void CreateShowsEmptyRows()
        {
            var (output, code) = Run("x3\rx5\rx7\r");

            // The terminal ends lines with "\r\n", so text ending right after "Tel Number==> "
            // shows an empty number.
            Assert.Contains("ROW(0)==>  NAME ==>  ,Tel Number==> \r\n", output);
            Assert.Contains("ROW(2)==>  NAME ==>  ,Tel Number==> \r\n", output);
            Assert.DoesNotContain("ROW(3)", output);
            Assert.Equal(0, code);
        }

        [Fact]
        public void AddKeepsFilledRowsAndAddsEmptyOnes()
        {
            var (output, _) = Run("x2\rx3\r1\rAnn\r123\rx1\r2\rx5\rx6\r");
            // Only the last display is checked, after rows were added.
            var shown = output[output.LastIndexOf("DISPLAY PART")..];

            Assert.Contains("ROW(1)==>  NAME ==>Ann  ,Tel Number==> 123", shown);
            Assert.Contains("ROW(2)==>  NAME ==>  ,Tel Number==> \r\n", shown);
            Assert.Contains("ROW(3)==>  NAME ==>  ,Tel Number==> \r\n", shown);
            Assert.DoesNotContain("ROW(4)", shown);
        }

        [Fact]
        public void DeleteDropsRowsFromTheEnd()
        {
            var (output, code) = Run("x3\rx3\r0\rAnn\r123\rx3\r2\rBob\r456\rx2\r1\rx5\rx2\r5\rx5\rx6\r");
            // Here the first display is checked, taken before the larger delete empties the book.
            var shown = output[output.IndexOf("DISPLAY PART")..];

            Assert.Contains("ROW(0)==>  NAME ==>Ann  ,Tel Number==> 123", shown);
            Assert.Contains("ROW(1)==>  NAME ==>  ,Tel Number==> \r\n", shown);
            Assert.DoesNotContain("ROW(2)", shown);
            // Deleting more rows than there are leaves none.
            Assert.DoesNotContain("ROW(", output[output.LastIndexOf("DISPLAY PART")..]);
            Assert.Equal(0, code);
        }

        [Fact]
        public void ChangeShowsOldRowThenStoresNewData()
        {
            var (output, _) = Run("x2\rx3\r1\rAnn\r123\rx3\r1\rBob\r456\rx3\r2\rx5\rx6\r");
            var shown = output[output.LastIndexOf("DISPLAY PART")..];

            Assert.Contains("ROW(1)==>  NAME ==>Ann  ,Tel Number==> 123", output);
            Assert.Contains("Wrong Size Try Again", output);
            Assert.Contains("ROW(0)==>  NAME ==>  ,Tel Number==> \r\n", shown);
            Assert.Contains("ROW(1)==>  NAME ==>Bob  ,Tel Number==> 456", shown);
            Assert.DoesNotContain("ROW(2)", shown);
        }

        [Fact]
        public void SearchByNameShowsLowerRowOnly()
        {
            var (output, _) = Run("x3\rx3\r1\rAnn\r1\rx3\r2\rAnn\r2\rx4\r0\rAnn\rx4\r0\rBob\rx6\r");

            Assert.Contains("Found Name In PhoneBook", output);
            Assert.Contains("ROW(1)==>  NAME ==>Ann  ,Tel Number==> 1", output);
            Assert.DoesNotContain("NAME ==>Ann  ,Tel Number==> 2", output);
            Assert.Contains("Name Not Found", output);
        }

        [Fact]
        public void SearchByNumberShowsItsRow()
        {
            var (output, _) = Run("x2\rx3\r1\rAnn\r123\rx4\r1\r123\rx4\r1\r999\rx3\r0\rBob\r07700900123\rx4\r1\r07700900123\rx6\r");

            Assert.Contains("Found Number In PhoneBook", output);
            Assert.Contains("ROW(1)==>  NAME ==>Ann  ,Tel Number==> 123", output);
            Assert.Contains("Number Not Found", output);
            // A long number with a leading zero is kept and found as typed.
            Assert.Contains("ROW(0)==>  NAME ==>Bob  ,Tel Number==> 07700900123", output);
        }

        [Fact]
        public void ExitEndsWithCodeZero()
        {
            var (output, code) = Run("x1\rx6\r");

            Assert.Contains("EXIT PART", output);
            Assert.Equal(0, code);
            // A second, separate run checks that this key sequence also ends with exit code 0.
            Assert.Equal(0, Run("x1\rx9\r").code);
        }
    }
}
