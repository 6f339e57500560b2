using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace cylanex.Tests
{
    // Program.Main's single-copy check, with two real starts of the program; the parameter file.
    public class ProgramTests
    {
        [Fact]
        public void ASecondStartEndsWhileTheFirstCopyKeepsRunning()
        {
            Process Start() => Process.Start(new ProcessStartInfo("mono", "\"" + typeof(FMain).Assembly.Location + "\"") { UseShellExecute = false });
            Process first = Start(), second = null;
            try
            {
                Thread.Sleep(6000); // the first copy is past its own check and has opened its window
                second = Start();
                Assert.True(second.WaitForExit(30000));
                Assert.False(first.HasExited);
            }
            finally { foreach (Process p in new[] { first, second }) if (p != null && !p.HasExited) p.Kill(); }
        }

        [Fact]
        public void ParametersWithoutAFileAreTheDefaultsAndMakeTheFile()
        {
            string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "itour.ini");
            File.Delete(path);
            ParamModel model = new ParamManage().GetParamModel();
            Assert.Equal(new[] { "en-US", "zh-CN" }, new[] { model.LastFromCode, model.LastToCode });
            Assert.True(File.Exists(path));
            File.Delete(path);
        }
    }
}
