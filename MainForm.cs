/*
 * Keeps the video's slides and options and edits them through modal dialogs. The search dialog's
 * selected pictures either become new slides or are written as numbered PNG files. The options
 * dialog replaces Options when accepted, while the soundtrack dialog sets only its four sound
 * fields on it. Save and open write and read Slides as a TextImage array with a BinaryFormatter.
 * Slides is the shared state, and this form calls ShowSlides after each change it makes to it, so
 * the list box shows the same pictures in the same order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using AlphaUtils;

namespace VideoBuilder
{
    /// <summary>
    /// Main window: the slides of the video and its options, and the dialogs that change them.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// VideoOptions is a struct held in a field, so SoundtrackButtonClick can set its members
        /// in place. Each dialog built from it gets its own copy, which changes nothing here until
        /// it is copied back.
        /// </summary>
        public VideoOptions Options;
        public List<TextImage> Slides = new List<TextImage>();

        public MainForm()
        {
            InitializeComponent();

            // default options
            using (OptionsForm defaults = new OptionsForm())
            {
                // The defaults are whatever a fresh options dialog holds, for example a 960 by 720
                // frame. The dialog is only read and never shown.
                Options = defaults.Options;
            }
        }

        /// <summary>
        /// The selected pictures become slides with an empty caption, or PNG files in a folder
        /// that the user chooses.
        /// </summary>
        private void SearchImagesButtonClick(object sender, EventArgs e)
        {
            using (SearchImagesForm search = new SearchImagesForm())
            {
                if (search.ShowDialog(this) != DialogResult.OK) return;

                List<Bitmap> images = search.SelectedImages;
                if (search.SelectedImagesOutput == SearchImagesForm.ImagesOutput.CreateSlides)
                {
                    foreach (Bitmap image in images)
                    {
                        // Each slide gets this picture, a new empty caption box, its caption not
                        // hidden, null for the floating images, and empty notes.
                        Slides.Add(new TextImage(image, new TransparentRichTextBox(), false, null, ""));
                    }
                    ShowSlides();
                    return;
                }

                using (FolderBrowserDialog folder = new FolderBrowserDialog())
                {
                    if (folder.ShowDialog(this) != DialogResult.OK) return;
                    for (int i = 0; i < images.Count; i++)
                    {
                        // Files are numbered from 1 in selection order, so the third picture goes
                        // to image3.png in the chosen folder.
                        images[i].Save(Path.Combine(folder.SelectedPath, "image" + (i + 1) + ".png"), ImageFormat.Png);
                    }
                }
            }
        }

        private void OptionsButtonClick(object sender, EventArgs e)
        {
            using (OptionsForm optionsForm = new OptionsForm(Options))
            {
                optionsForm.ShowDialog(this);
                // The dialog's result is not checked; only OptionsAccepeted decides, so closing
                // the window any other way keeps the old Options.
                if (optionsForm.OptionsAccepeted)
                    Options = optionsForm.Options;
            }
        }

        private void SoundtrackButtonClick(object sender, EventArgs e)
        {
            using (BgMusicForm bgMusic = new BgMusicForm(Options))
            {
                bgMusic.ShowDialog(this);
                // Voice, rate, size and the other options keep their values; only these four are
                // taken from the dialog.
                if (bgMusic.AcceptButtonClicked)
                {
                    Options.BgSoundFile = bgMusic.SoundFile;
                    Options.SpeechVolum = bgMusic.SpeechVolum;
                    Options.SoundVolum = bgMusic.SoundVolum;
                    Options.RepeatSound = bgMusic.RepeatSound;
                }
            }
        }

        private void SaveButtonClick(object sender, EventArgs e)
        {
            using (SaveFileDialog save = new SaveFileDialog { Filter = "Slides|*.slides|All Files|*.*" })
            {
                if (save.ShowDialog(this) == DialogResult.OK)
                    SaveSlides(save.FileName);
            }
        }

        private void OpenButtonClick(object sender, EventArgs e)
        {
            using (OpenFileDialog open = new OpenFileDialog { Filter = "Slides|*.slides|All Files|*.*" })
            {
                if (open.ShowDialog(this) == DialogResult.OK)
                    OpenSlides(open.FileName);
            }
        }

        /// <summary>
        /// Slides are written as an array with a BinaryFormatter, through TextImage's
        /// ISerializable; a List would also write its empty spare slots, which can't be read back.
        /// </summary>
        public void SaveSlides(string fileName)
        {
            try
            {
                using (FileStream stream = File.Create(fileName))
                {
                    new BinaryFormatter().Serialize(stream, Slides.ToArray());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("error occured " + ex.Message);
            }
        }

        /// <summary>
        /// The slides on screen stay when the file can't be read as slides.
        /// </summary>
        public void OpenSlides(string fileName)
        {
            try
            {
                using (FileStream stream = File.OpenRead(fileName))
                {
                    // If reading fails or the object is not a TextImage array, the exception comes
                    // before the assignment, so Slides and the list box keep the old slides.
                    Slides = new List<TextImage>((TextImage[])new BinaryFormatter().Deserialize(stream));
                }
                ShowSlides();
            }
            catch (Exception ex)
            {
                MessageBox.Show("error occured " + ex.Message);
            }
        }

        private void ShowSlides()
        {
            // Cleared first, so showing the slides again after an open replaces the rows instead
            // of adding to them.
            slidesListBox.Items.Clear();
            foreach (TextImage slide in Slides)
            {
                // Each row holds the slide's Image object itself, which ImageListBox draws.
                slidesListBox.Items.Add(slide.Image);
            }
        }
    }
}
