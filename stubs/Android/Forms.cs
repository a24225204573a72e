// Stands in for the Android host: the host side of Xamarin.Forms (Forms.Init, ExportRenderer and
// the platform services a device gives Forms). Main-thread work runs at once; the screen has density 1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target) { }
	}

	public static class Forms
	{
		static readonly List<Assembly> assemblies = new List<Assembly> ();

		[Obsolete ("Context is obsolete as of version 2.5. Please use a local context instead.")]
		public static Context Context { get; private set; }

		// A later call only adds the renderers of assemblies not seen before.
		public static void Init (Context activity, Bundle bundle)
		{
			Context = activity;
			Device.PlatformServices = new AndroidPlatformServices ();
			Device.Info = new AndroidDeviceInfo ();
			Device.SetIdiom (TargetIdiom.Phone);
			DependencyService.Register<ISystemResourcesProvider, AndroidSystemResources> ();
			lock (assemblies) {
				var count = assemblies.Count;
				LoadPackage (activity.GetType ().Assembly);
				Registrar.RegisterRenderers (assemblies.Skip (count).SelectMany (a => a.GetCustomAttributes<ExportRendererAttribute> ()).ToArray<HandlerAttribute> ());
			}
		}

		internal static Assembly [] Assemblies { get { lock (assemblies) return assemblies.ToArray (); } }

		// The app's assembly and all it refers to, and the Forms assemblies packaged beside it (a renderer
		// part that no code names is still in the package), loaded as a device loads the whole package.
		static void LoadPackage (Assembly app)
		{
			Load (app);
			foreach (var file in Directory.GetFiles (Path.GetDirectoryName (app.Location), "*.dll")) {
				AssemblyName name;
				try {
					name = AssemblyName.GetAssemblyName (file);
				} catch (BadImageFormatException) {
					continue;
				}
				var assembly = Assembly.Load (name);
				if (assembly.GetReferencedAssemblies ().Any (r => r.Name == "Xamarin.Forms.Core"))
					Load (assembly);
			}
		}

		static void Load (Assembly assembly)
		{
			if (assemblies.Contains (assembly))
				return;
			assemblies.Add (assembly);
			foreach (var name in assembly.GetReferencedAssemblies ())
				Load (Assembly.Load (name));
		}
	}

	sealed class AndroidSystemResources : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources () => new ResourceDictionary ();
	}

	sealed class AndroidDeviceInfo : DeviceInfo
	{
		public override Size PixelScreenSize => ScaledScreenSize;
		public override Size ScaledScreenSize => new Size (360, 640);
		public override double ScalingFactor => 1;
	}

	sealed class AndroidPlatformServices : IPlatformServices
	{
		static readonly HashSet<Timer> timers = new HashSet<Timer> ();

		public bool IsInvokeRequired => false;
		/// <summary>
		/// Always Light here, while Xamarin.Forms on Android reads the night mode of the device
		/// configuration.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;
		public string RuntimePlatform => Device.Android;

		/// <summary>
		/// The action runs at once on the calling thread, whereas Xamarin.Forms on Android posts it
		/// to the main looper.
		/// </summary>
		public void BeginInvokeOnMainThread (Action action) => action ();
		public Ticker CreateTicker () => new AndroidTicker ();
		public Assembly [] GetAssemblies () => Forms.Assemblies;
		public string GetHash (string input) => GetMD5Hash (input);
		public string GetMD5Hash (string input) => Convert.ToHexString (MD5.HashData (Encoding.UTF8.GetBytes (input))).ToLowerInvariant ();
		public Color GetNamedColor (string name) => Color.Default;
		/// <summary>
		/// An empty size request is returned here, whereas Android measures the element's native
		/// view against the constraints.
		/// </summary>
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest ();
		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => new HttpClient ().GetStreamAsync (uri, cancellationToken);
		/// <summary>
		/// Null in this stub, unlike Xamarin.Forms on Android, which returns an isolated storage
		/// file for the app.
		/// </summary>
		public IIsolatedStorageFile GetUserStoreForApplication () => null;
		public void OpenUriAction (Uri uri) => Console.WriteLine ("Open URI: " + uri);
		public void QuitApplication () { }

		// The Android sizes of the named font sizes, in device-independent units.
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro: return 10;
			case NamedSize.Medium: return 17;
			case NamedSize.Large: return 22;
			case NamedSize.Body: return 16;
			case NamedSize.Caption: return 12;
			case NamedSize.Header: return 96;
			case NamedSize.Subtitle: return 16;
			case NamedSize.Title: return 24;
			default: return 14;
			}
		}

		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			Timer timer = null;
			timer = new Timer (_ => {
				if (callback ())
					return;
				lock (timers)
					timers.Remove (timer);
				timer.Dispose ();
			});
			lock (timers)
				timers.Add (timer);
			timer.Change (interval, interval);
		}
	}

	sealed class AndroidTicker : Ticker
	{
		Timer timer;

		protected override void EnableTimer () => timer = new Timer (_ => SendSignals (), null, 16, 16);

		protected override void DisableTimer ()
		{
			timer?.Dispose ();
			timer = null;
		}
	}
}
