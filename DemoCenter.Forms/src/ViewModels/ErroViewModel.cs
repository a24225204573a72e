/*
 * Carries the exception for the error page, with a command that passes a link string to
 * IOpenUriService and another that writes the exception to standard error.
 */
using System;
using System.Windows.Input;
using DemoCenter.Forms.ViewModels.Services;
using Xamarin.Forms;

namespace DemoCenter.Forms.ViewModels {
    public class ErroViewModel : NotificationObject {
        public ErroViewModel(Exception exception, IOpenUriService uriService) {
            CurrentException = exception;
            OpenWebCommand = new Command<string>(uriService.Open);
            // WriteLine(object) prints the exception's ToString, which includes its stack trace.
            SendExceptionCommand = new Command(() => Console.Error.WriteLine(CurrentException));
        }
        public Exception CurrentException { get; }
        // A placeholder address for the monitoring tool.
        public string LogifyUrl { get { return "https://example.com/logify"; } }
        public ICommand OpenWebCommand { get; }
        public ICommand SendExceptionCommand { get; }
    }
}
