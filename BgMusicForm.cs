/*
 * A modal dialog that edits four background-audio settings: a sound file path, a speech volume, a
 * soundtrack volume and a repeat flag. The public fields hold the values, and the caller reads
 * them after the dialog closes. Load copies the fields into the controls. Each volume has a track
 * bar running 0 to 50 and a text box holding 0 to 100, and each control keeps the other in step.
 * AcceptButtonClicked tells the caller whether Ok, rather than Cancel or the close box, ended the
 * dialog.
 */
using System;
using System.Windows.Forms;

namespace VideoBuilder
{
	public partial class BgMusicForm : Form
	{
        public string SoundFile;        
        public int SpeechVolum;
        public int SoundVolum;
        public bool RepeatSound;
        /// <summary>
        /// Stays false unless Ok is pressed, so a caller should check it before using the other
        /// fields.
        /// </summary>
        public bool AcceptButtonClicked = false;
        public BgMusicForm()
        {
            InitializeComponent();
            this.SoundFile = "";
            // Defaults used when no options are passed: full speech volume, half soundtrack volume
            // and repeat on.
            this.SpeechVolum = 100;
            this.SoundVolum = 50;
            this.RepeatSound = true;
        }
        /// <summary>
        /// Init Component and Get Audio From Video Options.
        /// </summary>
        /// <param name="options">VideoOptions Class.</param>
        public BgMusicForm(VideoOptions options)
        {
            InitializeComponent();
            this.SoundFile = options.BgSoundFile;
            this.SpeechVolum = options.SpeechVolum;
            this.SoundVolum = options.SoundVolum;
            this.RepeatSound = options.RepeatSound;
        }
        /// <summary>
        /// Init Component and Set the Background Audio Function.
        /// </summary>
        /// <param name="soundFile">File Path</param>
        /// <param name="speechVolum">Text To Speech Volume</param>
        /// <param name="soundVolum">Background Audio Volume</param>
        /// <param name="repeatSound">Repeat Audio Or Not</param>
        public BgMusicForm(string soundFile, int speechVolum, int soundVolum, bool repeatSound)
        {
            InitializeComponent();
            this.SoundFile = soundFile;
            this.SpeechVolum = speechVolum;
            this.SoundVolum = soundVolum;
            this.RepeatSound = repeatSound;
        }

        void BrowsButtonClick(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog
                {
                    Title = "Open Sound File",
                    DefaultExt = "audio",
                    Filter = "Images Files|*.mp3;*.wav;|All Files|*.*",
                    FilterIndex = 1,
                    FileName = String.Empty
                };

                // Cancelling the dialog leaves both SoundFile and the text box unchanged.
                if (open.ShowDialog() != DialogResult.OK) return;
                if (open.FileName == "")
                {
                    return;
                }
                this.SoundFile = open.FileName;
                this.openFileTextBox.Text = this.SoundFile;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Import failed because " + ex.Message + " , please try again later.");

            }
        }
        void SpeechVolumTrackBarScroll(object sender, EventArgs e)
        {
            // The track bar runs 0 to 50, so its value is doubled into the 0 to 100 text scale;
            // for example, 37 becomes "74". Setting Text raises TextChanged, and that handler
            // updates SpeechVolum.
            this.speechVolumTextBox.Text = (this.speechVolumTrackBar.Value * 2).ToString();
        }
        void SpeechVolumTextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text counts as 0; any other non-integer text makes int.Parse throw, which
                // the catch below reports in a message box.
                int value = this.speechVolumTextBox.Text != "" ? int.Parse(this.speechVolumTextBox.Text) : 0;
                if (value > 100)
                    value = 100;
                else if (value < 0)
                    value = 0;
                // Values are clamped before halving so the track bar stays within its 0 to 50
                // range; typing 75 gives a bar position of 37 while SpeechVolum keeps 75.
                this.speechVolumTrackBar.Value = value / 2;
                this.SpeechVolum = value;
            }
            catch (Exception exp)
            {
                MessageBox.Show("error occured :" + exp.Message);

            }
        }

        void SoundVolumTrackBarScroll(object sender, EventArgs e)
        {
            this.soundVolumTextBox.Text = (this.soundVolumTrackBar.Value * 2).ToString();
        }
        void SoundVolumTextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                int value = this.soundVolumTextBox.Text != "" ? int.Parse(this.soundVolumTextBox.Text) : 0;
                if (value > 100)
                    value = 100;
                else if (value < 0)
                    value = 0;
                // Same clamping and halving as the speech volume; typing 250 is clamped to 100 and
                // moves the bar to 50.
                this.soundVolumTrackBar.Value = value / 2;
                this.SoundVolum = value;
            }
            catch (Exception exp)
            {
                MessageBox.Show("error occured :" + exp.Message);

            }
           
        }
        
        void AcceptButtonClick(object sender, EventArgs e)
        {
            // The path is taken from the text box, so a typed path is kept even if Browse was
            // never used.
            this.SoundFile = this.openFileTextBox.Text;
            if (this.openFileTextBox.Text == "")
            {
                this.SoundFile = "";
                // Unchecking raises CheckedChanged only if the box was checked; the explicit
                // assignment below sets RepeatSound either way.
                this.repeatSound.Checked = false;
                this.RepeatSound = this.repeatSound.Checked;
            }
            this.AcceptButtonClicked = true;
            this.Close();

        }
        void CancelButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }
        void RepeatSoundChekBoxCheckedChanged(object sender, EventArgs e)
        {
            this.RepeatSound = this.repeatSound.Checked;
        }
        void BgMusicLoad(object sender, EventArgs e)
        {
            // Each assignment raises the matching change handler, which positions the track bars
            // from the stored volumes.
            this.openFileTextBox.Text = this.SoundFile;
            this.speechVolumTextBox.Text = this.SpeechVolum.ToString();
            this.soundVolumTextBox.Text = this.SoundVolum.ToString();
            this.repeatSound.Checked = this.RepeatSound;
        }

	}
}
