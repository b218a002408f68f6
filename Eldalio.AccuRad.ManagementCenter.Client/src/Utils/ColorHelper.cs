/*
 * Turns hex color text into WPF colors and scales colors brighter or darker, clamping each channel
 * to 0-255.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Media;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils
{
    public static class ColorHelper
    {
        /// <summary>
        /// Only letters and digits are kept, so "#FF8000" parses as 0xFF8000 and gives R 255, G
        /// 128, B 0. Bits above the low 24 are dropped, and empty or non-hex text gives black.
        /// </summary>
        public static Color ParseColor(string s)
        {
            var sb = new StringBuilder();
            foreach (var c in s)
            {
                if (char.IsLetterOrDigit(c))
                    sb.Append(c);
            }

            if (uint.TryParse(sb.ToString(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint code))
                return Color.FromRgb((byte)((code >> 16) & 0xff), (byte)((code >> 8) & 0xff), (byte)(code & 0xff));

            return Colors.Black;
        }

        public static Color Ligther(Color color)
        {
            return Multiply(color, 1.3);
        }

        public static Color Darker(Color color)
        {
            return Multiply(color, 0.7);
        }

        public static Color Multiply(Color color, double factor)
        {
            // 200 * 1.3 = 260 is clamped to 255, and 99 * 1.3 = 128.7 is cut to 128 by the byte
            // cast. Alpha is kept as it is.
            double r = Math.Min(255, Math.Max(0, (color.R * factor)));
            double g = Math.Min(255, Math.Max(0, (color.G * factor)));
            double b = Math.Min(255, Math.Max(0, (color.B * factor)));
            return Color.FromArgb(color.A, (byte)r, (byte)g, (byte)b);
        }
    }
}
