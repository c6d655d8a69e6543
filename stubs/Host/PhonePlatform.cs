// Stands in for the phone: the platform services that a Xamarin.Forms platform project would
// give the app. The phone's maps app and browser are a printed line.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Host
{
    public class PhonePlatform : IPlatformServices
    {
        public PhonePlatform(string runtimePlatform)
        {
            RuntimePlatform = runtimePlatform;
        }

        // The last URI handed to the phone to open, for the tests.
        public static Uri LastOpened { get; private set; }

        // Gives the app its platform services; runtimePlatform is Device.Android, Device.iOS or Device.UWP.
        public static void Init(string runtimePlatform = Device.Android)
        {
            Device.PlatformServices = new PhonePlatform(runtimePlatform);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            LastOpened = null;
        }

        public string RuntimePlatform { get; }

        public bool IsInvokeRequired => false;

        /// <summary>
        /// Runs the action at once on the calling thread, where a real platform queues it for the
        /// UI thread.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 16;
                case NamedSize.Large: return 20;
                default: return 14;
            }
        }

        public void OpenUriAction(Uri uri)
        {
            LastOpened = uri;
            Console.WriteLine($"Opening {uri}");
        }

        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

        /// <summary>
        /// Timers, tickers, hashing, named colours, native sizing, streams, storage and quitting
        /// all throw here, unlike a real platform.
        /// </summary>
        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Color GetNamedColor(string name) => throw new NotSupportedException();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void QuitApplication() => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();

        internal class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}
