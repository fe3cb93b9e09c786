/*
 * Checks each demo program end to end. Each program is run from its build output under a
 * pseudo-terminal, one key is sent, and the test checks that the expected greeting appears in the
 * output. For IOCDemo4 and IOCDemo4_, a copied build's config is changed to point at an assembly
 * that is absent, and the test expects a load error and no greeting. A last test captures the
 * console while GreetMessageService greets through each send type.
 */
using System;
using System.Diagnostics;
using System.IO;
using MessageService2;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        // The tests are built to tests/bin/<configuration>/net10.0; each program to the same path in its folder.
        private static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
        /// <summary>
        /// For example, this gives bin/Debug/net10.0, which is then reused under each program's
        /// folder.
        /// </summary>
        private static readonly string OutPath = Path.GetRelativePath(Path.Combine(Root, "tests"), AppContext.BaseDirectory);

        // Starts the program on a pseudo-terminal, as Console.ReadKey needs one, and presses a key.
        private static string Run(string directory, string program)
        {
            // The -c option runs the dotnet command inside script, -e passes its exit code
            // through, and /dev/null discards the typescript file.
            var start = new ProcessStartInfo("script", new[] { "-qec", $"dotnet '{Path.Combine(directory, program)}.dll'", "/dev/null" })
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(start))
            {
                process.StandardInput.Write("x");
                // Closing the input after the key ends the stream, so the program cannot wait for
                // more.
                process.StandardInput.Close();
                // The output is read to the end before waiting, so a full pipe cannot block the
                // child.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Theory]
        [InlineData("IOCDemo0", "Frome email: 新年快乐！过节费5000.")]
        [InlineData("IOCDemo1", "Frome email: 新年快乐！过节费5000.")]
        [InlineData("IOCDemo2", "Frome log: 新年快乐！过节费5000.")]
        [InlineData("IOCDemo3", "Frome email: 新年快乐！过节费5000.")]
        [InlineData("IOCDemo4", "Frome SMS: 新年快乐！ 过节费5000.")]
        [InlineData("IOCDemo4_", "Frome email: 新年快乐！ 过节费5000.")]
        [InlineData("IOCDemo5", "Frome SMS: 新年快乐！ 过节费5000.\r\nFrome email: 新年快乐！ 过节费5000.")]
        public void ProgramGreetsUntilAKeyIsPressed(string program, string greeting)
        {
            Assert.Contains(greeting, Run(Path.Combine(Root, program, OutPath), program));
        }

        [Theory]
        [InlineData("IOCDemo4")]
        [InlineData("IOCDemo4_")]
        public void SendToolFactoryReportsAMissingAssemblyAndNothingIsSent(string program)
        {
            string copy = Directory.CreateTempSubdirectory().FullName;
            foreach (string file in Directory.GetFiles(Path.Combine(Root, program, OutPath)))
            {
                File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            }
            string config = Path.Combine(copy, program + ".dll.config");
            // Renaming the assembly in the config makes the factory fail to load it.
            File.WriteAllText(config, File.ReadAllText(config).Replace("SendTools4.dll", "Missing.dll"));

            string output = Run(copy, program);
            // The prefix must match exactly, including the fullwidth colon.
            Assert.Contains("1：Could not load file or assembly", output);
            Assert.DoesNotContain("Frome", output);
        }

        [Fact]
        public void EachSendTypeWritesItsOwnLabelAndAnUndefinedOneWritesNothing()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            foreach (var sendType in new[] { GreetMessageService.SendType.Email, GreetMessageService.SendType.SMS,
                GreetMessageService.SendType.Log, (GreetMessageService.SendType)9 })
            {
                new GreetMessageService(sendType).Greet("|");
            }
            // Each label is written with no newline, so the outputs run together, and the
            // undefined value 9 adds nothing.
            Assert.Equal("Frome email: |Frome SMS: |Frome log: |", output.ToString());
        }
    }
}
