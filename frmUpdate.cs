using System.Windows.Forms;

namespace VideoBuilder
{
    /// <summary>
    /// Tells the user that version Program.UpdateVer is out; EncoDeco.CheckUpdate shows it.
    /// </summary>
    public partial class frmUpdate : Form
    {
        public frmUpdate()
        {
            InitializeComponent();
            messageLabel.Text = "A new version " + Program.UpdateVer + " is out.";
        }
    }
}
