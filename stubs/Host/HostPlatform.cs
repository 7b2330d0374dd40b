// Stand-in for the phone's Xamarin.Forms platform, which does not run here: the platform services
// that Xamarin.Forms asks for, as plain as the app's calls allow. Nothing is drawn.
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Host
{
    public class HostPlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;

        public string RuntimePlatform => "Host";

        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

        /// <summary>
        /// Runs the action at once on the calling thread, where the phone platform posts it to the
        /// UI thread.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();

        public Ticker CreateTicker() => new TimerTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(input)));

        public string GetMD5Hash(string input) => GetHash(input);

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Large: return 22;
                default: return 16;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("The stand-in phone has no isolated storage.");

        /// <summary>
        /// Only prints the URI, where the phone platform opens it in another app.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine("Open " + uri);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => { if (!callback()) timer.Dispose(); }, null, interval, interval);
        }

        public void QuitApplication() => Environment.Exit(0);

        /// <summary>
        /// Gives an empty size for every view, where the phone platform measures the native
        /// control.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
    }

    /// <summary>
    /// Drives the animations about sixty times a second while any are running.
    /// </summary>
    public class TimerTicker : Ticker
    {
        readonly Timer _timer;

        public TimerTicker()
        {
            _timer = new Timer(_ => { lock (_timer) SendSignals(); });
        }

        protected override void EnableTimer() => _timer.Change(0, 16);

        protected override void DisableTimer() => _timer.Change(Timeout.Infinite, Timeout.Infinite);
    }

    public class HostSystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
