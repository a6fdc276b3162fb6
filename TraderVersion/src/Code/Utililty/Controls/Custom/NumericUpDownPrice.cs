using System;
using System.Windows.Forms;

namespace TraderVersion.Code.Utililty.Controls.Custom
{
    /// <summary>
    /// Price box whose up and down steps follow the exchange's price fractions, so every step
    /// lands on a valid price: below 200 by 1, below 500 by 2, below 2000 by 5, below 5000 by 10,
    /// and by 25 from 5000. A price between steps moves to the nearest valid one in that direction
    /// (503 goes up to 505 and down to 500). Increment is not used.
    /// </summary>
    public class NumericUpDownPrice : NumericUpDown
    {
        private static decimal GetPriceFraction(decimal price)
        {
            if (price < 200) return 1;
            if (price < 500) return 2;
            if (price < 2000) return 5;
            if (price < 5000) return 10;
            return 25;
        }

        public override void UpButton()
        {
            decimal fraction = GetPriceFraction(Value);
            decimal next = (Math.Floor(Value / fraction) + 1) * fraction;
            Value = Math.Min(Maximum, Math.Max(Minimum, next));
        }

        public override void DownButton()
        {
            // The step below a price is the one of the band just under it (500 goes down to 498).
            decimal fraction = GetPriceFraction(Value - 1);
            decimal next = (Math.Ceiling(Value / fraction) - 1) * fraction;
            Value = Math.Max(Minimum, Math.Min(Maximum, next));
        }
    }
}
