using System;
using System.Drawing;

namespace RenraNix.Utilities.ColorUtilities
{
    /// <summary>
    /// Mutable ARGB holder that converts implicitly to System.Drawing.Color and explicitly back;
    /// the default instance is opaque white.
    /// </summary>
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        public ColorRGB()
        {
            R = 255;
            G = 255;
            B = 255;
            A = 255;
        }

        public ColorRGB(Color value)
        {
            R = value.R;
            G = value.G;
            B = value.B;
            A = value.A;
        }

        public static implicit operator Color(ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }

        ///<summary>
        /// Creates a new Color from hue, saturation, and luminosity values.
        ///</summary>
        ///<param name="H">Hue is a number between 0 and 1, 0 is red.</param>
        ///<param name="S">Saturation is a number between 0 to 1, 0 is grayscale.</param>
        ///<param name="L">Luminosity is a number between 0 to 1, 0 is dark.</param>
        ///<returns>Color object.</returns>

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1d);
        }
        ///<param name="H">Hue is a number between 0 and 1, 0 is red.</param>
        ///<param name="S">Saturation is a number between 0 to 1, 0 is gray line.</param>
        ///<param name="L">Luminosity is a number between 0 to 1, 0 is dark.</param>
        ///<param name="A">Transparency value between 0 and 1, all color visibility</param>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            // Only values above 1 are clamped; a negative alpha or an H, S or L outside 0..1
            // reaches Convert.ToByte and throws OverflowException.
            if (A > 1d)
                A = 1d;

            double q;
            double r = L;
            double g = L;
            double b = L;

            if (L <= 0.5)
                q = L * (1d + S);
            else
                q = L + S - (L * S);

            // When q is 0 (L = 0) the channels stay at L, giving black and avoiding the division
            // by q below.
            if (q > 0)
            {
                // p is the darkest channel and q the brightest; for L = 0.5, S = 1 this gives q =
                // 1, p = 0.
                double p = L + L - q;
                double d = (q - p) / q;

                // Hue is scaled to one of six 60-degree sectors; i picks the sector and f is the
                // position inside it, so H = 0.25 gives i = 1, f = 0.5.
                H *= 6;
                int i = (int)H;
                double f = H - i;
                double l = q * d * f;

                double t = p + l;
                double y = (q - l);

                switch (i)
                {
                    // H = 1 gives i = 6, the same hue as H = 0.
                    case 6:
                    case 0:
                        r = q;
                        g = t;
                        b = p;
                        break;

                    case 1:
                        r = y;
                        g = q;
                        b = p;
                        break;
                    case 2:

                        r = p;
                        g = q;
                        b = t;
                        break;
                    case 3:

                        r = p;
                        g = y;
                        b = q;
                        break;
                    case 4:

                        r = t;
                        g = p;
                        b = q;
                        break;
                    case 5:

                        r = q;
                        g = p;
                        b = y;
                        break;
                    // Only an H outside 0..1 can land here; the channels then stay grey at L.
                    default:
                        break;
                }
            }

            // Convert.ToByte rounds to nearest even, so 0.5 * 255 = 127.5 becomes 128.
            return new ColorRGB() { R = Convert.ToByte(r * 255d), G = Convert.ToByte(g * 255d), B = Convert.ToByte(b * 255d), A = Convert.ToByte(A * 255d) };
        }
        public float H
        {
            get
            {
                // Color.GetHue returns degrees 0..360, divided here to match the 0..1 hue that
                // FromHSL takes.
                return ((Color)this).GetHue() / 360;
            }
        }

        public float S
        {
            get
            {
                return ((Color)this).GetSaturation();
            }
        }

        public float L
        {
            get
            {
                // GetBrightness is the HSL lightness, so L matches the L argument of FromHSL.
                return ((Color)this).GetBrightness();
            }
        }
    }
}
