/*
 * AboutViewModel and ErroViewModel wrap Open in their OpenWebCommand.
 */
namespace DemoCenter.Forms.ViewModels.Services {
    public interface IOpenUriService {
        void Open(string uri);
    }
}
