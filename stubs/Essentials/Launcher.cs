// Stand-in for Xamarin.Essentials.Launcher: the package's netstandard build throws off a device.
// The URI goes to the platform services that Forms.Init set (the Android host stand-in).
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials {
    public static class Launcher {
        public static Task OpenAsync(Uri uri) {
            Device.OpenUri(uri);
            return Task.CompletedTask;
        }
    }
}
