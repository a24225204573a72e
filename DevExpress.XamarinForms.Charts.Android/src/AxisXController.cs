/*
 * Base for argument-axis controllers. It picks the concrete controller for a Forms axis and
 * exposes the Forms and native elements as the narrower AxisX types.
 */
using System.Diagnostics.CodeAnalysis;

using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class AxisXController : AxisBaseController {
        /// <summary>
        /// Matches on runtime type: NumericAxisX, DateTimeAxisX and QualitativeAxisX each get their
        /// own controller. Any other AxisX, or null, yields null, so callers must check the result.
        /// </summary>
        public static AxisXController Create(AxisX axis, Context context, AxisControllerRepository axisControllerRepository) {
            if(axis is NumericAxisX)
                return new NumericAxisXController(context, axisControllerRepository);
            if(axis is DateTimeAxisX)
                return new DateTimeAxisXController(context, axisControllerRepository);
            if(axis is QualitativeAxisX)
                return new QualitativeAxisXController(context, axisControllerRepository);
            return null;
        }
        public AxisXController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) { }
        /// <summary>
        /// Uses an as cast, so this is null when the base element is not an AxisX.
        /// </summary>
        public new AxisX Element => base.Element as AxisX;
        public new DevExpress.Xamarin.Android.Charts.AxisX NativeElement => base.NativeElement as DevExpress.Xamarin.Android.Charts.AxisX;
    }
}
