/*
 * Runs the command-line utility through mono and checks its console text. Run finds the utility's
 * build folder from this assembly's path, starts it there and returns all it wrote to standard
 * output. The tests cover help, argument errors and a run whose serial port is absent.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace USBrelay.Tests
{
    /// <summary>
    /// The command-line utility, run as a process from its own output folder. Serial ports here are
    /// never named COMn, so its sending path cannot run on these machines.
    /// </summary>
    public class UtilityTests
    {
        private const string Help = "Usage: USBRelay.exe [arguments]";

        private static string Run(string arguments)
        {
            // Swapping the tests/USBrelay.Tests segment for src/USBRelayCli needs both projects to
            // build under the same layout.
            string folder = Path.GetDirectoryName(typeof(UtilityTests).Assembly.Location)
                .Replace(Path.Combine("tests", "USBrelay.Tests"), Path.Combine("src", "USBRelayCli"));
            ProcessStartInfo start = new ProcessStartInfo("mono", "USBRelay.exe " + arguments)
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(start))
            {
                // Output is read to the end before waiting, so a full pipe cannot stall the child
                // before it exits.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Theory]
        [InlineData("-h")]
        [InlineData("-x")]
        [InlineData("-c:3 -r:1#1#2")]
        public void Help_ForDashH_UnknownSwitch_AndUnpairedRelayList(string arguments)
        {
            string output = Run(arguments);

            Assert.Contains(Help, output);
            Assert.False(output.EndsWith("ERROR"));
        }

        [Fact]
        public void MissingComPort_IsReported_AndTheRunEndsWithError()
        {
            string output = Run("-c:3 -r:1#1 -b:Done");

            Assert.StartsWith("ERROR: COM port not found.", output);
            Assert.EndsWith("ERROR", output);
            Assert.DoesNotContain("Done", output);
        }

        [Fact]
        public void Quiet_PrintsOnlyError()
        {
            // With -q, only the closing ERROR is expected in the output.
            Assert.Equal("ERROR", Run("-q -c:3 -r:1#1"));
        }

        [Fact]
        public void OneCharacterArgument_IsAParsingError()
        {
            string output = Run("x");

            Assert.StartsWith("ERROR: Parsing arguments.", output);
            Assert.EndsWith("ERROR", output);
        }
    }
}
