using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using PhoneStandIn;
using Xunit;

// Xamarin.Forms keeps the running app in static state, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AreaAndVolumeCalc.Tests
{
    /// <summary>
    /// Starts the app on the phone stand-in and works it as a user does, with its text commands.
    /// </summary>
    static class User
    {
        [ModuleInitializer]
        internal static void PrintNumbersInvariantly()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        public static Phone Start(out List<string> said, params string[] commands)
        {
            var phone = new Phone();
            said = commands.SelectMany(phone.Run).ToList();
            return phone;
        }

        /// <summary>
        /// Opens a page through a tab's lists (items split by '/'), types "placeholder = value"
        /// fields split by '|', taps the page's button and returns the screen.
        /// </summary>
        public static List<string> Calculate(out List<string> said, string tab, string items, string typed)
        {
            var commands = new List<string> { "tab " + tab };
            commands.AddRange(items.Split('/', System.StringSplitOptions.RemoveEmptyEntries).Select(item => "tap " + item));
            commands.AddRange(typed.Split('|').Select(field => "type " + field));
            var phone = Start(out said, commands.ToArray());
            var button = phone.Screen().Last(line => line.StartsWith("<"));
            said.AddRange(phone.Run("tap " + button.Trim('<', '>')));
            return phone.Screen();
        }

        /// <summary>
        /// Calculates as above and checks that the screen shows each of the lines.
        /// </summary>
        public static void Shows(string tab, string items, string typed, string[] shown)
        {
            var screen = Calculate(out _, tab, items, typed);
            Assert.All(shown, line => Assert.Contains(line, screen));
        }
    }
}
