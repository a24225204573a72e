/*
 * Code-behind for a page bound to a companies view model. When an image changes size, it grows the
 * image's parent grid to fit its children and, on tablets, splits the image width evenly across
 * the tab headers.
 */
using System;
using Xamarin.Forms;
using DemoCenter.Forms.ViewModels;
using DevExpress.XamarinForms.Navigation;

namespace DemoCenter.Forms.Views {
    public partial class CompaniesTabView : ContentPage {
        public CompaniesTabView() {
            Initializer.Init();
            this.InitializeComponent();
            this.BindingContext = new CompaniesTabViewModel();
        }

        void UpdateSizeChanged(object sender, EventArgs e) {
            Image image = (Image)sender;
            ResizeImageParent(image);
            if(Device.Idiom == TargetIdiom.Tablet) {
                UpdateItemSize(image.Width);
            }
        }

        void ResizeImageParent(Image image) {
            Grid parent = (Grid)image.Parent;
            double height = 0;
            foreach(View child in parent.Children) {
                height += child.Height + child.Margin.Top + child.Margin.Bottom;
            }
            // Adds the row gaps to the children's heights and vertical margins, so children of 100
            // and 50 with spacing 6 give 156.
            height += parent.RowSpacing * (parent.Children.Count - 1);
            if(height > 0) {
                parent.HeightRequest = height;
                parent.LayoutTo(new Rectangle(parent.Bounds.Left, parent.Bounds.Top, parent.Width, height));
            }
        }

        void UpdateItemSize(double width) {
            int length = tabControl.Items.Count;
            // Returns early when there are no tabs, so the width is never divided by zero.
            if(length == 0) return;
            // For example, a width of 600 across 3 tabs gives each header 200.
            double itemWidth = width / length;
            for(int i = 0; i < length; i++) {
                tabControl.Items[i].HeaderWidth = itemWidth;
            }
        }
    }
}
