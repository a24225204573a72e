/*
 * Hosts a Xamarin.Forms renderer's native view inside an Android ViewGroup and bridges Android
 * measure and layout to Forms. OnMeasure converts spec sizes from pixels to Forms units, with
 * Unspecified becoming infinity. It asks the Forms element for its size request, and CalculateSize
 * resolves each dimension by spec mode and converts the result back to pixels. OnLayout lays the
 * element out over the container's full size and then updates the renderer. Template records which
 * DataTemplate produced the content so TemplatedViewProvider can file the container under it for
 * reuse.
 */
namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
    using System;
    using global::Android.Content;
    using global::Android.Views;
    using DataTemplate = Xamarin.Forms.DataTemplate;
    using IVisualElementRenderer = Xamarin.Forms.Platform.Android.IVisualElementRenderer;
    using Layout = Xamarin.Forms.Layout;
    using VisualElement = Xamarin.Forms.VisualElement;
    using ContextExtensions = Xamarin.Forms.Platform.Android.ContextExtensions;
    using Rectangle = Xamarin.Forms.Rectangle;
    using MeasureSpec = global::Android.Views.View.MeasureSpec;

    public class RendererContainer : ViewGroup {
        readonly IVisualElementRenderer renderer;

        public RendererContainer(Context context, IVisualElementRenderer renderer) : base(context) {
            this.renderer = renderer;
            // The renderer's view is the only child, so measure and layout are delegated entirely
            // to its Forms element.
            AddView(renderer.View);
        }
        /// <summary>
        /// Set by TemplatedViewProvider.CreateNewView; containers without it are not cached on
        /// recycle.
        /// </summary>
        internal DataTemplate Template { set; get; }
        internal VisualElement Element {
            get { return renderer.Element; }
        }

        protected override void OnMeasure(Int32 widthMeasureSpec, Int32 heightMeasureSpec) {
            MeasureSpecMode widthMode = MeasureSpec.GetMode(widthMeasureSpec);
            MeasureSpecMode heightMode = MeasureSpec.GetMode(heightMeasureSpec);
            Double widthConstraint = widthMode == MeasureSpecMode.Unspecified ? Double.PositiveInfinity : ContextExtensions.FromPixels(Context, MeasureSpec.GetSize(widthMeasureSpec));
            Double heightConstraint = heightMode == MeasureSpecMode.Unspecified ? Double.PositiveInfinity : ContextExtensions.FromPixels(Context, MeasureSpec.GetSize(heightMeasureSpec));
            // Only the Request part of the measured SizeRequest is used; Minimum is ignored.
            Xamarin.Forms.Size measure = renderer.Element.Measure(widthConstraint, heightConstraint).Request;
            SetMeasuredDimension(CalculateSize(widthMode, widthConstraint, measure.Width), CalculateSize(heightMode, heightConstraint, measure.Height));
        }
        protected override void OnLayout(Boolean changed, Int32 l, Int32 t, Int32 r, Int32 b) {
            var width = ContextExtensions.FromPixels(Context, r - l);
            var height = ContextExtensions.FromPixels(Context, b - t);
            // Coordinates are local to the container, so the element is placed at the origin with
            // the container's width and height.
            Layout.LayoutChildIntoBoundingRegion(renderer.Element, new Rectangle(0, 0, width, height));
            renderer.UpdateLayout();
        }

        /// <summary>
        /// AtMost caps the request at the available size, Unspecified takes the request, Exactly
        /// takes the available size, and any other mode gives 0. For example, AtMost with 100 units
        /// available and 120 requested gives 100 units, which are then converted to pixels and
        /// truncated by the Int32 cast.
        /// </summary>
        Int32 CalculateSize(MeasureSpecMode specMode, Double availableSize, Double measuredSize) {
            Double size;
            switch(specMode) {
                case MeasureSpecMode.AtMost: 
                    size = Math.Min(measuredSize, availableSize);
                    break;
                case MeasureSpecMode.Unspecified:
                    size = measuredSize;
                    break;
                case MeasureSpecMode.Exactly:
                    size = availableSize;
                    break;
                default:
                    size = 0;
                    break;
            }
            return (Int32)ContextExtensions.ToPixels(Context, size);
        }
    }
}
