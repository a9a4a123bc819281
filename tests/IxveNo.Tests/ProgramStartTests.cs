using System.Linq;
using Xunit;

namespace IxveNo.Tests
{
    [Collection("Program")]
    public class ProgramStartTests
    {
        private readonly ProgramFixture program;

        public ProgramStartTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void MainWindowOpensInDemoMode()
        {
            string caption = program.OnUi(() => program.Main.Text);
            Assert.Contains("[Default]", caption);
            Assert.Contains("DEMO MODE", caption);
            Assert.Contains(program.Messages, m => m.Contains("connected to the internet"));
        }
    }
}
