/*
 * Opens a URI string with the platform's default handler via the Xamarin.Essentials Launcher.
 */
using System;
using DemoCenter.Forms.ViewModels.Services;
using Xamarin.Essentials;

namespace DemoCenter.Forms.Services {
	public class XFUriOpener : IOpenUriService {
		public void Open(string uri) {
			Launcher.OpenAsync(new Uri(uri));
		}
	}
}
