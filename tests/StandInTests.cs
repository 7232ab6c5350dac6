/*
 * Tests for program startup and the picture search dialog, run against servers that serve files
 * these tests write into folders named by environment variables. ServeUpdate writes an update
 * description, and Start runs the program's entry point and returns the form names that Answering
 * reports. Search fills in the search dialog, runs it, and waits until it finishes before handing
 * back its result list.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static VideoBuilder.Tests.Dialogs;

namespace VideoBuilder.Tests
{
    /// <summary>
    /// Runs against the stand-in servers (stubs/start-standins), reached through http_proxy; they
    /// serve the pictures and update files that these tests write into their folders.
    /// </summary>
    public class StandInTests
    {
        /// <summary>
        /// Read once, when the class is first used; an unset variable leaves null, and Path.Combine
        /// then throws.
        /// </summary>
        static readonly string Pictures = Environment.GetEnvironmentVariable("VIDEOBUILDER_PICTURES");
        static readonly string Updates = Environment.GetEnvironmentVariable("VIDEOBUILDER_UPDATES");

        static void ServeUpdate(string version)
        {
            string folder = Path.Combine(Updates, "updates", "mrr");
            Directory.CreateDirectory(folder);
            // The version and url written here are what the update check reads back into
            // Program.UpdateVer and Program.UpdatePath.
            File.WriteAllText(Path.Combine(folder, "avc-updater.xml"),
                "<update><version>" + version + "</version><url>http://updates-host.example/download/setup.exe</url></update>");
        }

        static string[] Start()
        {
            // Main is non-public and static, so both binding flags are needed; invoking with null
            // arguments requires a parameterless Main.
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            return Answering(() => main.Invoke(null, null)).ToArray();
        }

        [Fact]
        public void StartShowsTheUpdateFormForANewerServedVersionThenTheMainWindow()
        {
            ServeUpdate("1.2.0");

            // A served 1.2.0 is newer than the running version, so the update form comes before
            // the main window.
            Assert.Equal(new[] { "frmUpdate", "MainForm" }, Start());
            Assert.Equal("1.2.0", Program.UpdateVer);
            Assert.Equal("http://updates-host.example/download/setup.exe", Program.UpdatePath);

            ServeUpdate("1.0.0");

            // A served 1.0.0 is not newer, so only the main window appears.
            Assert.Equal(new[] { "MainForm" }, Start());
        }

        static ListBox Search(string engine, string query)
        {
            var dialog = new SearchImagesForm();
            dialog.Show();
            Find<RadioButton>(dialog, engine).Checked = true;
            Find<TextBox>(dialog, "textBoxSearch").Text = query;
            // A maximum of 2 means only two of the three matching pictures should arrive.
            Find<NumericUpDown>(dialog, "numericUpDownMaxResults").Value = 2;
            Button search = Find<Button>(dialog, "buttonSearch");

            Assert.Empty(Answering(() =>
            {
                search.PerformClick();
                // The button stays hidden while a search runs, so waiting for it to reappear marks
                // the end of the search.
                Assert.False(search.Visible);
                PumpUntil(() => search.Visible);
            }));
            return Find<ListBox>(dialog, "listBoxDownloadedImages");
        }

        [Theory]
        [InlineData("radioButtonPicasa")]
        [InlineData("radioButtonAmazon")]
        [InlineData("radioButtonPinterest")]
        public void SearchOfTwoWordsDownloadsTheMatchingPicturesUpToTheMaximum(string engine)
        {
            // Each width is different, so the widths show which files were downloaded; "red bus"
            // lacks "car" and must not match.
            new Bitmap(30, 20).Save(Path.Combine(Pictures, "red car 1.png"), ImageFormat.Png);
            new Bitmap(40, 20).Save(Path.Combine(Pictures, "red car 2.png"), ImageFormat.Png);
            new Bitmap(50, 20).Save(Path.Combine(Pictures, "red car 3.png"), ImageFormat.Png);
            new Bitmap(60, 20).Save(Path.Combine(Pictures, "red bus.png"), ImageFormat.Png);

            ListBox found = Search(engine, "red car");

            // Files 1 and 2 give widths 30 and 40, and the progress bar at 100 means the search
            // ran to completion.
            Assert.Equal(new[] { 30, 40 }, found.Items.Cast<Bitmap>().Select(b => b.Width));
            Assert.Equal(100, Find<ProgressBar>(found.FindForm(), "progressBar1").Value);
        }

        [Fact]
        public void SearchThatMatchesNothingLeavesTheListEmpty()
        {
            Assert.Empty(Search("radioButtonPicasa", "albatross").Items);
        }
    }
}
