/*
 * A small dialog asks whether to download a new version. Each button sets the form's DialogResult
 * and closes it, and Enter and Escape trigger Download and Cancel.
 */
using System.Windows.Forms;
namespace C5.Framework.Client.Updater
{
    public class DownloadConfirmForm : Form
    {
        public DownloadConfirmForm()
        {
            Text = "Download update";
            Controls.Add(new Label { Text = "A new version is available. Download it now?", AutoSize = true, Left = 12, Top = 12 });
            AcceptButton = AddButton("Download", DialogResult.OK, 12);
            CancelButton = AddButton("Cancel", DialogResult.Cancel, 100);
        }

        /// <summary>
        /// Both buttons sit on one row at Top 48, with left giving the horizontal position (12 and
        /// 100).
        /// </summary>
        private Button AddButton(string text, DialogResult result, int left)
        {
            Button button = new Button { Text = text, DialogResult = result, Left = left, Top = 48 };
            // The explicit Close also ends the form when it is shown non-modally.
            button.Click += (sender, e) => Close();
            Controls.Add(button);
            return button;
        }
    }
}
