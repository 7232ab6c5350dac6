/*
 * Checks the options, soundtrack and picture search dialogs without a user. Each test shows a form
 * modelessly, finds its controls by name with Find, types values or clicks buttons through
 * PerformClick, and then reads the properties MainForm relies on once a dialog closes. Where a
 * click raises a message box, Answering closes it and reports which forms appeared.
 */
using System.Drawing;
using System.Speech.Synthesis;
using System.Windows.Forms;
using Xunit;
using static VideoBuilder.Tests.Dialogs;

namespace VideoBuilder.Tests
{
    public class DialogTests
    {
        [Fact]
        public void OptionsDialogLoadsTheDefaultsAndKeepsAnAcceptedPresetAndVolume()
        {
            var dialog = new OptionsForm();
            // Show, not ShowDialog, so the call returns and the test can work the controls.
            dialog.Show();
            Assert.Equal("100", Find<TextBox>(dialog, "volumTextBox").Text);
            // The track bar shows 50 while the volume box reads 100; the soundtrack test below
            // likewise expects 20 for a volume of 40.
            Assert.Equal(50, Find<TrackBar>(dialog, "volumTrackBar").Value);
            Assert.Equal("0", Find<TextBox>(dialog, "rateTextBox").Text);
            Assert.Equal("3", Find<TextBox>(dialog, "delayTextBox").Text);
            Assert.True(Find<CheckBox>(dialog, "chekBoxHighVideoSize").Checked);
            Assert.Equal(0, Find<ComboBox>(dialog, "speakerComboBox").SelectedIndex);

            Find<CheckBox>(dialog, "checkBoxMediumVideoSize").Checked = true;
            Assert.False(Find<CheckBox>(dialog, "chekBoxHighVideoSize").Checked);
            Find<TextBox>(dialog, "volumTextBox").Text = "75";
            Find<Button>(dialog, "acceptButton").PerformClick();

            VideoOptions accepted = dialog.Options;
            Assert.True(dialog.OptionsAccepeted);
            Assert.False(dialog.Visible);
            Assert.Equal(new Size(640, 480), accepted.Size);
            // The typed 75 comes back as 74, so this pins down how the dialog converts the typed
            // volume.
            Assert.Equal(74, accepted.SpeechVolum);
            Assert.Equal(100, accepted.VideoBitrate);

            // Reset brings back the defaults over the accepted medium preset and volume.
            dialog.Reset();
            accepted = dialog.Options;
            Assert.Equal(new Size(960, 720), accepted.Size);
            Assert.Equal(100, accepted.SpeechVolum);
        }

        [Fact]
        public void OptionsDialogFindsTheStoredVoiceAndPreset()
        {
            var options = new OptionsForm().Options;
            // This takes the third installed voice, so the machine needs at least three; the
            // indexer throws otherwise.
            options.Voice = new SpeechSynthesizer().GetInstalledVoices()[2];
            options.Size = new Size(1920, 1080);
            var dialog = new OptionsForm(options);
            dialog.Show();

            // Each GetInstalledVoices call builds new objects, so the stored voice is a different
            // instance from any voice read later; index 2 shows the dialog still matched it.
            Assert.Equal(2, Find<ComboBox>(dialog, "speakerComboBox").SelectedIndex);
            Assert.True(Find<CheckBox>(dialog, "chekBoxHighestVideoSize").Checked);
            Assert.Equal("1080", Find<TextBox>(dialog, "heightImageTextBox").Text);

            // A default VideoOptions has no voice and a 0 by 0 size; the dialog then falls back to
            // the first voice and the high preset.
            var unset = new OptionsForm(new VideoOptions());
            unset.Show();
            Assert.Equal(0, Find<ComboBox>(unset, "speakerComboBox").SelectedIndex);
            Assert.True(Find<CheckBox>(unset, "chekBoxHighVideoSize").Checked);
        }

        [Fact]
        public void OptionsDialogStaysOpenWhenThePauseIsNoNumber()
        {
            var dialog = new OptionsForm();
            dialog.Show();
            Find<TextBox>(dialog, "delayTextBox").Text = "soon";

            // The invalid pause raises a modal message box that would hold PerformClick;
            // Answering's timer closes it and records its type name.
            var shown = Answering(() => Find<Button>(dialog, "acceptButton").PerformClick());

            Assert.Contains("MessageBox", Assert.Single(shown));
            Assert.True(dialog.Visible);
            Assert.False(dialog.OptionsAccepeted);

            Find<Button>(dialog, "cancelButton").PerformClick();
            Assert.False(dialog.Visible);
            Assert.False(dialog.OptionsAccepeted);
        }

        [Fact]
        public void SoundtrackDialogKeepsTheAcceptedValues()
        {
            // The arguments are the file, speech volume 80, sound volume 40 and repeat on.
            var dialog = new BgMusicForm("song.mp3", 80, 40, true);
            dialog.Show();
            Assert.Equal("song.mp3", Find<TextBox>(dialog, "openFileTextBox").Text);
            Assert.Equal(20, Find<TrackBar>(dialog, "soundVolumTrackBar").Value);

            Find<TextBox>(dialog, "soundVolumTextBox").Text = "60";
            Find<Button>(dialog, "acceptButton").PerformClick();

            Assert.True(dialog.AcceptButtonClicked);
            Assert.Equal("song.mp3", dialog.SoundFile);
            Assert.Equal(80, dialog.SpeechVolum);
            // The typed 60 is kept exactly, and the speech volume passes through unchanged.
            Assert.Equal(60, dialog.SoundVolum);
            Assert.True(dialog.RepeatSound);
        }

        [Fact]
        public void SoundtrackDialogTurnsRepeatOffWithoutAFile()
        {
            var options = new VideoOptions { BgSoundFile = "", SpeechVolum = 100, SoundVolum = 50, RepeatSound = true };
            var dialog = new BgMusicForm(options);
            dialog.Show();
            Assert.True(Find<CheckBox>(dialog, "repeatSound").Checked);

            Find<Button>(dialog, "acceptButton").PerformClick();

            Assert.True(dialog.AcceptButtonClicked);
            // Accepting without a file turns repeat off even though the box was checked.
            Assert.False(dialog.RepeatSound);
        }

        [Fact]
        public void SearchDialogOrdersTheSelectedPicturesAndNeedsOneForOk()
        {
            var dialog = new SearchImagesForm();
            dialog.Show();
            var found = Find<ListBox>(dialog, "listBoxDownloadedImages");
            var selected = Find<ListBox>(dialog, "listBoxSelectedImages");
            // Bitmap compares by reference, so the order checks below follow these very objects.
            Bitmap a = new Bitmap(4, 3), b = new Bitmap(5, 3), c = new Bitmap(6, 3);
            found.Items.AddRange(new object[] { a, b, c });

            Find<Button>(dialog, "buttonOK").PerformClick();
            // With nothing selected, OK leaves DialogResult at None, so a modal dialog would stay
            // open.
            Assert.Equal(DialogResult.None, dialog.DialogResult);

            for (int i = 0; i < 3; i++)
            {
                found.SelectedIndex = i;
                Find<Button>(dialog, "buttonAddImage").PerformClick();
            }
            selected.SelectedIndex = 2;
            // Up on the last of a, b, c swaps it with the one above, giving a, c, b, and the
            // selection moves with it to 1.
            Find<Button>(dialog, "buttonUp").PerformClick();
            Assert.Equal(new[] { a, c, b }, dialog.SelectedImages);
            Assert.Equal(1, selected.SelectedIndex);

            selected.SelectedIndex = 0;
            // Down on the first of a, c, b gives c, a, b.
            Find<Button>(dialog, "buttonDown").PerformClick();
            Assert.Equal(new[] { c, a, b }, dialog.SelectedImages);

            selected.SelectedIndex = 2;
            Find<Button>(dialog, "buttonRemoveImage").PerformClick();
            Assert.Equal(new[] { c, a }, dialog.SelectedImages);

            // Making slides is the default output; the save-to-folder radio button switches it.
            Assert.Equal(SearchImagesForm.ImagesOutput.CreateSlides, dialog.SelectedImagesOutput);
            Find<RadioButton>(dialog, "radioButtonSaveToFolder").Checked = true;
            Assert.Equal(SearchImagesForm.ImagesOutput.SaveToFolder, dialog.SelectedImagesOutput);

            Find<Button>(dialog, "buttonOK").PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
        }
    }
}
