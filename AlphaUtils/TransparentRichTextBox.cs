using System.Windows.Forms;

namespace AlphaUtils {
    /// <summary>
    /// Rich text box for slide captions, drawn with a transparent background so the slide's picture
    /// shows through.
    /// </summary>
    public class TransparentRichTextBox : RichTextBox {

        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20; // WS_EX_TRANSPARENT
                return cp;
            }
        }
    }
}
