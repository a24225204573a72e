/*
 * Mirrors the title settings of constant lines and axes onto native chart title objects. Each
 * controller creates its native title in CreateNativeElement and then reacts to property-change
 * notifications from the bound element, mapping enum values through GetAlignment. For every change
 * the base handler runs first, and the switch then applies the properties specific to each title
 * kind.
 */
namespace DevExpress.XamarinForms.Charts.Android {
    using System.ComponentModel;
    using global::Android.Content;
    using nativeChart = DevExpress.Xamarin.Android.Charts;

    class ConstantLineTitleController : TitleBaseController {
        new public ConstantLineTitle Element { get { return (ConstantLineTitle)base.Element; } }
        new public nativeChart.ConstantLineTitle NativeElement { get { return (nativeChart.ConstantLineTitle)base.NativeElement; } }

        public ConstantLineTitleController(Context context) : base(context) { }
        /// <summary>
        /// Only Far is matched explicitly; Near and any other value fall through to the native Near
        /// alignment.
        /// </summary>
        nativeChart.ConstantLineTitleAlignment GetAlignment() {
            switch (Element.Alignment) {
                case ConstantLineTitleAlignment.Far:
                    return nativeChart.ConstantLineTitleAlignment.Far;

                default:
                    return nativeChart.ConstantLineTitleAlignment.Near;
            }
        }
        /// <summary>
        /// Property names not listed here are ignored by this override; the base call has already
        /// received them.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "ShowBelowLine":
                    NativeElement.ShowBelowLine = Element.ShowBelowLine;
                    break;
                case "Alignment":
                    NativeElement.Alignment = GetAlignment();
                    break;
            }
        }

        protected override nativeChart.ChartElement CreateNativeElement() {
            return new nativeChart.ConstantLineTitle();
        }
    }

    class AxisTitleController : TitleBaseController {
        new public AxisTitle Element { get { return (AxisTitle)base.Element; } }
        new public nativeChart.AxisTitle NativeElement { get { return (nativeChart.AxisTitle)base.NativeElement; } }

        public AxisTitleController(Context context) : base(context) { }

        /// <summary>
        /// Far, Near and Outside map one-to-one; Center and any unmatched value yield native
        /// Center, so an unlisted value renders centered.
        /// </summary>
        nativeChart.AxisTitleAlignment GetAlignment() {
            switch (Element.Alignment) {
                case AxisTitleAlignment.Far:
                    return nativeChart.AxisTitleAlignment.Far;
                case AxisTitleAlignment.Near:
                    return nativeChart.AxisTitleAlignment.Near;
                case AxisTitleAlignment.Outside:
                    return nativeChart.AxisTitleAlignment.Outside;
                default:
                    return nativeChart.AxisTitleAlignment.Center;
            }
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Alignment":
                    NativeElement.Alignment = GetAlignment();
                    break;
            }
        }

        protected override nativeChart.ChartElement CreateNativeElement() {
            return new nativeChart.AxisTitle();
        }
    }
}
