using System.Windows.Forms;

namespace TraderVersion.Code.Utililty.Controls.Custom
{
    /// <summary>
    /// Quantity box of the order forms, in whole lots.
    /// </summary>
    public class NumericUpDownQty : NumericUpDown
    {
    }
}
