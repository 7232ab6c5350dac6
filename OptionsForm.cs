/*
 * Lets the user edit a VideoOptions value for speech and video output and reports whether the edit
 * was accepted. A constructor fills Options with defaults or with the caller's values. OptionsLoad
 * then lists the installed voices and copies Options into the controls, and AcceptButtonClick
 * reads the controls back into Options and sets OptionsAccepeted before closing. Rate and volume
 * each pair a track bar with a text box, and their change handlers keep the two in step through a
 * fixed offset or factor. The five size check boxes act as one choice: checking one clears the
 * others and writes its preset width and height into the disabled size boxes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows.Forms;

namespace VideoBuilder
{
    public partial class OptionsForm : Form
    {
        /// <summary>
        /// Rate is held as the track bar position 0–20, where 10 shows as a rate of 0, and
        /// SpeechVolum as 0–100.
        /// </summary>
        public VideoOptions Options;
        /// <summary>
        /// Set to true only by a successful AcceptButtonClick and false otherwise, so callers
        /// should check it before trusting Options.
        /// </summary>
        public bool OptionsAccepeted;
        /// <summary>
        /// Same order as the speakerComboBox items, so a combo index picks the matching voice
        /// directly.
        /// </summary>
        private List<InstalledVoice> _voiceInfos;

        /// <summary>
        /// Defaults are rate position 10 (shown as 0), volume 100, a 3 second delay, notes off,
        /// 960x720 and the first installed voice. Indexing [0] throws when no voice is installed.
        /// </summary>
        public OptionsForm()
        {
            InitializeComponent();

            // default options

            Options.Rate = 10;
            Options.SpeechVolum = 100;
            Options.DelayBtwSlides = 3;
            Options.Notes = false;
            // The synthesizer is disposed once the list is read, but the InstalledVoice kept in
            // Options is later matched by its VoiceInfo in OptionsLoad.
            using (var speech = new SpeechSynthesizer())
                Options.Voice = speech.GetInstalledVoices()[0];
            Options.Size = new System.Drawing.Size(960, 720);
        }

        /// <summary>
        /// Copies the values unchecked; rate must lie in 0–20 or OptionsLoad throws when it assigns
        /// the rate track bar. VideoBitrate is not set here.
        /// </summary>
        public OptionsForm(int rate, int volum, int delay, InstalledVoice voice, System.Drawing.Size videoDim, bool notes, int time, string transition)
        {
            InitializeComponent();

            Options.Rate = rate;
            Options.SpeechVolum = volum;
            Options.DelayBtwSlides = delay;
            Options.Voice = voice;
            Options.Size = videoDim;
            Options.Notes = notes;
        }

        public OptionsForm(VideoOptions options)
        {
            InitializeComponent();

            // A value with every member at its default counts as not defined and gets the same
            // defaults as the parameterless constructor.
            if (!options.Equals(default(VideoOptions))) // options defined
                Options = options;
            else  // default options
            {
                Options.Rate = 10;
                Options.SpeechVolum = 100;
                Options.DelayBtwSlides = 3;
                Options.Notes = false;
                using (var speech = new SpeechSynthesizer())
                    Options.Voice = speech.GetInstalledVoices()[0];
                Options.Size = new System.Drawing.Size(960, 720);
            }
        }

        /// <summary>
        /// Shows the position minus 10, so positions 0–20 appear as -10 to 10; for example,
        /// position 15 shows "5".
        /// </summary>
        private void RateTrackBarScroll(object sender, EventArgs e)
        {
            rateTextBox.Text = (rateTrackBar.Value-10).ToString(System.Globalization.CultureInfo.InvariantCulture);

        }

        /// <summary>
        /// Inverse of RateTrackBarScroll: "-3" gives position 7, empty text gives 10, and "25"
        /// gives 35, clamped to 20. Text that is not an integer, including a lone "-" while typing,
        /// makes int.Parse throw, which shows a message and leaves the bar where it was.
        /// </summary>
        private void RateTextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                int value = rateTextBox.Text == "" ? 10 : int.Parse(rateTextBox.Text) + 10;
                if (value > 20) value = 20;
                else if (value < 0) value = 0;
                rateTrackBar.Value = value;
            }
            catch (Exception ex)
            {
                MessageBox.Show("error occured " + ex.Message);
            }
        }

        /// <summary>
        /// Doubles the position, mapping 0–50 onto 0–100.
        /// </summary>
        private void VolumTrackBarScroll(object sender, EventArgs e)
        {
            volumTextBox.Text = (volumTrackBar.Value*2).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Clamps to 0–100 and then halves with integer division, so "75" moves the bar to 37 and
        /// Accept later stores 74. Odd volumes therefore drop to the even value below, and empty
        /// text counts as 0.
        /// </summary>
        private void VolumTextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                int value = volumTextBox.Text != "" ? int.Parse(volumTextBox.Text) : 0;
                if (value > 100) value = 100;
                else if (value < 0) value = 0;
                volumTrackBar.Value = value/2;
            }
            catch(Exception ex)
            {
                MessageBox.Show("error occured :" + ex.Message);
            }
        }

        /// <summary>
        /// The only handler on the High box, which InitializeComponent leaves checked. When this
        /// box is cleared, including by another box's handler unchecking it, the handler finds
        /// whichever box is still checked and reapplies that box's preset, so the size text always
        /// matches the box left checked. With no box checked nothing changes, and the last size
        /// stays.
        /// </summary>
        private void chekBoxHighVideoSizeCheckedChanged(object sender, EventArgs e)
        {
            if (chekBoxHighVideoSize.Checked == true)
            {
                this.checkBoxHigh2.Checked = false;
                this.checkBoxMediumVideoSize.Checked = false;
                this.checkBoxLowVideoSize.Checked = false;
                this.chekBoxHighestVideoSize.Checked = false;

                // This form's code only ever disables the size boxes, so the size comes either
                // from a preset or from Options at load.
                this.widthImageTextBox.Enabled = false;
                this.widthImageTextBox.Text = "960";
                this.heightImageTextBox.Enabled = false;
                this.heightImageTextBox.Text = "720";
            }
            else if (checkBoxMediumVideoSize.Checked == true)
            {
                this.checkBoxHigh2.Checked = false;
                this.chekBoxHighVideoSize.Checked = false;
                this.checkBoxLowVideoSize.Checked = false;
                this.chekBoxHighestVideoSize.Checked = false;

                this.widthImageTextBox.Enabled = false;
                this.widthImageTextBox.Text = "640";
                this.heightImageTextBox.Enabled = false;
                this.heightImageTextBox.Text = "480";
            }
            else if (checkBoxLowVideoSize.Checked == true)
            {
                this.checkBoxHigh2.Checked = false;
                this.chekBoxHighVideoSize.Checked = false;
                this.chekBoxHighestVideoSize.Checked = false;
                this.checkBoxMediumVideoSize.Checked = false;

                this.widthImageTextBox.Enabled = false;
                this.widthImageTextBox.Text = "480";
                this.heightImageTextBox.Enabled = false;
                this.heightImageTextBox.Text = "320";
            }
            else if (chekBoxHighestVideoSize.Checked == true)
            {
                this.checkBoxHigh2.Checked = false;
                this.chekBoxHighVideoSize.Checked = false;
                this.checkBoxMediumVideoSize.Checked = false;
                this.checkBoxLowVideoSize.Checked = false;

                this.widthImageTextBox.Enabled = false;
                this.widthImageTextBox.Text = "1920";
                this.heightImageTextBox.Enabled = false;
                this.heightImageTextBox.Text = "1080";
            }
            else if (this.checkBoxHigh2.Checked == true)
            {
                this.chekBoxHighestVideoSize.Checked = false;
                this.chekBoxHighVideoSize.Checked = false;
                this.checkBoxMediumVideoSize.Checked = false;
                this.checkBoxLowVideoSize.Checked = false;

                this.widthImageTextBox.Enabled = false;
                this.widthImageTextBox.Text = "1280";
                this.heightImageTextBox.Enabled = false;
                this.heightImageTextBox.Text = "720";
            }
        }

        /// <summary>
        /// Writes the controls into Options one member at a time. A failure at any step shows a
        /// message and keeps the form open, but members already written, such as rate and volume
        /// before a bad delay, stay changed while OptionsAccepeted stays false.
        /// </summary>
        private void AcceptButtonClick(object sender, EventArgs e)
        {
            try
            {
                // save options
                Options.Rate = rateTrackBar.Value;
                // Doubles the 0–50 position back to 0–100, the same factor the volume box uses.
                Options.SpeechVolum = volumTrackBar.Value * 2;
                // Non-integer text throws here and is handled by the outer catch.
                Options.DelayBtwSlides = int.Parse(delayTextBox.Text);
                // SelectedIndex is -1 when no voice is selected, which makes this indexer throw
                // and ends in the outer catch.
                Options.Voice = _voiceInfos[speakerComboBox.SelectedIndex];

                try
                {
                    int width = int.Parse(widthImageTextBox.Text);
                    int height = int.Parse(heightImageTextBox.Text);
                    // Zero and negative sizes are rejected the same way as unparsable text,
                    // through the inner catch.
                    if (width <= 0 || height <=0) throw new Exception("Size shoud be greater than zero");
                    Options.Size = new System.Drawing.Size(width, height);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Invalid size " + ex.Message);
                    return; // keep the form open
                }

                // InitializeComponent limits this box to 1–100, so the stored bitrate stays in
                // that range.
                Options.VideoBitrate = (int) numericUpDownVideoBitrate.Value;

                // Reached only after every value parsed; the caller reads this flag after the form
                // closes.
                OptionsAccepeted = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("error occured " + ex.Message);
            }
        }

        /// <summary>
        /// Leaves Options as it is, including any members written by an Accept that failed part
        /// way.
        /// </summary>
        private void CancelButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        
        /// <summary>
        /// Restores the constructor defaults in Options only; VideoBitrate is untouched. The
        /// controls are not refreshed, because only OptionsLoad copies Options into them.
        /// </summary>
        public void Reset()
        {
            Options.Rate = 10;
            Options.SpeechVolum = 100;
            Options.DelayBtwSlides = 3;
            Options.Notes = false;
            using (var speech = new SpeechSynthesizer())
                Options.Voice = speech.GetInstalledVoices()[0];
            Options.Size = new System.Drawing.Size(960, 720);
        }

        /// <summary>
        /// Runs on the form's Load event, after a constructor has filled Options, so the controls
        /// show the options the form was built with.
        /// </summary>
        private void OptionsLoad(object sender, EventArgs e)
            {
                using (SpeechSynthesizer synth = new SpeechSynthesizer())
                {
                    // The order of this list sets the order of the combo items, which
                    // AcceptButtonClick relies on.
                    _voiceInfos = synth.GetInstalledVoices().ToList();
                }
            
                foreach (var voiceInfo in _voiceInfos)
                {
                    var val = voiceInfo.VoiceInfo.Name + " - " + voiceInfo.VoiceInfo.Gender;
                    speakerComboBox.Items.Add(val);

                    // If no voice's VoiceInfo matches, no item is selected and Accept keeps
                    // failing until the user picks one.
                    if (voiceInfo.VoiceInfo.Equals(Options.Voice.VoiceInfo))
                        speakerComboBox.SelectedIndex = speakerComboBox.Items.Count - 1;
                }

                // set up the controls

                rateTrackBar.Value = Options.Rate;
                // Setting the text fires RateTextBoxTextChanged, which writes the same position
                // back to the bar. An Options.Rate outside 0–20 has already thrown on the line
                // above, because TrackBar.Value rejects out-of-range values and nothing here
                // catches it.
                rateTextBox.Text = (Options.Rate - 10).ToString(System.Globalization.CultureInfo.InvariantCulture);
                // Volume is set only through its text box; VolumTextBoxTextChanged then moves the
                // bar to half this value.
                volumTextBox.Text = Options.SpeechVolum.ToString(System.Globalization.CultureInfo.InvariantCulture);
                delayTextBox.Text = Options.DelayBtwSlides.ToString(System.Globalization.CultureInfo.InvariantCulture);
                widthImageTextBox.Text = Options.Size.Width.ToString(System.Globalization.CultureInfo.InvariantCulture);
                heightImageTextBox.Text = Options.Size.Height.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // NumericUpDown.Value throws for values outside 1–100, such as an unset bitrate of
                // 0, and the empty catch then keeps the initial 100.
                try{numericUpDownVideoBitrate.Value = Options.VideoBitrate;}
                catch{}
                
                // The chained assignment runs right to left and ends with the High box. Its
                // handler does nothing while every box is clear, so the size boxes keep the text
                // just loaded from Options.
                this.chekBoxHighVideoSize.Checked = this.checkBoxMediumVideoSize.Checked = this.checkBoxLowVideoSize.Checked = this.checkBoxHigh2.Checked = this.chekBoxHighestVideoSize.Checked = false;
                
                // Checking the matching box runs its handler, which rewrites the same width and
                // height. A size that matches no preset leaves all five boxes clear and the custom
                // size shown.
                if (Options.Size.Width == 960 && Options.Size.Height == 720)
                {
                    this.chekBoxHighVideoSize.Checked = true;
                }
                else if (Options.Size.Width == 640 && Options.Size.Height == 480)
                {
                    this.checkBoxMediumVideoSize.Checked = true;
                }
                else if (Options.Size.Width == 480 && Options.Size.Height == 320)
                {
                    this.checkBoxLowVideoSize.Checked = true;
                }
                else if (Options.Size.Width == 1920 && Options.Size.Height == 1080)
                {
                    this.chekBoxHighestVideoSize.Checked = true;
                }
                else if (Options.Size.Width == 1280 && Options.Size.Height == 720)
                {
                    this.checkBoxHigh2.Checked = true;
                }
               
            }

        /// <summary>
        /// Medium, Low, Highest and High2 each handle both CheckedChanged and CheckStateChanged, so
        /// a check runs the preset code twice, and the second pass writes the same values again.
        /// Boxes cleared here act only when checked, so no loop forms, except High's handler, which
        /// sees Medium checked and reapplies 640x480.
        /// </summary>
        private void checkBoxMediumVideoSize_CheckedChanged(object sender, EventArgs e)
        {

            if (this.checkBoxMediumVideoSize.Checked == true)
            {
                this.heightImageTextBox.Text = "480";
                this.widthImageTextBox.Text = "640";
                this.chekBoxHighVideoSize.Checked = false;
                this.checkBoxLowVideoSize.Checked = false;
                this.chekBoxHighestVideoSize.Checked = false;
                this.checkBoxHigh2.Checked = false;
            }

        }

        /// <summary>
        /// Low preset of 480x320; it mirrors the Medium handler.
        /// </summary>
        private void checkBoxLowVideoSize_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxLowVideoSize.Checked == true)
            {
                this.heightImageTextBox.Text = "320";
                this.widthImageTextBox.Text = "480";
                this.chekBoxHighVideoSize.Checked = false;
                this.checkBoxMediumVideoSize.Checked = false;
                this.chekBoxHighestVideoSize.Checked = false;
                this.checkBoxHigh2.Checked = false;
            }
        }

        /// <summary>
        /// Runs on the same click as checkBoxMediumVideoSize_CheckedChanged and applies the same
        /// 640x480 preset.
        /// </summary>
        private void checkBoxMediumVideoSize_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBoxMediumVideoSize.Checked == true)
            {
                this.heightImageTextBox.Text = "480";
                this.widthImageTextBox.Text = "640";
                this.chekBoxHighVideoSize.Checked = false;
                this.checkBoxLowVideoSize.Checked = false;
                this.chekBoxHighestVideoSize.Checked = false;
                this.checkBoxHigh2.Checked = false;
            }
        }
        /// <summary>
        /// Runs alongside checkBoxLowVideoSize_CheckedChanged with the same 480x320 preset.
        /// </summary>
        private void checkBoxLowVideoSize_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxLowVideoSize.Checked == true)
            {
                 this.heightImageTextBox.Text = "320";
                 this.widthImageTextBox.Text = "480";
                 this.chekBoxHighVideoSize.Checked = false;
                 this.checkBoxMediumVideoSize.Checked = false;
                 this.chekBoxHighestVideoSize.Checked = false;
                 this.checkBoxHigh2.Checked = false;
            }
        }

        /// <summary>
        /// Highest preset of 1920x1080; it also disables the size boxes, as the High handler does.
        /// </summary>
        private void chekBoxHighestVideoSize_CheckedChanged(object sender, EventArgs e)
        {
            if (chekBoxHighestVideoSize.Checked == true)
            {
                this.checkBoxHigh2.Checked = false;
                this.chekBoxHighVideoSize.Checked = false;
                this.checkBoxMediumVideoSize.Checked = false;
                this.checkBoxLowVideoSize.Checked = false;

                this.widthImageTextBox.Enabled = false;
                this.widthImageTextBox.Text = "1920";
                this.heightImageTextBox.Enabled = false;
                this.heightImageTextBox.Text = "1080";
            }
        }

        /// <summary>
        /// Second handler for the same click as chekBoxHighestVideoSize_CheckedChanged, with the
        /// same result.
        /// </summary>
        private void chekBoxHighestVideoSize_CheckStateChanged(object sender, EventArgs e)
        {
            if (chekBoxHighestVideoSize.Checked == true)
            {
                this.checkBoxHigh2.Checked = false;
                this.chekBoxHighVideoSize.Checked = false;
                this.checkBoxMediumVideoSize.Checked = false;
                this.checkBoxLowVideoSize.Checked = false;

                this.widthImageTextBox.Enabled = false;
                this.widthImageTextBox.Text = "1920";
                this.heightImageTextBox.Enabled = false;
                this.heightImageTextBox.Text = "1080";
            }
        }

        /// <summary>
        /// High2 preset of 1280x720, the same height as High but a different width.
        /// </summary>
        private void checkBoxHigh2_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBoxHigh2.Checked == true)
            {
                this.chekBoxHighestVideoSize.Checked = false;
                this.chekBoxHighVideoSize.Checked = false;
                this.checkBoxMediumVideoSize.Checked = false;
                this.checkBoxLowVideoSize.Checked = false;

                this.widthImageTextBox.Enabled = false;
                this.widthImageTextBox.Text = "1280";
                this.heightImageTextBox.Enabled = false;
                this.heightImageTextBox.Text = "720";
            }
        }

        /// <summary>
        /// Runs alongside checkBoxHigh2_CheckStateChanged with the identical 1280x720 preset.
        /// </summary>
        private void checkBoxHigh2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxHigh2.Checked == true)
            {
                this.chekBoxHighestVideoSize.Checked = false;
                this.chekBoxHighVideoSize.Checked = false;
                this.checkBoxMediumVideoSize.Checked = false;
                this.checkBoxLowVideoSize.Checked = false;

                this.widthImageTextBox.Enabled = false;
                this.widthImageTextBox.Text = "1280";
                this.heightImageTextBox.Enabled = false;
                this.heightImageTextBox.Text = "720";
            }
        }
    }
}
