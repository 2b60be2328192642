/*
 * Runs FileFixer's Main through reflection with an input HEX file, an output path and a cut
 * address, and checks its exit codes and output: 0 after a cut, 1 for too few arguments, 2 when
 * lines are invalid or of an unknown record type, 3 when the input file is missing.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    // FileFixer keeps its state in statics, so its runs must not overlap.
    [Collection("FileFixer")]
    public class FileFixerTests
    {
        static int Run(params string[] args)
        {
            // Main is private and static, so it is found by name with NonPublic | Static; the args
            // array is wrapped in an object[] because Main takes a single string[] parameter.
            MethodInfo main = Assembly.Load("FileFixer").GetType("FileFixer.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            return (int)main.Invoke(null, new object[] { args });
        }

        static string Temp(string text)
        {
            // GetTempFileName creates an empty file, which WriteAllText then overwrites.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void CutsRecordsAtTheAddressAndKeepsTheEndRecord()
        {
            // Extended address 0007 puts the first data record at 0x70000 and 0008 puts the second
            // at 0x80000, so a cut at 0x80000 keeps the first segment and the ":00000001FF" end
            // record and drops the second.
            string input = Temp(":020000040007F3\n:10000000000102030405060708090A0B0C0D0E0F78\n" +
                                ":020000040008F2\n:10000000101112131415161718191A1B1C1D1E1F68\n:00000001FF\n");
            string output = Path.GetTempFileName();

            Assert.Equal(0, Run(input, output, "0x80000"));
            Assert.Equal(new[] { ":020000040007F3", ":10000000000102030405060708090A0B0C0D0E0F78", ":00000001FF" },
                         File.ReadAllLines(output));

            // 524288 is 0x80000 in decimal, so the cut gives the same three lines.
            Assert.Equal(0, Run(input, output, "524288"));
            Assert.Equal(3, File.ReadAllLines(output).Length);
        }

        [Fact]
        public void TooFewArgumentsGiveTheUsage()
        {
            Assert.Equal(1, Run("in.hex", "out.hex"));
        }

        [Fact]
        public void InvalidOrUnknownLinesAreReportedWithExitCodeTwo()
        {
            string input = Temp(":020000040000FA\njunk\n:00000005FF\n:10000000000102030405060708090A0B0C0D0E0F78\n:00000001FF\n");
            string output = Path.GetTempFileName();

            Assert.Equal(2, Run(input, output, "0x80000"));
            string text = File.ReadAllText(output);
            Assert.Contains("Invalid line: junk", text);
            Assert.Contains("Unknown recordtype: 5", text);
            Assert.Contains(":10000000000102030405060708090A0B0C0D0E0F78", text);
        }

        [Fact]
        public void MissingInputFileGivesExitCodeThree()
        {
            Assert.Equal(3, Run(Path.Combine(Path.GetTempPath(), "no-such-file.hex"), Path.GetTempFileName(), "1"));
        }
    }
}
