using System.Globalization;

namespace ArzWeb
{
    public class GeneralRoutinClass
    {
        // Rials in one toman.
        public int Toman = 10;

        // Reads a whole number written with thousands commas, such as "45,678,900".
        public int ToInt32(string num)
        {
            return int.Parse(num, NumberStyles.AllowThousands, CultureInfo.InvariantCulture);
        }

        // Writes num with dec decimals, grouped by sep when group is set, in Persian digits when
        // farsi is set, padded with spaces to len characters on the left when right is set.
        public string numspaceFarsi(string num, int len, int dec, bool group, bool right, string sep, bool farsi, bool reserved)
        {
            NumberFormatInfo nf = new NumberFormatInfo();
            nf.NumberGroupSeparator = sep;
            string s = decimal.Parse(num, CultureInfo.InvariantCulture).ToString((group ? "N" : "F") + dec, nf);
            if (farsi)
            {
                for (int d = 0; d < 10; d++) { s = s.Replace((char)('0' + d), (char)('\u06F0' + d)); }
            }
            return right ? s.PadLeft(len) : s.PadRight(len);
        }
    }
}
