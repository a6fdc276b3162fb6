/*
 * The order lists' in-grid editor for a price cell: a NumericUpDownPrice over the cell, so the
 * arrows step by the exchange's price fractions. The grid reads the decimal it holds on commit.
 */
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Utililty.Controls.Custom;

namespace TraderVersion.Code.Utililty.Controls
{
    public class NumericUpDownPriceCellEditor : iGCellEditorBase
    {
        protected override Control CreateControl()
        {
            NumericUpDownPrice num = new NumericUpDownPrice();
            num.Maximum = 10000000;
            num.ThousandsSeparator = true;
            num.TextAlign = HorizontalAlignment.Right;
            return num;
        }

        public override object Value
        {
            get { return ((NumericUpDown)Control).Value; }
            set { NumericUpDownQtyCellEditor.SetNumber((NumericUpDown)Control, value); }
        }
    }
}
