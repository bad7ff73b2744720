// Stands in for the phone platform that hosts the Xamarin.Forms app: no Xamarin.Forms platform
// (Android, iOS, GTK, WPF) is served or runs here. Xamarin.Forms 5 wants platform services and the
// system resources before `new Application`; this file gives both, as a device would.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace StartKids.Host
{
    public static class Platform
    {
        /// <summary>What a platform does before it creates the App.</summary>
        public static void Init()
        {
            Device.PlatformServices = new HostPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, HostSystemResources>();
        }
    }

    /// <summary>The one UI thread is this one: main-thread calls run inline.</summary>
    class HostPlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;
        public string RuntimePlatform => "Host";
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public void BeginInvokeOnMainThread(Action action) => action();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        /// <summary>Fixed sizes for the named font sizes, as a device gives its own.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: case NamedSize.Caption: return 12;
                case NamedSize.Medium: case NamedSize.Subtitle: return 16;
                case NamedSize.Large: case NamedSize.Header: return 20;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        // Nothing in the app calls these; the host has no such service.
        public Ticker CreateTicker() => throw new NotSupportedException();
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public Color GetNamedColor(string name) => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
    }

    /// <summary>A device's system styles; the app uses none of them.</summary>
    class HostSystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
