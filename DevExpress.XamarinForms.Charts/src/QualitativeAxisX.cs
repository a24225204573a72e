/*
 * Qualitative X axis with a settable range and two read-only collections for constant lines and
 * strips. Each instance receives its own new collections in the constructor.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class QualitativeAxisX : AxisX {
        public static readonly BindableProperty RangeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeAxisX, QualitativeRange>(o => o.Range, null);
        /// <summary>
        /// Read-only properties are written through these private keys, so outside code can read
        /// the collections but cannot replace them.
        /// </summary>
        static readonly BindablePropertyKey ConstantLinesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<QualitativeAxisX, QualitativeConstantLineCollection>(o => o.ConstantLines, null);
        static readonly BindablePropertyKey StripsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<QualitativeAxisX, QualitativeStripCollection>(o => o.Strips, null);
        /// <summary>
        /// Static fields initialize in textual order, so the key fields must stay above these
        /// lines; moving these lines first would dereference a null key.
        /// </summary>
        public static readonly BindableProperty ConstantLinesProperty = ConstantLinesPropertyKey.BindableProperty;
        public static readonly BindableProperty StripsProperty = StripsPropertyKey.BindableProperty;
        /// <summary>
        /// New collections are made per instance rather than given as defaults, so separate axes
        /// never share one collection.
        /// </summary>
        public QualitativeAxisX() {
            SetValue(ConstantLinesPropertyKey, new QualitativeConstantLineCollection());
            SetValue(StripsPropertyKey, new QualitativeStripCollection());
        }
        public QualitativeConstantLineCollection ConstantLines {
            get { return (QualitativeConstantLineCollection)GetValue(ConstantLinesProperty); }
        }
        public QualitativeStripCollection Strips {
            get { return (QualitativeStripCollection)GetValue(StripsProperty); }
        }
        public QualitativeRange Range {
            get { return (QualitativeRange)GetValue(RangeProperty); }
            set { SetValue(RangeProperty, value); }
        }
    }
}
