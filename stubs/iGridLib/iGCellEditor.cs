// Stand-in for the outside grid library EvteRio.Windows.iGridLib: the cell editor base. The grid
// shows an editor's control over the cell being edited; the client derives its numeric editors
// from iGCellEditorBase, and the grid's own text editor is one too.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib
{
    /// <summary>
    /// A cell editor. The grid calls StartEdit when an edit begins, reads Value when the user
    /// commits (Enter, or leaving the control) and calls EndEdit when the edit ends either way
    /// (Escape cancels). A derived editor overrides CreateControl to supply its control (for
    /// example a NumericUpDown) and Value to read and write it; the rest has working defaults.
    /// </summary>
    public abstract class iGCellEditorBase
    {
        private Control fControl;

        protected iGCellEditorBase() { }

        /// <summary>The grid and cell being edited (null when no edit is running).</summary>
        public iGrid Grid { get; private set; }
        public iGCell Cell { get; private set; }
        public bool IsEditing { get { return Cell != null; } }

        /// <summary>The editor's control, created by CreateControl on first use.</summary>
        public Control Control
        {
            get
            {
                if (fControl == null)
                {
                    fControl = CreateControl();
                    fControl.Visible = false;
                    fControl.Leave += delegate { if (IsEditing) Commit(); };
                }
                return fControl;
            }
        }

        /// <summary>Creates the control shown over the cell; the default is a plain text box.</summary>
        protected virtual Control CreateControl()
        {
            TextBox box = new TextBox();
            box.BorderStyle = BorderStyle.FixedSingle;
            return box;
        }

        /// <summary>The value in the control. The default reads and writes Control.Text; the grid
        /// converts what it returns to the type of the cell's value before committing.</summary>
        public virtual object Value
        {
            get { return Control.Text; }
            set { Control.Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        /// <summary>Shows the control over <paramref name="bounds"/> (grid client coordinates)
        /// holding <paramref name="value"/>, and gives it the focus.</summary>
        public virtual void StartEdit(iGrid grid, iGCell cell, Rectangle bounds, object value)
        {
            Grid = grid;
            Cell = cell;
            Control c = Control;
            if (c.Parent != grid) grid.Controls.Add(c);
            c.Font = grid.Font;
            SetBounds(bounds);
            Value = value;
            c.Visible = true;
            c.BringToFront();
            c.Focus();
            TextBoxBase tb = c as TextBoxBase;
            if (tb != null) tb.SelectAll();
        }

        /// <summary>Places the control; the default fills the cell.</summary>
        public virtual void SetBounds(Rectangle bounds)
        {
            Control.Bounds = bounds;
        }

        /// <summary>Hides the control after a commit or a cancel.</summary>
        public virtual void EndEdit()
        {
            iGrid grid = Grid;
            Cell = null;
            Grid = null;
            if (fControl != null)
            {
                bool hadFocus = fControl.ContainsFocus;
                fControl.Visible = false;
                if (hadFocus && grid != null) grid.Focus();
            }
        }

        /// <summary>Called by the grid for keys pressed in the control; return true when handled.
        /// The default commits on Enter and cancels on Escape.</summary>
        public virtual bool ProcessKey(Keys keyData)
        {
            if (keyData == Keys.Enter) { Commit(); return true; }
            if (keyData == Keys.Escape) { Cancel(); return true; }
            return false;
        }

        /// <summary>Ends the edit and writes Value to the cell (through BeforeCommitEdit).</summary>
        protected void Commit()
        {
            if (Grid != null) Grid.CommitEdit();
        }

        /// <summary>Ends the edit and keeps the cell's value.</summary>
        protected void Cancel()
        {
            if (Grid != null) Grid.CancelEdit();
        }
    }

    /// <summary>The grid's own editor for cells without a CustomEditor.</summary>
    internal sealed class iGTextBoxCellEditor : iGCellEditorBase
    {
    }
}
