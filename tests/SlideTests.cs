/*
 * Checks how slides are drawn, saved and opened. One test paints a list box row onto a bitmap
 * through a subclass that exposes OnDrawItem. Others round-trip a TextImage through a
 * BinaryFormatter in memory, or feed its serialization constructor the four values of an older
 * slide. The last two drive MainForm end to end, using Answering to fill and accept the dialogs it
 * opens and to close the error message box.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using AlphaUtils;
using Xunit;
using static VideoBuilder.Tests.Dialogs;

namespace VideoBuilder.Tests
{
    public class SlideTests
    {
        /// <summary>
        /// Exposes the protected OnDrawItem, so a row can be drawn onto any Graphics without
        /// showing the list box.
        /// </summary>
        class DrawnImageListBox : ImageListBox
        {
            public void Draw(Graphics graphics, Rectangle row)
            {
                OnDrawItem(new DrawItemEventArgs(graphics, Font, row, 0, DrawItemState.None));
            }
        }

        [Fact]
        public void ImageListBoxDrawsAPictureCentredAtTheRowHeight()
        {
            // A picture twice as wide as it is high, filled red so its edges can be found.
            var picture = new Bitmap(400, 200);
            using (Graphics g = Graphics.FromImage(picture)) g.Clear(Color.Red);
            var list = new DrawnImageListBox();
            list.Items.Add(picture);
            // A new Bitmap starts fully transparent, so white outside the picture shows that the
            // row's background was painted as well.
            var canvas = new Bitmap(300, 101);

            using (Graphics g = Graphics.FromImage(canvas)) list.Draw(g, new Rectangle(0, 0, 300, 101));

            // 200 wide and 100 high, from x 50 to 250.
            Assert.Equal(Color.White.ToArgb(), canvas.GetPixel(45, 50).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), canvas.GetPixel(55, 50).ToArgb());
            // This point is near the bottom of the 101-pixel row but still inside the 100-pixel
            // picture.
            Assert.Equal(Color.Red.ToArgb(), canvas.GetPixel(245, 98).ToArgb());
            Assert.Equal(Color.White.ToArgb(), canvas.GetPixel(255, 50).ToArgb());
        }

        [Fact]
        public void SlideKeepsCaptionFloatingImageAndNarrationWhenSavedAndOpened()
        {
            var caption = new TransparentRichTextBox { Text = "Sunset over the bay" };
            var floating = new ImageControl { BackgroundImage = new Bitmap(8, 6), Location = new Point(5, 7), Size = new Size(20, 30) };
            // The arguments are picture, caption, hidden caption, one floating image and notes, in
            // constructor order; all are expected back after the round trip.
            var slide = new TextImage(new Bitmap(40, 30), caption, true, new List<ImageControl> { floating }, "notes");
            slide.SpeechFilename = "narration.wav";

            var opened = SavedAndOpened(slide);

            Assert.Equal("Sunset over the bay", opened.TextBox.Text.TrimEnd());
            Assert.Equal(new Size(40, 30), opened.Image.Size);
            Assert.True(opened.HideText);
            Assert.Equal("notes", opened.PptText);
            Assert.Equal("narration.wav", opened.SpeechFilename);
            var image = Assert.Single(opened.FloatingImages);
            Assert.Equal(new Point(5, 7), image.Location);
            Assert.Equal(new Size(20, 30), image.Size);
            Assert.Equal(new Size(8, 6), image.BackgroundImage.Size);

            // A slide without a picture, such as a title, must also survive the round trip; its
            // Image stays null.
            var title = SavedAndOpened(new TextImage(null, new TransparentRichTextBox { Text = "The end" }, false, null, ""));
            Assert.Null(title.Image);
            Assert.Equal("The end", title.TextBox.Text.TrimEnd());
        }

        static TextImage SavedAndOpened(TextImage slide)
        {
            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, slide);
            // Rewound so the second formatter reads from the start of what the first one wrote.
            stream.Position = 0;
            return (TextImage)new BinaryFormatter().Deserialize(stream);
        }

        [Fact]
        public void OlderSlideWithPlainTextOpens()
        {
            // Only the four values of the older slide are given: no rich caption, floating images
            // or speech file.
            var info = new SerializationInfo(typeof(TextImage), new FormatterConverter());
            info.AddValue("Image", new Bitmap(4, 4));
            info.AddValue("Text", "plain caption");
            info.AddValue("HideText", false);
            info.AddValue("PptText", "");

            var slide = new TextImage(info, new StreamingContext());

            // The plain Text entry becomes the caption box's text, and the missing entries get an
            // empty list and an empty file name rather than null.
            Assert.Equal("plain caption", slide.TextBox.Text);
            Assert.Empty(slide.FloatingImages);
            Assert.Equal("", slide.SpeechFilename);
        }

        [Fact]
        public void MainFormMakesSlidesOfSelectedPicturesSavesAndOpensThemAndKeepsThemWhenAFileIsNotSlides()
        {
            var main = new MainForm();
            main.Show();
            Bitmap a = new Bitmap(40, 30), b = new Bitmap(50, 30);

            // Answering hands the opened search dialog to the lambda, which fills the selected
            // list directly and clicks OK, so ShowDialog returns OK and both pictures become
            // slides.
            var shown = Answering(() => Find<Button>(main, "searchImagesButton").PerformClick(), search =>
            {
                Find<ListBox>(search, "listBoxSelectedImages").Items.AddRange(new object[] { a, b });
                Find<Button>(search, "buttonOK").PerformClick();
            });

            Assert.Equal(new[] { "SearchImagesForm" }, shown);
            // The slides are compared by size in selection order: 40 wide, then 50 wide.
            Assert.Equal(new[] { a.Size, b.Size }, main.Slides.Select(s => s.Image.Size));
            Assert.All(main.Slides, s => Assert.Equal("", s.TextBox.Text.TrimEnd()));
            Assert.Equal(2, Find<ListBox>(main, "slidesListBox").Items.Count);

            string file = Path.GetTempFileName();
            main.SaveSlides(file);
            // A second form opens the file, so nothing is left over from the first.
            var reopened = new MainForm();
            reopened.Show();
            reopened.OpenSlides(file);

            Assert.Equal(new[] { a.Size, b.Size }, reopened.Slides.Select(s => s.Image.Size));
            Assert.Equal(2, Find<ListBox>(reopened, "slidesListBox").Items.Count);

            string sound = Path.GetTempFileName();
            // This file is not a serialized slide array, so OpenSlides reaches its error path.
            File.WriteAllText(sound, "RIFF....WAVEfmt ");

            // Exactly one form, the error message box, opens while reading.
            Assert.Equal(new[] { "MessageBoxForm" }, Answering(() => reopened.OpenSlides(sound)));
            // The slides and list box rows from the earlier open stay.
            Assert.Equal(new[] { a.Size, b.Size }, reopened.Slides.Select(s => s.Image.Size));
            Assert.Equal(2, Find<ListBox>(reopened, "slidesListBox").Items.Count);
        }

        [Fact]
        public void MainFormKeepsAcceptedOptionsAndSoundtrack()
        {
            var main = new MainForm();
            main.Show();
            VideoOptions options = main.Options;
            Assert.Equal(new Size(960, 720), options.Size);

            Answering(() => Find<Button>(main, "optionsButton").PerformClick(), dialog =>
            {
                Find<CheckBox>(dialog, "checkBoxLowVideoSize").Checked = true;
                Find<Button>(dialog, "acceptButton").PerformClick();
            });
            // The soundtrack dialog runs second and sets only its four fields, so the low size
            // from the options dialog stays.
            Answering(() => Find<Button>(main, "soundtrackButton").PerformClick(), soundtrack =>
            {
                Find<TextBox>(soundtrack, "openFileTextBox").Text = "song.mp3";
                Find<TextBox>(soundtrack, "soundVolumTextBox").Text = "60";
                Find<Button>(soundtrack, "acceptButton").PerformClick();
            });

            options = main.Options;
            Assert.Equal(new Size(480, 320), options.Size);
            Assert.Equal(60, options.SoundVolum);
            Assert.Equal("song.mp3", options.BgSoundFile);
        }
    }
}
