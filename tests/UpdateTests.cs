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
