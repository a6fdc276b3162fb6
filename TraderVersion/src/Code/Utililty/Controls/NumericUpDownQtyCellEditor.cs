/*
 * The order lists' in-grid editor for a quantity cell (lots or shares): a NumericUpDownQty over
 * the cell. The grid reads the decimal it holds on commit.
 */
using System;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Utililty.Controls.Custom;

namespace TraderVersion.Code.Utililty.Controls
{
    public class NumericUpDownQtyCellEditor : iGCellEditorBase
    {
        protected override Control CreateControl()
        {
            NumericUpDownQty num = new NumericUpDownQty();
            num.Maximum = 10000000000;
            num.ThousandsSeparator = true;
            num.TextAlign = HorizontalAlignment.Right;
            return num;
        }

        public override object Value
        {
            get { return ((NumericUpDown)Control).Value; }
            set { SetNumber((NumericUpDown)Control, value); }
        }

        /// <summary>
        /// Puts a cell's value (a number or its text, "1,250" included) into the box, kept within
        /// its range; anything unreadable shows as 0.
        /// </summary>
        internal static void SetNumber(NumericUpDown num, object value)
        {
            decimal d;
            if (value == null || !decimal.TryParse(Convert.ToString(value), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out d))
            {
                d = 0;
            }
            num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, d));
        }
    }
}
