/*
 * Column, summary and option types for a data grid, all held as plain auto-properties, so setting
 * one raises no property change and none can be a binding target. The column kinds differ only by
 * type, except TemplateColumn, which adds a DisplayTemplate.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid {
    public abstract class GridColumn : Element {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public double MinWidth { get; set; }
        /// <summary>
        /// Width starts as one star share, IsVisible as true and VerticalContentAlignment as
        /// Center; other members start at their type's default, such as SortOrder None and
        /// UnboundType Bound.
        /// </summary>
        public GridLength Width { get; set; } = GridLength.Star;
        public bool IsGrouped { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsVisible { get; set; } = true;
        public TextAlignment HorizontalContentAlignment { get; set; }
        public TextAlignment VerticalContentAlignment { get; set; } = TextAlignment.Center;
        public ColumnSortOrder SortOrder { get; set; }
        public ColumnGroupInterval GroupInterval { get; set; }
        public string DisplayFormat { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
    }

    public class TextColumn : GridColumn { }
    public class NumberColumn : GridColumn { }
    public class DateColumn : GridColumn { }
    public class TimeColumn : GridColumn { }
    public class TemplateColumn : GridColumn {
        public DataTemplate DisplayTemplate { get; set; }
    }

    public class GridColumnSummary {
        public string FieldName { get; set; }
        public SummaryType Type { get; set; }
    }

    /// <summary>
    /// No enum here gives explicit values, so each first member is 0 and is what an unset property
    /// of that type holds.
    /// </summary>
    public enum SelectionMode { None, Single }
    public enum ColumnSortOrder { None, Descending }
    public enum ColumnGroupInterval { Default, Date }
    public enum UnboundColumnType { Bound, Decimal }
    public enum SummaryType { Count, Sum }
}
