using System.Windows.Forms;

namespace BelreTro
{
    /// <summary>
    /// Asks for one name. The caller hooks moreButton, which adds the name and keeps the dialog
    /// open; Enter in the text box does the same, or closes with OK when moreButton is hidden.
    /// </summary>
    public partial class AddSourceForm : Form
    {
        /// <summary>
        /// Set while an error box is shown over the dialog: the Enter that closes the box lifts
        /// its key over the text box and must not be taken as a new entry.
        /// </summary>
        private bool msgBoxShowing = false;

        public AddSourceForm(string title)
        {
            InitializeComponent();
            Text = title;
        }

        public void setMsgBoxShowing()
        {
            msgBoxShowing = true;
        }

        private void sourceNameTB_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // This Enter was pressed in the text box, so its key-up is an entry.
            msgBoxShowing = false;
            e.SuppressKeyPress = true;
        }

        private void sourceNameTB_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            if (msgBoxShowing)
            {
                msgBoxShowing = false;
                return;
            }
            if (moreButton.Visible)
                moreButton.PerformClick();
            else
                DialogResult = DialogResult.OK;
        }
    }
}
