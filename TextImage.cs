/*
 * Bundles a picture, rich text, floating images and speech data into one unit and handles its own
 * serialization through ISerializable. The public constructor builds a fresh image and text box
 * from the inputs. GetObjectData writes named values. The deserializing constructor reads those
 * values back, collecting floating images under numbered keys until one is missing.
 */
using System;
using System.Collections.Generic;
using AlphaUtils;
using System.Drawing;
using System.Runtime.Serialization;
using System.Globalization;

namespace VideoBuilder {
    [Serializable]
    public struct TextImage : ISerializable {

        public Image Image;
        public TransparentRichTextBox TextBox;
        public bool HideText;
        public List<ImageControl> FloatingImages;
        public string PptText;
        public string SpeechFilename;

        public TextImage(
            Image img,
            TransparentRichTextBox txt,
            bool hideText,
            List<ImageControl> floatingImages,
            string pptText
        ) {

            // Copies the picture into a new Bitmap rather than keeping the caller's object.
            Image = img == null ? null : new Bitmap(img);

            // Only the RTF is copied into a new text box, so txt must not be null.
            TextBox = new TransparentRichTextBox();
            TextBox.Rtf = txt.Rtf;

            HideText = hideText;

            // A null list becomes empty so that GetObjectData can loop over it. A non-null list is
            // kept as given, not copied.
            FloatingImages = floatingImages == null ? new List<ImageControl>() : floatingImages;

            PptText = pptText;

            SpeechFilename = "";

        }
        #region ISerializable Members

        public TextImage(SerializationInfo info, StreamingContext ctxt) {
            Image = (Image)info.GetValue("Image", typeof(System.Drawing.Image));
            string text = (string)info.GetValue("Text", typeof(string));

            // Text wrapped in braces is loaded as RTF. Anything else is loaded as plain text.
            if (text.Trim().StartsWith("{") && text.Trim().EndsWith("}")) {
                TextBox = new TransparentRichTextBox();
                TextBox.Rtf = text;
            } else {
                TextBox = new TransparentRichTextBox();
                TextBox.Text = text;
            }

            HideText = (bool)info.GetValue("HideText", typeof(bool));
            PptText = (string)info.GetValue("PptText", typeof(string));


            FloatingImages = new List<ImageControl>();
            int index = 0;

            // Reads the three keys for index 0, 1, 2 and so on. The first index with any key
            // missing or unreadable throws, which ends the loop, so images after a gap in
            // numbering are dropped.
            while (true) {
                try {
                    var image_key = "floatingImage" + index.ToString(CultureInfo.InvariantCulture);
                    var location_key = "floatingImageLocation" + index.ToString(CultureInfo.InvariantCulture);
                    var size_key = "floatingImageSize" + index.ToString(CultureInfo.InvariantCulture);

                    var img = (Bitmap)info.GetValue(image_key, typeof(Bitmap));
                    var location = (Point)info.GetValue(location_key, typeof(Point));
                    var size = (Size)info.GetValue(size_key, typeof(Size));


                    var imgControl = new ImageControl();
                    imgControl.BackgroundImage = img;
                    imgControl.Location = location;
                    imgControl.Width = size.Width;
                    imgControl.Height = size.Height;

                    FloatingImages.Add(imgControl);

                } catch {
                    break;
                }
                index++;
            }

            SpeechFilename = "";
            // Stored data may lack this key; the name then stays empty.
            try {
                SpeechFilename = (string)info.GetValue("SpeechFilename", typeof(string));
            } catch {
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("Image", Image);
            // Always written as RTF, which the reader recognizes by its surrounding braces.
            info.AddValue("Text", TextBox.Rtf);
            info.AddValue("HideText", HideText);
            info.AddValue("PptText", PptText);
            // Writes keys numbered from 0 with no gaps, matching the reader's loop.
            for (int i = 0; i < FloatingImages.Count; i++) {
                var img = FloatingImages[i];
                info.AddValue("floatingImageLocation" + i, img.Location);
                info.AddValue("floatingImage" + i, img.BackgroundImage);
                info.AddValue("floatingImageSize" + i, img.Size);
            }


            info.AddValue("SpeechFilename", SpeechFilename);
        }

        #endregion
    }
}
