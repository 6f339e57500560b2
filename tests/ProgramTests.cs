using System.Diagnostics;
using System.Threading;
using Xunit;

namespace cylanex.Tests
{
    // Program.Main's single-copy check, with two real starts of the program.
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
    }
}
