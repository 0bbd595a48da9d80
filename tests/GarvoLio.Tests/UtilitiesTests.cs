/*
 * Checks ConfigAppDomain, which keeps settings as named data slots of the current AppDomain, and
 * ColorRGB's conversion between HSL and RGB. The AppDomain is shared by every test, so
 * ConfigAppDomainTests.Dispose empties the product, sub-product and help-URL slots it fills.
 */
using System;
using System.Drawing;
using System.IO;
using GarvoLio.ProgressBar;
using GarvoLio.Utilities.AppDomainUtils;
using GarvoLio.Utilities.ColorUtilities;
using ValviRex;
using Xunit;
using static GarvoLio.Utilities.AppDomainUtils.ApplicationData;

namespace GarvoLio.Tests
{
    public class ConfigAppDomainTests : IDisposable
    {
        public void Dispose()
        {
            // Setting a slot to null drops its value. The language, desired-language and
            // library-path slots are not cleared here.
            foreach (var key in new[] { "ApplicationData_ProductSip40", "ApplicationData_SubProductSip40", "ApplicationData_SubProductSip40CLT", "PelreLiaRevitBidExtentionsSip40.HelpURL", "G1HelpUrl" })
                AppDomain.CurrentDomain.SetData(key, null);
        }

        [Fact]
        public void InitAppDomainStoresTheSettingsAndTheChecksReadThem()
        {
            // InitAppDomain clears the active function set just before, stores the language and
            // takes the fifth argument as the display name.
            ConfigAppDomain.SetActiveFunction("Framing");
            ConfigAppDomain.InitAppDomain("de", "Product", "CLT", "", "Wall Tool");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsSip40.LocalizationLanguage", ""));
            Assert.Equal("Wall Tool", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            // After initialisation the progress cancel button is hidden, and the CLT sub-product
            // counts as wood framing CLT.
            Assert.False(Progress.CancelButtonVisible);
            Assert.True(ConfigAppDomain.IsWoodFramingClt());
            Assert.False(ConfigAppDomain.IsSmartDocumentation());
            ConfigAppDomain.ShowHelp();

            // OAK passes the combined wood-framing-or-documentation check, but FRAME does not.
            ConfigAppDomain.InitAppDomain("en", "Product", "OAK", "");
            Assert.True(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            ConfigAppDomain.InitAppDomain("en", "Product", "FRAME", "");
            Assert.False(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            // Both documentation and CLT checks read this slot, so writing DOCUMENTATION flips
            // them.
            ConfigAppDomain.SetValue("ApplicationData_SubProductSip40CLT", "DOCUMENTATION");
            Assert.True(ConfigAppDomain.IsSmartDocumentation());
            Assert.False(ConfigAppDomain.IsWoodFramingClt());
        }

        [Fact]
        public void HelpAdressComesFromTheComponentsAppGuid()
        {
            // The fourth argument is stored as the help URL.
            ConfigAppDomain.InitAppDomain("en", "Product", "", "https://help.invalid/");
            Assert.Equal("https://help.invalid/", ConfigAppDomain.GetHelpUrl());

            var component = new Component();
            // An empty address comes back when the component has no AppGuid, when the
            // <AppGuid>HelpUrl slot is unset, or when the component is null.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));
            component.Parameters.Add(new ComponentParameter { Key = "AppGuid", Value = "G1" });
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));
            ConfigAppDomain.SetValue("G1HelpUrl", "https://help.invalid/g1");
            Assert.Equal("https://help.invalid/g1", ConfigAppDomain.GetHelpAdress(component));
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(null));
        }

        [Fact]
        public void LanguageAndLibraryPathsHaveTheirDefaults()
        {
            Assert.Equal("tools4revit", ConfigAppDomain.GetComponentName());
            // After a blank language is stored, "en" is returned rather than the passed default
            // "xx".
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));
            ConfigAppDomain.SetDesiredLanguage("fr");
            Assert.Equal("fr", ConfigAppDomain.GetDesiredLanguage());

            ConfigAppDomain.SetComponentLibaryPath("/lib");
            ConfigAppDomain.SetComponentLibaryPathDomain("/domain");
            Assert.Equal("/lib", ConfigAppDomain.GetComponentLibaryPath());
            Assert.Equal("/domain", ConfigAppDomain.GetComponentLibaryPathDomain());
        }
    }

    public class ColorRGBTests
    {
        [Fact]
        public void HslConvertsToRgbAndBack()
        {
            // Hue is a fraction of a turn with alpha defaulting to 255. Hue 1/3 is green, and
            // alpha 0.5 rounds to 128.
            ColorRGB red = ColorRGB.FromHSL(0, 1, 0.5);
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), (Color)red);
            ColorRGB green = ColorRGB.FromHSLA(1.0 / 3, 1, 0.5, 0.5);
            Assert.Equal((0, 255, 0, 128), (green.R, green.G, green.B, green.A));
            Assert.Equal(2f / 3, ColorRGB.FromHSL(2.0 / 3, 1, 0.25).H, 3);

            // Converting from Color keeps the alpha of 10. Pure blue reads back with saturation 1
            // and lightness 0.5.
            var back = (ColorRGB)Color.FromArgb(10, 0, 0, 255);
            Assert.Equal((0f, 0.5f), (back.S - 1f, back.L));
            Assert.Equal(10, back.A);
        }

        [Fact]
        public void HueOutsideOneTurnGivesGreyAndNegativeAlphaThrows()
        {
            // Hue 1.0, a full turn, does not wrap to red and gives grey 128. Lightness 0 gives
            // black at any hue.
            ColorRGB grey = ColorRGB.FromHSL(1.0, 1, 0.5);
            Assert.Equal((128, 128, 128), (grey.R, grey.G, grey.B));
            ColorRGB black = ColorRGB.FromHSL(0.5, 1, 0);
            Assert.Equal((0, 0, 0), (black.R, black.G, black.B));
            // A negative alpha throws OverflowException, while an alpha of 3 is capped at 255.
            Assert.Throws<OverflowException>(() => ColorRGB.FromHSLA(0, 1, 0.5, -1));
            Assert.Equal(255, ColorRGB.FromHSLA(0, 1, 0.5, 3).A);
        }
    }
}
