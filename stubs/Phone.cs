// Part of the phone stand-in: starts the real App on the console, shows its current screen as
// text and takes a user's taps and typing as text commands. The tests drive the app through it.
using System.Collections.Generic;
using System.Linq;
using AreaAndVolumeCalc;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneStandIn
{
    public class Phone
    {
        readonly App app;
        readonly TabbedPage tabs;
        readonly List<string> said = new List<string>();

        public Phone()
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
            app = new App();
            tabs = (TabbedPage)app.MainPage;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) =>
            {
                // An earlier phone in the same process hears the alerts of the app started last.
                if (Application.Current != app)
                    return;
                said.Add($"ALERT {alert.Title}: {alert.Message}");
                // Every alert is answered at once as if its cancel button were pressed, so
                // DisplayAlert's task ends with false; a real device waits for the user's choice.
                alert.SetResult(false);
            });
            Show();
        }

        NavigationPage Tab => (NavigationPage)tabs.CurrentPage;

        public Page CurrentPage => Tab.CurrentPage;

        /// <summary>
        /// Runs one command and returns what it said: alerts, or why the command did nothing.
        /// </summary>
        public List<string> Run(string command)
        {
            said.Clear();
            var words = command.Trim().Split(' ', 2);
            var rest = words.Length > 1 ? words[1].Trim() : "";
            switch (words[0])
            {
                case "tab": SelectTab(rest); break;
                case "tap": Tap(rest); break;
                case "type": Type(rest); break;
                case "back": Back(); break;
                default: said.Add($"unknown command: {command}"); break;
            }
            Show();
            return new List<string>(said);
        }

        /// <summary>
        /// The tabs with the current one marked, the page title, then the page's toolbar items,
        /// inputs, labels, buttons and list items in page order, a grid row to a line.
        /// </summary>
        public List<string> Screen()
        {
            var lines = new List<string>
            {
                "tabs: " + string.Join(" | ", tabs.Children.Select(t => t == tabs.CurrentPage ? $"*{t.Title}*" : t.Title)),
                "page: " + CurrentPage.Title,
            };
            lines.AddRange(CurrentPage.ToolbarItems.Select(item => $"<{item.Text}>"));
            lines.AddRange(Lines(CurrentPage));
            return lines.Select(line => line.TrimEnd()).Where(line => line.Length > 0).ToList();
        }

        // A platform enables each page it shows; only then are a page's alerts sent.
        void Show()
        {
            tabs.IsPlatformEnabled = true;
            Tab.IsPlatformEnabled = true;
            CurrentPage.IsPlatformEnabled = true;
        }

        void SelectTab(string title)
        {
            var tab = tabs.Children.FirstOrDefault(t => t.Title == title);
            if (tab == null)
                said.Add($"no tab: {title}");
            else
                tabs.CurrentPage = tab;
        }

        void Tap(string text)
        {
            var elements = Descendants(CurrentPage).ToList();
            foreach (var list in elements.OfType<SelectableItemsView>())
            {
                var item = list.ItemsSource?.Cast<object>().FirstOrDefault(i => i.ToString() == text);
                if (item != null)
                {
                    list.SelectedItem = item;
                    return;
                }
            }
            var button = elements.OfType<Button>().FirstOrDefault(b => b.Text == text);
            if (button != null)
            {
                ((IButtonController)button).SendClicked();
                return;
            }
            var toolbarItem = CurrentPage.ToolbarItems.FirstOrDefault(t => t.Text == text);
            if (toolbarItem != null)
                ((IMenuItemController)toolbarItem).Activate();
            else
                said.Add($"nothing to tap: {text}");
        }

        void Type(string text)
        {
            var equals = text.IndexOf('=');
            var placeholder = equals < 0 ? text : text.Substring(0, equals).Trim();
            var input = Descendants(CurrentPage).OfType<InputView>().FirstOrDefault(i => i.Placeholder == placeholder);
            if (equals < 0 || input == null)
                said.Add($"no field: {text}");
            else
                input.Text = text.Substring(equals + 1).Trim();
        }

        void Back()
        {
            if (Tab.Navigation.NavigationStack.Count > 1)
                Tab.PopAsync();
            else
                said.Add("nothing to go back to");
        }

        static IEnumerable<Element> Descendants(Element element)
        {
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                yield return child;
                foreach (var descendant in Descendants(child))
                    yield return descendant;
            }
        }

        static IEnumerable<string> Lines(Element element)
        {
            switch (element)
            {
                case InputView input:
                    return new[] { $"[{input.Placeholder}] {input.Text}" };
                case Button button:
                    return new[] { $"<{button.Text}>" };
                case Label label:
                    return new[] { label.Text?.Trim() ?? "" };
                case ItemsView list:
                    // Items are printed with ToString, not through the list's item template as a
                    // device would render them.
                    return (list.ItemsSource ?? new object[0]).Cast<object>().Select(item => $"- {item}");
                case Grid grid:
                    return grid.Children.GroupBy(Grid.GetRow).OrderBy(row => row.Key)
                        .Select(row => string.Join(" | ", row.OrderBy(Grid.GetColumn).SelectMany(Lines).Where(line => line.Length > 0)));
                default:
                    return ((IElementController)element).LogicalChildren.SelectMany(Lines);
            }
        }
    }
}
