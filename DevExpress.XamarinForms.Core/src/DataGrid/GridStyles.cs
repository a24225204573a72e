/*
 * Style holders for grid parts that take values from an implicit Xamarin.Forms Style even though
 * they are not visual elements. Each GridStyleBase links a private bindable property to a dynamic
 * resource keyed by its runtime type's full name. When that resource resolves or changes, the
 * property's changed callback runs ApplyStyle, which copies the style's setters into the holder.
 * The subclasses only add the bindable properties those setters target. DataGridGestureEventArgs
 * wraps a single item for event handlers.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DevExpress.XamarinForms.DataGrid {
    public abstract class GridStyleBase : Element {
        public static readonly BindableProperty PaddingProperty = BindingUtils.Instance.CreateBindableProperty((GridStyleBase t) => t.Padding, defaultValue: default(Thickness));
        // Xamarin.Forms styles only visual elements: the implicit Style of a style holder is found
        // through its parents' resources and fills the properties that are not set locally.
        static readonly BindableProperty ImplicitStyleProperty = BindingUtils.Instance.CreateBindableProperty((GridStyleBase t) => t.ImplicitStyle, defaultValue: null,
            propertyChanged: (bindable, oldValue, newValue) => ((GridStyleBase)bindable).ApplyStyle((Style)newValue));

        /// <summary>
        /// The key is the concrete type's full name, namespace included, so a CellStyle looks for a
        /// resource keyed by CellStyle's name and never for one keyed by GridStyleBase.
        /// </summary>
        protected GridStyleBase() {
            SetDynamicResource(ImplicitStyleProperty, GetType().FullName);
        }
        /// <summary>
        /// Walks the style and then each BasedOn ancestor, skipping any property already set,
        /// whether locally or by an earlier step of this walk. So local values beat any style, and
        /// a derived style beats its base. With A (Padding 4) based on B (Padding 8, FontSize 12),
        /// Padding ends at 4 and FontSize at 12. A null style applies nothing.
        /// </summary>
        void ApplyStyle(Style style) {
            for(; style != null; style = style.BasedOn) {
                foreach(Setter setter in style.Setters) {
                    if(IsSet(setter.Property))
                        continue;
                    // A DynamicResource value is linked by its key rather than copied, so the
                    // property keeps following that resource when the resource changes.
                    if(setter.Value is DynamicResource dynamicResource)
                        SetDynamicResource(setter.Property, dynamicResource.Key);
                    else
                        SetValue(setter.Property, setter.Value);
                }
            }
        }
        /// <summary>
        /// Private and get-only: its value arrives only through the dynamic resource link set in
        /// the constructor.
        /// </summary>
        Style ImplicitStyle {
            get { return (Style)GetValue(ImplicitStyleProperty); }
        }
        public Thickness Padding {
            get { return (Thickness)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }
    }

    public class TotalSummaryStyle : GridStyleBase { }

    public class GroupRowStyle : GridStyleBase {
        public static readonly BindableProperty FontSizeProperty = BindingUtils.Instance.CreateBindableProperty((GroupRowStyle t) => t.FontSize, defaultValue: 0d);
        public static readonly BindableProperty BorderColorProperty = BindingUtils.Instance.CreateBindableProperty((GroupRowStyle t) => t.BorderColor, defaultValue: Color.Default);
        public static readonly BindableProperty BackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty((GroupRowStyle t) => t.BackgroundColor, defaultValue: Color.Default);
        public double FontSize {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }
        public Color BorderColor {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
        public Color BackgroundColor {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }
    }

    public class CellStyle : GridStyleBase {
        public static readonly BindableProperty FontSizeProperty = BindingUtils.Instance.CreateBindableProperty((CellStyle t) => t.FontSize, defaultValue: 0d);
        public static readonly BindableProperty FontFamilyProperty = BindingUtils.Instance.CreateBindableProperty((CellStyle t) => t.FontFamily, defaultValue: null);
        public static readonly BindableProperty FontColorProperty = BindingUtils.Instance.CreateBindableProperty((CellStyle t) => t.FontColor, defaultValue: Color.Default);
        /// <summary>
        /// HorizontalLineThickness is the only CellStyle value with a non-zero default, 1. Sizes
        /// default to 0, FontFamily to null and colors to Color.Default.
        /// </summary>
        public static readonly BindableProperty HorizontalLineThicknessProperty = BindingUtils.Instance.CreateBindableProperty((CellStyle t) => t.HorizontalLineThickness, defaultValue: 1d);
        public static readonly BindableProperty SelectionColorProperty = BindingUtils.Instance.CreateBindableProperty((CellStyle t) => t.SelectionColor, defaultValue: Color.Default);
        public double FontSize {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }
        public string FontFamily {
            get { return (string)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }
        public Color FontColor {
            get { return (Color)GetValue(FontColorProperty); }
            set { SetValue(FontColorProperty, value); }
        }
        public double HorizontalLineThickness {
            get { return (double)GetValue(HorizontalLineThicknessProperty); }
            set { SetValue(HorizontalLineThicknessProperty, value); }
        }
        public Color SelectionColor {
            get { return (Color)GetValue(SelectionColorProperty); }
            set { SetValue(SelectionColorProperty, value); }
        }
    }

    public class DataGridGestureEventArgs : EventArgs {
        /// <summary>
        /// Item is fixed at construction, and the constructor does not check it, so it may be null.
        /// </summary>
        public DataGridGestureEventArgs(object item) {
            Item = item;
        }
        public object Item { get; }
    }
}
