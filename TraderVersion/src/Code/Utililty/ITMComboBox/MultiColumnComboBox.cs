/*
 * A combo box whose drop-down shows every column of the bound list (for example user ID, user
 * name and full name of a client) side by side, with typed text completed from the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TraderVersion.Code.Utililty.ITMComboBox
{
    public class MultiColumnComboBox : ComboBox
    {
        /// <summary>
        /// Typing selects the first item whose text starts with what was typed.
        /// </summary>
        public bool AutoComplete { get; set; } = true;

        /// <summary>
        /// Typing opens the list.
        /// </summary>
        public bool AutoDropdown { get; set; }

        public Color BackColorEven { get; set; } = Color.White;
        public Color BackColorOdd { get; set; } = Color.White;

        /// <summary>
        /// ';'-separated columns to show, in order. Empty shows every column of the bound list.
        /// </summary>
        public string ColumnNames { get; set; } = "";

        /// <summary>
        /// ';'-separated widths in pixels, one per shown column ("0;75; 150"); 0 hides a column, and
        /// a column without a width gets ColumnWidthDefault.
        /// </summary>
        public string ColumnWidths { get; set; } = "";

        public int ColumnWidthDefault { get; set; } = 75;

        /// <summary>
        /// When set, LinkedTextBox shows this column of the selected item.
        /// </summary>
        public int LinkedColumnIndex { get; set; }

        public TextBox LinkedTextBox { get; set; }

        /// <summary>
        /// The selected item's value (ValueMember), or null while nothing is selected.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object GetValue
        {
            get { return SelectedIndex >= 0 ? SelectedValue : null; }
        }

        public MultiColumnComboBox()
        {
            DrawMode = DrawMode.OwnerDrawVariable;
        }

        private List<string> GetColumns()
        {
            List<string> columns = new List<string>();

            if (!string.IsNullOrEmpty(ColumnNames))
            {
                foreach (string name in ColumnNames.Split(';'))
                {
                    if (name.Trim().Length > 0)
                    {
                        columns.Add(name.Trim());
                    }
                }
            }
            else if (DataManager != null)
            {
                foreach (PropertyDescriptor p in DataManager.GetItemProperties())
                {
                    columns.Add(p.Name);
                }
            }

            return columns;
        }

        private int GetColumnWidth(int index)
        {
            string[] widths = (ColumnWidths ?? "").Split(';');
            int width;
            if (index < widths.Length && int.TryParse(widths[index].Trim(), out width))
            {
                return width;
            }
            return ColumnWidthDefault;
        }

        private string GetColumnText(object item, string column)
        {
            object value = FilterItemOnProperty(item, column);
            return value == null ? "" : Convert.ToString(value);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);

            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }

            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            Color back = selected ? SystemColors.Highlight : (e.Index % 2 == 0 ? BackColorEven : BackColorOdd);
            Color fore = selected ? SystemColors.HighlightText : ForeColor;

            using (Brush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }

            object item = Items[e.Index];
            List<string> columns = GetColumns();
            TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;

            // The edit part of the box shows the display text only.
            if (columns.Count == 0 || (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(item), Font, e.Bounds, fore, flags);
                return;
            }

            int x = e.Bounds.Left;
            for (int i = 0; i < columns.Count; i++)
            {
                int width = GetColumnWidth(i);
                if (width <= 0)
                {
                    continue;
                }

                Rectangle cell = new Rectangle(x, e.Bounds.Top, width, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, GetColumnText(item, columns[i]), Font, cell, fore, flags);
                x += width;

                using (Pen pen = new Pen(SystemColors.GrayText))
                {
                    e.Graphics.DrawLine(pen, x - 1, e.Bounds.Top, x - 1, e.Bounds.Bottom);
                }
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            int total = 0;
            List<string> columns = GetColumns();
            for (int i = 0; i < columns.Count; i++)
            {
                total += Math.Max(0, GetColumnWidth(i));
            }
            DropDownWidth = Math.Max(Width, total + SystemInformation.VerticalScrollBarWidth);

            base.OnDropDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (e.Handled || char.IsControl(e.KeyChar) || DropDownStyle == ComboBoxStyle.DropDownList)
            {
                return;
            }

            if (AutoDropdown && !DroppedDown)
            {
                DroppedDown = true;
            }

            if (AutoComplete)
            {
                string typed = Text.Substring(0, Math.Min(SelectionStart, Text.Length)) + e.KeyChar;
                int index = FindString(typed);
                if (index >= 0)
                {
                    SelectedIndex = index;
                    SelectionStart = typed.Length;
                    SelectionLength = Math.Max(0, Text.Length - typed.Length);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Text typed in full but not picked from the list still selects its item before the
        /// screen's own Leave handler runs.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (SelectedIndex < 0 && !string.IsNullOrEmpty(Text))
            {
                int index = FindStringExact(Text);
                if (index >= 0)
                {
                    SelectedIndex = index;
                }
            }

            base.OnLeave(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            if (LinkedTextBox != null)
            {
                List<string> columns = GetColumns();
                if (SelectedIndex < 0)
                {
                    LinkedTextBox.Text = "";
                }
                else if (LinkedColumnIndex >= 0 && LinkedColumnIndex < columns.Count)
                {
                    LinkedTextBox.Text = GetColumnText(SelectedItem, columns[LinkedColumnIndex]);
                }
            }
        }
    }
}
