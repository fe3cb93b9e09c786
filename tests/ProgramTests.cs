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
        private static readonly string OutPath = Path.GetRelativePath(Path.Combine(Root, "tests"), AppContext.BaseDirectory);

        // Starts the program on a pseudo-terminal, as Console.ReadKey needs one, and presses a key.
        private static string Run(string directory, string program)
        {
            var start = new ProcessStartInfo("script", new[] { "-qec", $"dotnet '{Path.Combine(directory, program)}.dll'", "/dev/null" })
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(start))
            {
                process.StandardInput.Write("x");
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Theory]
        [InlineData("012_IOCDemo0", "IOCDemo0", "Frome email: 新年快乐！过节费5000.")]
        [InlineData("009_IOCDemo1", "IOCDemo1", "Frome email: 新年快乐！过节费5000.")]
        [InlineData("008_IOCDemo2", "IOCDemo2", "Frome log: 新年快乐！过节费5000.")]
        [InlineData("003_IOCDemo3", "IOCDemo3", "Frome email: 新年快乐！过节费5000.")]
        [InlineData("002_IOCDemo4", "IOCDemo4", "Frome SMS: 新年快乐！ 过节费5000.")]
        [InlineData("013_IOCDemo4", "IOCDemo4_", "Frome email: 新年快乐！ 过节费5000.")]
        [InlineData("014_IOCDemo5", "IOCDemo5", "Frome SMS: 新年快乐！ 过节费5000.\r\nFrome email: 新年快乐！ 过节费5000.")]
        public void ProgramGreetsUntilAKeyIsPressed(string folder, string program, string greeting)
        {
            Assert.Contains(greeting, Run(Path.Combine(Root, folder, OutPath), program));
        }

        [Theory]
        [InlineData("002_IOCDemo4", "IOCDemo4")]
        [InlineData("013_IOCDemo4", "IOCDemo4_")]
        public void SendToolFactoryReportsAMissingAssemblyAndNothingIsSent(string folder, string program)
        {
            string copy = Directory.CreateTempSubdirectory().FullName;
            foreach (string file in Directory.GetFiles(Path.Combine(Root, folder, OutPath)))
            {
                File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            }
            string config = Path.Combine(copy, program + ".dll.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("SendTools4.dll", "Missing.dll"));

            string output = Run(copy, program);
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
            Assert.Equal("Frome email: |Frome SMS: |Frome log: |", output.ToString());
        }
    }
}
