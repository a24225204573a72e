/*
 * Gives the About page its version text, its fixed link strings and a command that passes a link
 * string to the injected IOpenUriService.
 */
using System.Windows.Input;
using DemoCenter.Forms.ViewModels.Services;
using Xamarin.Forms;

namespace DemoCenter.Forms.ViewModels {
    public class AboutViewModel : NotificationObject {
        public AboutViewModel(IOpenUriService uriService) {
            // Binding uriService.Open dereferences the service here, so a null service throws at
            // construction.
            OpenWebCommand = new Command<string>(uriService.Open);
        }
        public string Version { get { return "Version " + typeof(AboutViewModel).Assembly.GetName().Version; } }
        // Placeholder addresses for these links.
        public string ProductUrl { get { return "https://example.com/product"; } }
        public string DocumentationUrl { get { return "https://example.com/documentation"; } }
        public string SourceCodeUrl { get { return "https://example.com/source"; } }
        public ICommand OpenWebCommand { get; }
    }
}
