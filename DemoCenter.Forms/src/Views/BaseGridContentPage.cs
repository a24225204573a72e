/*
 * BindingContext comes from LoadData, which is called in the base constructor before the derived
 * constructor body runs.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    public abstract class BaseGridContentPage : ContentPage {
        protected BaseGridContentPage() {
            BindingContext = LoadData();
        }

        protected abstract object LoadData();
    }
}
