using Xunit;
using static VideoBuilder.Tests.Dialogs;

namespace VideoBuilder.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void CheckUpdateShowsTheUpdateFormOnlyForANewerVersion()
        {
            Program.UpdatePath = string.Empty;

            Assert.Empty(Answering(() => EncoDeco.CheckUpdate("http://updates-host.example/", "0.9.9")));
            Assert.Empty(Answering(() => EncoDeco.CheckUpdate("http://updates-host.example/", "1.0.0")));
            Assert.Equal(new[] { "frmUpdate" }, Answering(() => EncoDeco.CheckUpdate("http://updates-host.example/", "1.0.1")));
            Assert.Equal(new[] { "frmUpdate" }, Answering(() => EncoDeco.CheckUpdate("http://updates-host.example/", "2.0.0")));

            // With no address handed in, nothing is started, not even the address of the last
            // update file (here a program, since no browser opens addresses), and the program goes on.
            Program.UpdatePath = "/bin/true";
            var main = new MainForm();
            main.Show();
            Assert.Equal(new[] { "frmUpdate" }, Answering(() => EncoDeco.CheckUpdate(string.Empty, "1.0.1")));
            Assert.True(main.Visible);
        }

        [Fact]
        public void EncodeGivesThreeCharactersACharacterAndDecodeReadsThemBack()
        {
            string text = "Slide 42: Hello, World.";

            string code = EncoDeco.Encode(text);

            Assert.Equal(3 * text.Length, code.Length);
            Assert.DoesNotContain("Hello", code);
            Assert.Equal(text, EncoDeco.Decode(code));
        }
    }
}
