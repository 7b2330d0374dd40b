// Stand-in for the phone: no Android, iOS or Xamarin.Forms platform runs here. It starts the app's
// own App on the stand-in platform, tells what a page shows and sends taps to it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using WelraTor.AlsaNor.Shared;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Host
{
    public static class Phone
    {
        public static App Start()
        {
            Device.PlatformServices = new HostPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, HostSystemResources>();
            return new App();
        }

        public static Page CurrentPage(App app) => ((NavigationPage)app.MainPage).CurrentPage;

        /// <summary>
        /// The page's title, then each Label's and Button's text and each Image's name in tree
        /// order; a ListView gives a line per row, made through its ItemTemplate.
        /// </summary>
        public static string Show(Page page)
        {
            var text = new StringBuilder(page.Title).AppendLine();
            foreach (var line in Lines(page))
                text.Append("  ").AppendLine(line);
            return text.ToString();
        }

        static IEnumerable<string> Lines(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                yield break;
            if (element is Label label && !string.IsNullOrWhiteSpace(label.Text))
                yield return label.Text.Trim();
            else if (element is Button button)
                yield return "[" + button.Text + "]";
            else if (element is Image image && image.Source is FileImageSource file)
                yield return "(" + file.File + ")";
            else if (element is ListView list)
            {
                foreach (var item in list.ItemsSource ?? Array.Empty<object>())
                {
                    var cell = (ViewCell)list.ItemTemplate.CreateContent();
                    cell.BindingContext = item;
                    yield return "- " + string.Join("  ", Lines(cell.View));
                }
                yield break;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                foreach (var line in Lines(child))
                    yield return line;
        }

        /// <summary>
        /// Clicks the Button whose text is target, else taps the view with a TapGestureRecognizer
        /// whose Label text starts with target, then runs what the app hands to the main thread
        /// until no list is refreshing. False where nothing matches.
        /// </summary>
        public static bool Tap(Page page, string target)
        {
            var previous = SynchronizationContext.Current;
            var mainThread = new MainThread();
            SynchronizationContext.SetSynchronizationContext(mainThread);
            try
            {
                var sent = Send(page, target);
                mainThread.RunUntil(() => !Tree(Application.Current.MainPage).OfType<ListView>().Any(l => l.IsRefreshing));
                return sent;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        static bool Send(Page page, string target)
        {
            var views = Tree(page).OfType<View>().ToList();
            var button = views.OfType<Button>().FirstOrDefault(b => b.Text == target);
            if (button != null)
            {
                button.SendClicked();
                return true;
            }
            foreach (var view in views)
            {
                var tap = view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                if (tap != null && Tree(view).OfType<Label>().Any(l => l.Text != null && l.Text.StartsWith(target)))
                {
                    tap.SendTapped(view);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Queues what the app hands to the main thread and runs it on the tapping thread, so that
        /// an exception in a tap's async handler comes out of the tap, as it would end the app on a
        /// phone.
        /// </summary>
        class MainThread : SynchronizationContext
        {
            readonly BlockingCollection<(SendOrPostCallback, object)> _queue = new BlockingCollection<(SendOrPostCallback, object)>();

            public override void Post(SendOrPostCallback callback, object state) => _queue.Add((callback, state));

            public void RunUntil(Func<bool> settled)
            {
                while (_queue.Count > 0 || !settled())
                    if (_queue.TryTake(out var work, 100))
                        work.Item1(work.Item2);
            }
        }

        static IEnumerable<Element> Tree(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Tree));
    }
}
