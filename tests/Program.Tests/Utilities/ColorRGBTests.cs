/*
 * Checks conversions between HSL(A) values in the range 0 to 1 and System.Drawing colours, in both
 * directions.
 */
using System.Drawing;
using RenraNix.Utilities.ColorUtilities;
using Xunit;

namespace Program.Tests.Utilities
{
    public class ColorRGBTests
    {
        [Fact]
        public void FromHSL_ConvertsToColorAndBack()
        {
            Color red = ColorRGB.FromHSL(0, 1, 0.5);
            Assert.Equal(Color.FromArgb(255, 255, 0, 0).ToArgb(), red.ToArgb());
            // An alpha of 2 lies above the 0 to 1 range and comes out as 255.
            Assert.Equal(255, ColorRGB.FromHSLA(0, 1, 0.5, 2).A);

            // The cast reads HSL from a colour: blue sits at two thirds of the hue circle, with
            // full saturation and half luminosity, and its alpha is kept.
            ColorRGB blue = (ColorRGB)Color.FromArgb(128, 0, 0, 255);
            Assert.Equal(128, blue.A);
            Assert.Equal(2 / 3f, blue.H, 3);
            Assert.Equal(1f, blue.S, 3);
            Assert.Equal(0.5f, blue.L, 3);
        }

        [Theory]
        [InlineData(0, 255, 51, 0)]
        [InlineData(1, 204, 255, 0)]
        [InlineData(2, 0, 255, 51)]
        [InlineData(3, 0, 204, 255)]
        [InlineData(4, 51, 0, 255)]
        [InlineData(5, 255, 0, 204)]
        public void FromHSL_GivesTheChannelsOfEachHueSector(int sector, int r, int g, int b)
        {
            // The hue lies 0.2 into each sixth of the circle: in sector 0 green rises to 0.2 × 255
            // = 51, and in sector 1 red falls to 0.8 × 255 = 204.
            ColorRGB color = ColorRGB.FromHSL((sector + 0.2) / 6, 1, 0.5);

            Assert.Equal(new[] { r, g, b }, new int[] { color.R, color.G, color.B });
        }

        [Fact]
        public void FromHSL_WithZeroLuminosity_IsBlack()
        {
            // Zero luminosity gives opaque black whatever the hue and saturation.
            Color color = ColorRGB.FromHSL(0.3, 1, 0);

            Assert.Equal(Color.FromArgb(255, 0, 0, 0).ToArgb(), color.ToArgb());
        }
    }
}
