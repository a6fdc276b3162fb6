/*
 * An amount of rupiah that writes itself out in Indonesian words ("terbilang"), as the cash
 * screens show under the amount entered: 1,250,000 gives "satu juta dua ratus lima puluh ribu
 * rupiah". Only the whole rupiah are written.
 */
using System;

namespace TraderVersion.Code.Utility
{
    public class Money
    {
        private static readonly string[] units = { "", "satu", "dua", "tiga", "empat", "lima", "enam", "tujuh", "delapan", "sembilan", "sepuluh", "sebelas" };

        private readonly decimal amount;

        public Money(decimal amount)
        {
            this.amount = amount;
        }

        public override string ToString()
        {
            long value = (long)Math.Floor(Math.Abs(amount));
            string words = value == 0 ? "nol" : Words(value);
            return (amount < 0 ? "minus " : "") + words + " rupiah";
        }

        private static string Words(long n)
        {
            if (n < 12) return units[n];
            if (n < 20) return units[n - 10] + " belas";
            if (n < 100) return Join(units[n / 10] + " puluh", n % 10);
            if (n < 200) return Join("seratus", n - 100);
            if (n < 1000) return Join(units[n / 100] + " ratus", n % 100);
            if (n < 2000) return Join("seribu", n - 1000);
            if (n < 1000000) return Join(Words(n / 1000) + " ribu", n % 1000);
            if (n < 1000000000) return Join(Words(n / 1000000) + " juta", n % 1000000);
            if (n < 1000000000000) return Join(Words(n / 1000000000) + " miliar", n % 1000000000);
            return Join(Words(n / 1000000000000) + " triliun", n % 1000000000000);
        }

        private static string Join(string head, long rest)
        {
            return rest == 0 ? head : head + " " + Words(rest);
        }
    }
}
