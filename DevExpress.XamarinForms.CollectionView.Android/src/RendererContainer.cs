/*
 * Hosts one Xamarin.Forms renderer's native view inside an Android ViewGroup, so a Forms element
 * can serve as a list item or swipe view. Measuring converts the Android pixel specs to Forms
 * units, asks the Forms element for its size and converts the answer back. Layout resets the
 * element tree's bounds, lays the element into the container's full area and then tells the
 * renderer to update its native layout. A fully transparent container skips the Forms measure and
 * layout work.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.CollectionView.Android {
    public class RendererContainer : ViewGroup {
        IVisualElementRenderer renderer;

        public RendererContainer(Context context, IVisualElementRenderer renderer, Xamarin.Forms.Element rootElement = null) : base(context) {
            this.renderer = renderer;
            // For a swipe row, the root is the SwipeContainer while Element is its inner item
            // view; the root is what receives the binding context.
            RootElement = rootElement ?? renderer.Element;
            AddView(renderer.View);
        }

        internal Xamarin.Forms.Element RootElement { get; }
        internal DataTemplate Template { get; set; }
        internal bool IsVisible { get { return Alpha > 0f; } } //Opacity
        internal VisualElement Element { get { return renderer?.Element; } }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            if (!IsVisible) {
                // An invisible container simply reports the sizes it was offered, without asking
                // the Forms element.
                SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
                return;
            }
            var widthMode = MeasureSpec.GetMode(widthMeasureSpec);
            var heightMode = MeasureSpec.GetMode(heightMeasureSpec);
            // Unspecified means no limit, so the Forms measure receives infinity; otherwise pixels
            // are converted to device-independent units.
            double width = widthMode == MeasureSpecMode.Unspecified ? double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(widthMeasureSpec));
            double height = heightMode == MeasureSpecMode.Unspecified ? double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(heightMeasureSpec));
            var request = Element.Measure(width, height, MeasureFlags.IncludeMargins).Request;
            SetMeasuredDimension(CalculateSize(widthMode, width, request.Width), CalculateSize(heightMode, height, request.Height));
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b) {
            if (!IsVisible) {
                return;
            }
            double width = Context.FromPixels(r - l);
            double height = Context.FromPixels(b - t);
            // Elements that have never been laid out still report -1 and are left alone. Otherwise
            // the whole subtree is reset to (0,0,-1,-1), so the next LayoutChildIntoBoundingRegion
            // assigns fresh bounds throughout.
            if (Element.Width != -1 && Element.Height != -1) {
                InvalidateLayout(Element);
            }
            Layout.LayoutChildIntoBoundingRegion(renderer.Element, new Rectangle(0, 0, width, height));
            renderer.UpdateLayout();
        }

        /// <summary>
        /// Combines the Forms request with the Android spec. With AtMost and 100 available, a
        /// request of 150 gives 100; Unspecified gives the request; Exactly gives the available
        /// size. The result is converted back to pixels.
        /// </summary>
        int CalculateSize(MeasureSpecMode specMode, double availableSize, double measuredSize) {
            double result;
            switch (specMode) {
                case MeasureSpecMode.AtMost:
                    result = Math.Min(measuredSize, availableSize);
                    break;
                case MeasureSpecMode.Unspecified:
                    result = measuredSize;
                    break;
                case MeasureSpecMode.Exactly:
                    result = availableSize;
                    break;
                default:
                    result = 0;
                    break;
            }
            return (int)Context.ToPixels(result);
        }

        /// <summary>
        /// Recurses through LogicalChildren, resetting only those children that are VisualElements.
        /// </summary>
        void InvalidateLayout(VisualElement root) {
            root.Layout(new Rectangle(0, 0, -1, -1));
            foreach (var child in root.LogicalChildren) {
                if (child is VisualElement layout) {
                    InvalidateLayout(layout);
                }
            }
        }
    }
}
