/*
 * Builds the dialog in code on each call and blocks in ShowDialog until it closes. The text box is
 * read after ShowDialog returns but before the using block disposes the form, so the typed value
 * is still there. The three-argument overload starts the box empty.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TraderVersion.Code.Utililty
{
    /// <summary>
    /// A small modal prompt: one label, one text box, OK and Cancel. Returns the text typed, or ""
    /// when cancelled.
    /// </summary>
    public static class InputBox
    {
        public static string ShowInputBox(bool centerParent, string title, string prompt)
        {
            return ShowInputBox(centerParent, title, prompt, "");
        }

        public static string ShowInputBox(bool centerParent, string title, string prompt, string defaultValue)
        {
            using (Form form = new Form())
            {
                Label label = new Label();
                TextBox textBox = new TextBox();
                Button btnOk = new Button();
                Button btnCancel = new Button();

                form.Text = title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                // CenterParent places the dialog over its owner. ShowDialog is called without an
                // owner, so the active window is used as the owner.
                form.StartPosition = centerParent ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                form.ClientSize = new Size(260, 90);

                label.Text = prompt;
                label.SetBounds(10, 10, 240, 16);
                textBox.Text = defaultValue;
                textBox.SetBounds(10, 30, 240, 20);
                btnOk.Text = "OK";
                btnOk.DialogResult = DialogResult.OK;
                btnOk.SetBounds(94, 60, 75, 23);
                btnCancel.Text = "Cancel";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.SetBounds(175, 60, 75, 23);

                form.Controls.AddRange(new Control[] { label, textBox, btnOk, btnCancel });
                // Enter presses OK and Esc presses Cancel. Closing with the title-bar X also gives
                // Cancel, so that path returns "" too.
                form.AcceptButton = btnOk;
                form.CancelButton = btnCancel;

                // OK with an empty box also returns "", so callers cannot tell it apart from
                // Cancel.
                return form.ShowDialog() == DialogResult.OK ? textBox.Text : "";
            }
        }
    }
}
