using System.Windows.Forms;

namespace AlphaUtils {
    /// <summary>
    /// A picture floating over a slide: its BackgroundImage stretched over its Location and Size.
    /// </summary>
    public class ImageControl : Control {

        public ImageControl() {
            BackgroundImageLayout = ImageLayout.Stretch;
        }
    }
}
