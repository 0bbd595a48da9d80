/*
 * Holds a color as four public byte channels and converts it implicitly to System.Drawing.Color
 * and explicitly back from it. FromHSLA builds a color from hue, saturation and lightness, while
 * the H, S and L properties read those values back through System.Drawing.Color.
 */
using System;
using System.Drawing;

namespace GarvoLio.Utilities.ColorUtilities
{
    /// <summary>
    /// Keeps the R, G, B and A values for a color description as bytes.
    /// </summary>
    public class ColorRGB
    {
        #region Public Variables
        public byte R;
        public byte G;
        public byte B;
        public byte A;
        #endregion

        #region Constructors
        /// <summary>
        /// A new instance with no arguments is opaque white, with every channel at 255.
        /// </summary>
        public ColorRGB()
        {
            R = 255;
            G = 255;
            B = 255;
            A = 255;
        }

        public ColorRGB(Color value)
        {
            this.R = value.R;
            this.G = value.G;
            this.B = value.B;
            this.A = value.A;
        }
        #endregion

        #region Public Operators
        /// <summary>
        /// The implicit conversion lets a ColorRGB be used wherever a Color is expected. The H, S
        /// and L properties rely on it.
        /// </summary>
        public static implicit operator Color(ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }
        #endregion

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0f);
        }

        /// <summary>
        /// All inputs are fractions from 0 to 1, and H covers the full hue circle. Only A above 1
        /// is clamped. Any channel whose value times 255 falls outside 0 to 255 makes
        /// Convert.ToByte throw OverflowException.
        /// </summary>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            if (A > 1.0f) A = 1.0f;
            
            double mR = L;
            double mG = L;
            double mB = L;
            
            // m2 is the largest channel value and m1 the smallest. When L is 0, m2 is 0 and all
            // channels stay at L, which gives black.
            double m2 = (L <= 0.5f) ? (L * (1.0f + S)) : (L + S - L * S);

            if (m2 > 0.0)
            {
                double m1 = L + L - m2;
                double m3 = (m2 - m1) / m2;

                // The hue circle is split into six sectors. degree picks the sector and fraction
                // is the position inside it. For H = 0, S = 1 and L = 0.5, m2 is 1, m1 is 0 and
                // degree is 0, so the result is red: 255, 0, 0.
                H *= 6;
                int degree = (int) H;
                double fraction = H - degree;

                double fM2MM1M3F = m2 * m3 * fraction;
                double vsf = m1 + fM2MM1M3F;
                double vdf = m2 - fM2MM1M3F;

                // H = 1 gives degree 6, which no case handles, so every channel stays at L and the
                // result is gray. With L = 0.5, Convert.ToByte rounds 127.5 to 128.
                switch (degree)
                {
                    case 0:
                        mR = m2;
                        mG = vsf;
                        mB = m1;
                        break;

                    case 1:
                        mR = vdf;
                        mG = m2;
                        mB = m1;
                        break;

                    case 2:
                        mR = m1;
                        mG = m2;
                        mB = vsf;
                        break;

                    case 3:
                        mR = m1;
                        mG = vdf;
                        mB = m2;
                        break;

                    case 4:
                        mR = vsf;
                        mG = m1;
                        mB = m2;
                        break;

                    case 5:
                        mR = m2;
                        mG = m1;
                        mB = vdf;
                        break;
                }
            }

            return new ColorRGB
                       {
                           R = Convert.ToByte(mR*255),
                           G = Convert.ToByte(mG*255),
                           B = Convert.ToByte(mB*255),
                           A = Convert.ToByte(A*255)
                       };
        }

        /// <summary>
        /// Divides the hue in degrees by 360 so that it matches the 0 to 1 range FromHSLA expects.
        /// Byte rounding means a round trip may not return exactly the same inputs.
        /// </summary>
        public float H
        {
            get
            {
                return ((System.Drawing.Color)this).GetHue() / 360f;
            }
        }

        public float S
        {
            get
            {
                return ((System.Drawing.Color)this).GetSaturation();
            }
        }

        /// <summary>
        /// GetBrightness returns HSL lightness, the same L that FromHSLA takes.
        /// </summary>
        public float L
        {
            get
            {
                return ((System.Drawing.Color)this).GetBrightness();
            }
        }
    }
}
