/*
 * A XAML-backed scrolling view with one bindable boolean that is false by default.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    public partial class AboutView : ScrollView {
        /// <summary>
        /// With OneWayToSource, values set on this view flow out to the bound source, but changes
        /// in the source never update the view.
        /// </summary>
        public static readonly BindableProperty OpenedByParentProperty =
            BindableProperty.Create(nameof(OpenedByParent), typeof(bool), typeof(AboutView), false, BindingMode.OneWayToSource);
        public AboutView() {
            InitializeComponent();
        }

        public bool OpenedByParent {
            get { return (bool)GetValue(OpenedByParentProperty); }
            set { SetValue(OpenedByParentProperty, value); }
        }
    }
}
