/*
 * Builds a form with a caption, a top-docked title label and Yes/No buttons whose DialogResult
 * ends a ShowDialog call with that answer.
 */
using System.Windows.Forms;

namespace ZenneVio.RenmeVex.Controls
{
    public class FrmDialog : Form
    {
        public FrmDialog(string caption, string title, Utils.Common.MyDialogType dialogType)
        {
            Text = caption;
            Controls.Add(new Label { Text = title, Dock = DockStyle.Top });
            Controls.Add(new Button { Text = "Yes", DialogResult = DialogResult.Yes, Top = 40 });
            Controls.Add(new Button { Text = "No", DialogResult = DialogResult.No, Left = 80, Top = 40 });
        }
    }
}
