/*
 * Checks the resource class through reflection and direct reads: how many bitmap and icon
 * properties exist and their sizes, each address string exactly, and look-up under an overridden
 * culture. Culture is static shared state, so the culture test restores it in a finally block to
 * keep later reads on the default look-up.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Spiffy.Properties;
using Xunit;

namespace Spiffy.Tests
{
    public class ResourcesTests
    {
        // The values of the class's properties of type T, each read through its own getter, by name.
        private static Dictionary<string, T> ValuesOf<T>()
        {
            // Only non-public static properties are found, so a property made public would drop
            // out of the result and break the counts below.
            return typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(T))
                .ToDictionary(p => p.Name, p => (T)p.GetValue(null));
        }

        [Fact]
        public void EachBitmapPropertyLoadsItsEmbeddedBitmap()
        {
            var bitmaps = ValuesOf<Bitmap>();
            // The count matches the bitmap properties the example program prints, so adding or
            // removing an image means changing this number.
            Assert.Equal(31, bitmaps.Count);
            // The null-conditional makes a null bitmap fail as a size mismatch instead of throwing
            // inside the assertion.
            Assert.All(bitmaps, p => Assert.Equal(new Size(16, 16), p.Value?.Size));
        }

        [Fact]
        public void EachIconPropertyLoadsA32x32Icon()
        {
            var icons = ValuesOf<Icon>();
            // The count matches the six icon properties the example program prints.
            Assert.Equal(6, icons.Count);
            Assert.All(icons, p => Assert.Equal(new Size(32, 32), p.Value?.Size));
        }

        [Fact]
        public void EachAddressPropertyReturnsItsAddress()
        {
            Assert.Equal("https://mail.google.com/mail/", Resources.AppStringGmailURL);
            Assert.Equal("https://learn.microsoft.com/dotnet/standard/base-types/custom-date-and-time-format-strings", Resources.AppStringDateTimeInfoURL);
            Assert.Equal("https://www.example.com/", Resources.AppStringWebsiteURL);
            Assert.Equal("https://www.example.com/forum/", Resources.AppStringForumURL);
            Assert.Equal("https://www.example.com/donate/", Resources.AppStringDonateURL);
            Assert.Equal("mailto:mail@example.com", Resources.AppStringMailURL);
        }

        [Fact]
        public void CultureOverrideLooksUpThroughThatCultureAndFallsBackToNeutral()
        {
            var french = CultureInfo.GetCultureInfo("fr-FR");
            // Set before the try so that the finally block always has a culture to undo.
            Resources.Culture = french;
            try
            {
                Assert.Equal("https://www.example.com/", Resources.AppStringWebsiteURL);
                // The fallback is cached under the culture that the look-up asked for.
                Assert.NotNull(Resources.ResourceManager.GetResourceSet(french, false, false));
            }
            finally
            {
                // Null returns look-up to the default culture for tests that run afterwards.
                Resources.Culture = null;
            }
        }
    }
}
