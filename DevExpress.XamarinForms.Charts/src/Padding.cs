/*
 * Four integer edges, where -1 on every side means empty. Width and Height are differences, Right
 * - Left and Bottom - Top, not sums. For example, new Padding(10, 5, 30, 20) has Width 20 and
 * Height 15. XAML text reaches this type through PaddingTypeConverter.
 */
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// The constructor order is left, top, right, bottom, as in Xamarin.Forms Thickness.
    /// </summary>
    [TypeConverter(typeof(PaddingTypeConverter))]
    public struct Padding {
        const int Default = -1;
        /// <summary>
        /// default(Padding) has four zeros, so it is not IsEmpty. Only this field, or -1 on all
        /// sides, gives the empty value.
        /// </summary>
        public static Padding Empty = new Padding(Default);
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Width { get { return Right - Left; } }
        public int Height { get { return Bottom - Top; } }
        /// <summary>
        /// All four sides must be -1, so Padding(-1, 0, -1, -1) is not empty.
        /// </summary>
        public bool IsEmpty { get { return Left == Default && Right == Default && Top == Default && Bottom == Default; } }
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int top, int right, int bottom) {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }
    }
}
