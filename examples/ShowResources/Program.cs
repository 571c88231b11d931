/*
 * Prints each string, bitmap and icon resource as one "name: value" line, with the Show overload
 * picked by the static type of each property. Strings print as they are. Bitmaps and icons print
 * their pixel width and height. After the default-culture pass, it sets the shared static
 * Resources.Culture to fr-FR and reads one address again, to show the neutral value still
 * answering.
 */
using System;
using System.Drawing;
using System.Globalization;
using Spiffy.Properties;

namespace ShowResources
{
    // Prints every resource of Spiffy.Properties.Resources by name, as the program's own callers read them.
    internal static class Program
    {
        /// <summary>
        /// Overloads are bound at compile time by the property's declared type, so changing a
        /// resource from Bitmap to Icon silently routes it to another Show with no call edited.
        /// </summary>
        private static void Show(string name, string address) => Console.WriteLine($"{name}: {address}");

        private static void Show(string name, Bitmap bitmap) => Console.WriteLine($"{name}: {bitmap.Width}x{bitmap.Height}");

        private static void Show(string name, Icon icon) => Console.WriteLine($"{name}: {icon.Width}x{icon.Height}");

        private static void Main()
        {
            // nameof yields the property's identifier as written, so a renamed property relabels
            // its line without any string to update.
            Show(nameof(Resources.AppStringDateTimeInfoURL), Resources.AppStringDateTimeInfoURL);
            Show(nameof(Resources.AppStringDonateURL), Resources.AppStringDonateURL);
            Show(nameof(Resources.AppStringForumURL), Resources.AppStringForumURL);
            Show(nameof(Resources.AppStringGmailURL), Resources.AppStringGmailURL);
            Show(nameof(Resources.AppStringMailURL), Resources.AppStringMailURL);
            Show(nameof(Resources.AppStringWebsiteURL), Resources.AppStringWebsiteURL);

            // These all bind to the Bitmap overload; the tests expect each to be 16x16, so every
            // line should end in "16x16", e.g. "bug: 16x16".
            Show(nameof(Resources.application), Resources.application);
            Show(nameof(Resources.application_delete), Resources.application_delete);
            Show(nameof(Resources.application_get), Resources.application_get);
            Show(nameof(Resources.application_put), Resources.application_put);
            Show(nameof(Resources.bug), Resources.bug);
            Show(nameof(Resources.building), Resources.building);
            Show(nameof(Resources.clock_delete), Resources.clock_delete);
            Show(nameof(Resources.clock_play), Resources.clock_play);
            Show(nameof(Resources.clock_stop), Resources.clock_stop);
            Show(nameof(Resources.coins), Resources.coins);
            Show(nameof(Resources.color_swatch), Resources.color_swatch);
            Show(nameof(Resources.comments), Resources.comments);
            Show(nameof(Resources.delete), Resources.delete);
            Show(nameof(Resources.door_out), Resources.door_out);
            Show(nameof(Resources.email), Resources.email);
            Show(nameof(Resources.email_go), Resources.email_go);
            Show(nameof(Resources.group), Resources.group);
            Show(nameof(Resources.help), Resources.help);
            Show(nameof(Resources.house), Resources.house);
            Show(nameof(Resources.information), Resources.information);
            Show(nameof(Resources.lightbulb), Resources.lightbulb);
            Show(nameof(Resources.logo5641), Resources.logo5641);
            Show(nameof(Resources.magnifier), Resources.magnifier);
            Show(nameof(Resources.server), Resources.server);
            Show(nameof(Resources.server_link), Resources.server_link);
            Show(nameof(Resources.skin_default), Resources.skin_default);
            Show(nameof(Resources.star), Resources.star);
            Show(nameof(Resources.text_align_center), Resources.text_align_center);
            Show(nameof(Resources.text_bold), Resources.text_bold);
            Show(nameof(Resources.text_italic), Resources.text_italic);
            Show(nameof(Resources.wrench_orange), Resources.wrench_orange);

            // These bind to the Icon overload, and the tests expect each to print "32x32".
            Show(nameof(Resources.spiffy32x32), Resources.spiffy32x32);
            Show(nameof(Resources.spiffy32x32_blue), Resources.spiffy32x32_blue);
            Show(nameof(Resources.spiffy32x32_gray), Resources.spiffy32x32_gray);
            Show(nameof(Resources.spiffy32x32_purple), Resources.spiffy32x32_purple);
            Show(nameof(Resources.spiffy32x32_red), Resources.spiffy32x32_red);
            Show(nameof(Resources.spiffy32x32_starbig), Resources.spiffy32x32_starbig);

            // Culture is static, so this stays in effect for every later read in the process; it
            // comes after all other reads so that those use the culture in effect before it.
            Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
            Console.WriteLine($"Culture set to {Resources.Culture.Name}, no satellite resources: the neutral ones answer.");
            // Under fr-FR this should print the same address as the earlier default-culture read,
            // which is what the culture test asserts.
            Show(nameof(Resources.AppStringWebsiteURL), Resources.AppStringWebsiteURL);
        }
    }
}
