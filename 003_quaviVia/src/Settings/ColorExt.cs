/*
 * Converts a six-digit hexadecimal RGB string into an opaque Color by splitting it into three
 * two-digit channels and turning each digit into its value through a private lookup.
 */
using System.Runtime.CompilerServices;
using System.Drawing;

namespace quaviVia.Settings
{
    /// <summary>
    /// Color extensions.
    /// </summary>
    public static class ColorExt
    {
        /// <summary>
        /// Get color from Hexadecimal value.
        /// </summary>
        /// <param name="color">Color.</param>
        /// <param name="astrHexString">Color value in Hex.</param>
        /// <returns>Color.</returns>
        public static Color GetHexaColor(this Color color, string astrHexString)
        {
            // The first six characters are read as RR, GG and BB, with no leading '#' expected; a
            // string shorter than six characters makes Substring throw, and anything after the
            // sixth character is ignored.
            string sRed = astrHexString.Substring(0, 2);
            string sGreen = astrHexString.Substring(2, 2);
            string sBlue = astrHexString.Substring(4, 2);
            string hexValue1 = sRed.Substring(0, 1);
            string hexValue2 = sRed.Substring(1, 1);
            string hexValue3 = sGreen.Substring(0, 1);
            string hexValue4 = sGreen.Substring(1, 1);
            string hexValue5 = sBlue.Substring(0, 1);
            string hexValue6 = sBlue.Substring(1, 1);

            int red, green, blue;
            int val1 = GetIntFromHex(hexValue1);
            int val2 = GetIntFromHex(hexValue2);
            int val3 = GetIntFromHex(hexValue3);
            int val4 = GetIntFromHex(hexValue4);
            int val5 = GetIntFromHex(hexValue5);
            int val6 = GetIntFromHex(hexValue6);

            // Each channel is the high digit times 16 plus the low digit, so "1E90FF" gives red
            // 16*1+14=30, green 16*9+0=144 and blue 16*15+15=255.
            red = 16 * val1 + val2;
            green = 16 * val3 + val4;
            blue = 16 * val5 + val6;

            Color result = Color.FromArgb(red, green, blue);
            return result;
        }

        private static int GetIntFromHex(string strHex)
        {
            // Only uppercase A to F are mapped here; any other character, lowercase letters
            // included, goes to int.Parse, which accepts a decimal digit and throws
            // FormatException otherwise.
            switch (strHex)
            {
                case "A": return 10;
                case "B": return 11;
                case "C": return 12;
                case "D": return 13;
                case "E": return 14;
                case "F": return 15;
            }
            return int.Parse(strHex);
        }
    }
}
