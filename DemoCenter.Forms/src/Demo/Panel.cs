/*
 * A layout that splits its whole area into equal slots, one per child. OnSizeAllocated records
 * whether the width exceeds the height, and LayoutChildren reads that flag to choose columns or
 * rows.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Demo {
    // Lays its children out in equal parts: side by side in landscape, one above the other in portrait. IsLandscape follows the size.
    public class Panel : Layout<View> {
        /// <summary>
        /// A read-only property: only code holding this private key can change it, so bindings and
        /// styles can read IsLandscape but cannot set it.
        /// </summary>
        static readonly BindablePropertyKey IsLandscapePropertyKey =
            BindableProperty.CreateReadOnly(nameof(IsLandscape), typeof(bool), typeof(Panel), false);
        public static readonly BindableProperty IsLandscapeProperty = IsLandscapePropertyKey.BindableProperty;

        public bool IsLandscape {
            get { return (bool)GetValue(IsLandscapeProperty); }
        }

        protected override void OnSizeAllocated(double width, double height) {
            // This is set before the base call, which starts the layout pass, so LayoutChildren
            // sees the new orientation. A square size, where width equals height, counts as
            // portrait.
            SetValue(IsLandscapePropertyKey, width > height);
            base.OnSizeAllocated(width, height);
        }

        protected override void LayoutChildren(double x, double y, double width, double height) {
            int count = Children.Count;
            for(int i = 0; i < count; i++) {
                // Each child gets 1/count of the width or the height. For example, three children
                // across a width of 300 in landscape get slots at x, x+100 and x+200, each 100
                // wide and full height. With no children the loop does nothing.
                Rectangle bounds = IsLandscape
                    ? new Rectangle(x + i * width / count, y, width / count, height)
                    : new Rectangle(x, y + i * height / count, width, height / count);
                LayoutChildIntoBoundingRegion(Children[i], bounds);
            }
        }
    }
}
