/*
 * End-to-end tests start the built program through dotnet, send one menu answer on standard input
 * and check the printed text. Run is the shared helper, and each test makes one call to it and
 * checks only what came back.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ConsoleApp1.Tests
{
    public class ProgramTests
    {
        // Starts the built program as its users do, from stubs/, answers the menu and returns what it printed.
        static string Run(string answer)
        {
            ProcessStartInfo start = new ProcessStartInfo("dotnet")
            {
                ArgumentList = { Path.Combine(AppContext.BaseDirectory, "ConsoleApp1.dll") },
                WorkingDirectory = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../stubs")),
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using Process p = Process.Start(start);
            p.StandardInput.WriteLine(answer);
            // Closing input marks its end, so the program never waits for more.
            p.StandardInput.Close();
            // Reading all output before waiting avoids a deadlock if the pipe buffer fills.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        [Theory]
        [InlineData("1", "input.bat")]
        [InlineData("2", "output.bat")]
        public void AnswerRunsItsBatchWithDateAndHour(string answer, string batch)
        {
            // Stamps from before and after the run bracket it, so a run from 10:59 to 11:00 passes
            // with either hour.
            string before = DateTime.Now.ToString("yyyyMMddHH");
            string output = Run(answer);
            string after = DateTime.Now.ToString("yyyyMMddHH");

            // Matches only lines ending in a bare newline.
            Assert.True(output.Contains(batch + " " + before + "\n") || output.Contains(batch + " " + after + "\n"), output);
            Assert.EndsWith("ok\n", output);
        }

        [Fact]
        public void WrongAnswerPrintsErrorAndRunsNoBatch()
        {
            string output = Run("x");

            Assert.Contains("Error: ", output);
            Assert.DoesNotContain(".bat", output);
        }
    }
}
