using System;
using System.Drawing;
using System.Windows.Forms;

namespace TraderVersion.Code.Utililty.ITMComboBox
{
    /// <summary>
    /// Search dialog for a MultiColumnComboBox: lists the combo's items whose text contains what is
    /// typed; Enter or a double-click selects the chosen one in the combo and closes the dialog.
    /// </summary>
    public class FormSearch : Form
    {
        private MultiColumnComboBox combo;
        private TextBox txtSearch = new TextBox();
        private ListBox lstResult = new ListBox();

        public FormSearch(MultiColumnComboBox combo)
        {
            this.combo = combo;

            Text = "Search";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            KeyPreview = true;
            ClientSize = new Size(300, 300);

            txtSearch.Dock = DockStyle.Top;
            lstResult.Dock = DockStyle.Fill;
            Controls.Add(lstResult);
            Controls.Add(txtSearch);

            txtSearch.TextChanged += (s, e) => FillList();
            lstResult.DoubleClick += (s, e) => SelectAndClose();
            KeyDown += FormSearch_KeyDown;

            FillList();
        }

        private void FillList()
        {
            string text = txtSearch.Text.Trim().ToUpper();
            lstResult.BeginUpdate();
            lstResult.Items.Clear();
            for (int i = 0; i < combo.Items.Count; i++)
            {
                string itemText = combo.GetItemText(combo.Items[i]);
                if (text.Length == 0 || itemText.ToUpper().Contains(text))
                {
                    lstResult.Items.Add(new SearchItem(i, itemText));
                }
            }
            if (lstResult.Items.Count > 0)
            {
                lstResult.SelectedIndex = 0;
            }
            lstResult.EndUpdate();
        }

        private void SelectAndClose()
        {
            SearchItem item = lstResult.SelectedItem as SearchItem;
            if (item != null)
            {
                combo.SelectedIndex = item.Index;
                DialogResult = DialogResult.OK;
            }
            Close();
        }

        private void FormSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectAndClose();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Down && lstResult.SelectedIndex < lstResult.Items.Count - 1)
            {
                lstResult.SelectedIndex++;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up && lstResult.SelectedIndex > 0)
            {
                lstResult.SelectedIndex--;
                e.Handled = true;
            }
        }

        private class SearchItem
        {
            public int Index;
            public string Text;

            public SearchItem(int index, string text)
            {
                Index = index;
                Text = text;
            }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
