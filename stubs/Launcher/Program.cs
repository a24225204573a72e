// Stand-in for the device: creates the Android head's MainLauncher activity and calls OnCreate, as Android does,
// then prints the screen (the current page's title, the status bar colour, toolbar items, the app's drawer while it is open,
// the title view and element tree, and an open dialog).
// Each argument then taps, in turn, what shows that title, as a finger would, and prints the screen again:
// a button of the open dialog, a toolbar item or button, a tappable view, a collection-view, list-view or grid row, a tab header,
// an image by its file name; "Back" presses the back button; "name=value" types value into the editor labelled name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;
using Com.Devexpress.Bravivia;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.DataGrid;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Xamarin.Forms.View;

static class Program {
    static readonly Dictionary<(Element, DataTemplate, object), View> madeViews = new Dictionary<(Element, DataTemplate, object), View>();
    static readonly HashSet<Element> rendered = new HashSet<Element>();
    static FormsAppCompatActivity activity;

    static int Main(string[] args) {
        Type activityType = typeof(DemoCenter.Forms.Droid.Resource).Assembly.GetTypes()
            .Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        activity = (FormsAppCompatActivity)Activator.CreateInstance(activityType);
        activityType.GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(activity, new object[] { null });
        PrintScreen();
        foreach(string title in args) {
            if(!Tap(title)) {
                Console.Error.WriteLine("Nothing titled \"" + title + "\" on the screen.");
                return 1;
            }
            Console.WriteLine();
            PrintScreen();
        }
        return 0;
    }

    static Page CurrentPage() {
        Page page = Xamarin.Forms.Application.Current.MainPage;
        if(page is DrawerPage drawer)
            page = drawer.MainContent;
        return page is NavigationPage navigation ? navigation.CurrentPage : page;
    }

    // What the screen shows, topmost first: the app's drawer while it is open, the page's title view, the page.
    static IEnumerable<Element> Roots() {
        Page page = CurrentPage();
        IEnumerable<Element> roots = new Element[] { NavigationPage.GetTitleView(page), page };
        if(Xamarin.Forms.Application.Current.MainPage is DrawerPage drawer && drawer.IsDrawerOpened)
            roots = new Element[] { drawer.DrawerHeaderContent, drawer.DrawerContent, drawer.DrawerFooterContent }.Concat(roots);
        return roots.Where(root => root != null);
    }

    static void PrintScreen() {
        Page page = CurrentPage();
        Console.WriteLine("Screen: " + page.Title);
        Console.WriteLine("  Status bar: #" + (activity.Window.StatusBarColor & 0xFFFFFF).ToString("X6"));
        foreach(ToolbarItem item in page.ToolbarItems)
            Console.WriteLine("  ToolbarItem Text=\"" + item.Text + "\"");
        foreach(Element root in Roots())
            Print(root, 1);
        if(activity.Dialog != null)
            Console.WriteLine("  " + activity.Dialog);
    }

    static void Print(Element element, int depth) {
        if(element is VisualElement visual && !visual.IsVisible)
            return;
        Console.WriteLine(new string(' ', 2 * depth) + element.GetType().Name + Describe(element));
        if(element is DataGridView grid)
            foreach(GridRow row in GridRows(grid))
                Console.WriteLine(new string(' ', 2 * depth + 2) + row.Line);
        if(element is DataFormView form && Platform.GetRenderer(form) is DataFormRenderer renderer)
            foreach((string label, VisualElement editor) in renderer.Editors)
                Console.WriteLine(new string(' ', 2 * depth + 2) + editor.GetType().Name + " Label=\"" + label + "\"" + State(editor));
        foreach(Element child in Children(element))
            Print(child, depth + 1);
    }

    // What an element shows: an editor its label and state, a switch its state, an image its file name, else its text and title.
    static string Describe(Element element) {
        if(element is EditBase edit)
            return (edit.LabelText != null ? " Label=\"" + edit.LabelText + "\"" : "") + State(edit);
        if(element is Switch toggle)
            return State(toggle);
        string text = Text(element);
        return (text != null ? " Text=\"" + text + "\"" : "")
            + (element is Image image && image.Source is FileImageSource file ? " Source=\"" + file.File + "\"" : "")
            + (element is Page page && page.Title != null ? " Title=\"" + page.Title + "\"" : "");
    }

    // An editor's shown text and, while it has one, its error; a switch on or off; a check editor's state.
    static string State(VisualElement editor) {
        if(editor is EditBase edit)
            return " Text=\"" + edit.DisplayText + "\"" + (edit.HasError ? " Error=\"" + edit.ErrorText + "\"" : "");
        if(editor is Switch toggle)
            return " Value=\"" + (toggle.IsToggled ? "on" : "off") + "\"";
        return " Value=\"" + ((CheckEdit)editor).IsChecked + "\"";
    }

    // Whether an element shows the title: as its text, or as the file name of its image.
    static bool Shows(Element element, string title) {
        return Text(element) == title || element is Image image && image.Source is FileImageSource file && file.File == title;
    }

    static string Text(Element element) {
        return element is Label label && label.Text == null
            ? label.FormattedText?.ToString()
            : element.GetType().GetProperties().FirstOrDefault(p => p.Name == "Text" && p.PropertyType == typeof(string))?.GetValue(element) as string;
    }

    // The element and what it shows, in screen order.
    static IEnumerable<Element> Shown(Element element) {
        if(element is VisualElement visual && !visual.IsVisible)
            return Enumerable.Empty<Element>();
        return new[] { element }.Concat(Children(element).SelectMany(Shown));
    }

    // What the device shows below an element: a collection view's item views as its native list holds them; a list view's cells;
    // a tab view's headers and its selected tab, made from its templates as its native tab view does; a drawer's
    // main content and, while it is open, its drawer's header, content and footer; else the logical children.
    static IEnumerable<Element> Children(Element element) {
        switch(element) {
            case DXCollectionView collectionView:
                ViewGroup list = NativeList(collectionView);
                return Enumerable.Range(0, list.ChildCount).Select(i => ((IVisualElementRenderer)((ViewGroup)list.GetChildAt(i)).GetChildAt(0)).Element);
            case TabView tabView when tabView.ItemTemplate != null && tabView.SelectedItem != null:
                return Headers(tabView).Append(Rendered(Make(tabView.ItemTemplate, tabView.SelectedItem, tabView)));
            case ListView listView:
                return ((ITemplatedItemsView<Cell>)listView).TemplatedItems;
            case DrawerView drawer:
                return new[] { drawer.MainContent }.Concat(drawer.IsDrawerOpened ? new[] { drawer.DrawerHeaderContent, drawer.DrawerContent, drawer.DrawerFooterContent } : new View[0])
                    .Where(content => content != null).Select(Rendered);
            default:
                return ((IElementController)element).LogicalChildren;
        }
    }

    static List<View> Headers(TabView tabView) {
        return tabView.Items.Select(item => Make(tabView.ItemHeaderTemplate, item.BindingContext, tabView)).ToList();
    }

    static BraviViaNative NativeList(DXCollectionView collectionView) {
        return ((ViewRenderer<DXCollectionView, BraviViaNative>)Platform.GetRenderer(collectionView)).Control;
    }

    static View Rendered(View view) {
        if(rendered.Add(view))
            Platform.CreateRendererWithContext(view, activity);
        return view;
    }

    static View Make(DataTemplate template, object item, Element parent) {
        if(!madeViews.TryGetValue((parent, template, item), out View view)) {
            DataTemplate content = template is DataTemplateSelector selector ? selector.SelectTemplate(item, parent) : template;
            view = (View)content.CreateContent();
            view.BindingContext = item;
            view.Parent = parent;
            madeViews[(parent, template, item)] = view;
        }
        return view;
    }

    // A row of the native grid: the line it prints, the texts it shows, and the item it stands for (none on a group or totals row).
    sealed class GridRow {
        public string Line;
        public List<string> Texts;
        public object Item;
    }

    // The native grid's rows: per item, the cell of each visible column (a template column's template made
    // with the cell's Value and Item); a grouped grid shows each group's row, with its group summaries, before its items;
    // the total summaries follow the rows.
    static IEnumerable<GridRow> GridRows(DataGridView grid) {
        List<object> items = (grid.ItemsSource ?? new object[0]).Cast<object>().ToList();
        List<GridColumn> columns = grid.Columns.ToList();
        GridColumn sorted = columns.FirstOrDefault(c => c.SortOrder == ColumnSortOrder.Descending);
        if(sorted != null)
            items = items.OrderByDescending(item => Value(item, sorted)).ToList();
        List<GridColumn> visible = columns.Where(c => c.IsVisible && (!c.IsGrouped || grid.ShowGroupedColumns)).ToList();
        GridColumn grouped = columns.FirstOrDefault(c => c.IsGrouped);
        IEnumerable<GridRow> rows = items.Select(item => Row(grid, visible, item));
        if(grouped != null) {
            var groups = items.GroupBy(item => grouped.GroupInterval == ColumnGroupInterval.Date ? ((DateTime)Value(item, grouped)).Date : Value(item, grouped));
            groups = grouped.SortOrder == ColumnSortOrder.Descending ? groups.OrderByDescending(g => g.Key) : groups.OrderBy(g => g.Key);
            rows = groups.SelectMany(g => g.Select(item => Row(grid, visible, item)).Prepend(new GridRow {
                Line = "Group: " + (grid.GroupRowTemplate != null ? string.Join(" ", Texts(Make(grid.GroupRowTemplate, new { Value = g.Key }, grid)))
                    : (grouped.Caption ?? grouped.FieldName) + ": " + g.Key) + string.Concat(Summaries(grid, grid.GroupSummaries, g).Select(summary => " | " + summary))
            }));
        }
        return grid.TotalSummaries.Count == 0 ? rows : rows.Append(new GridRow { Line = "Totals: " + string.Join(" | ", Summaries(grid, grid.TotalSummaries, items)) });
    }

    static GridRow Row(DataGridView grid, List<GridColumn> columns, object item) {
        List<List<string>> cells = columns.Select(column => column is TemplateColumn template && template.DisplayTemplate != null
            ? Texts(Make(template.DisplayTemplate, new { Value = Value(item, column), Item = item }, grid)).ToList()
            : new List<string> { Format(column, Value(item, column)) }).ToList();
        return new GridRow { Line = "Row: " + string.Join(" | ", cells.Select(cell => string.Join(" ", cell))), Texts = cells.SelectMany(cell => cell).ToList(), Item = item };
    }

    // Each summary over the items, shown with its column's display format.
    static IEnumerable<string> Summaries(DataGridView grid, IEnumerable<GridColumnSummary> summaries, IEnumerable<object> items) {
        return summaries.Select(summary => {
            GridColumn column = grid.Columns.First(c => c.FieldName == summary.FieldName);
            List<object> values = items.Select(item => Value(item, column)).Where(value => value != null).ToList();
            object result = summary.Type == SummaryType.Count ? values.Count : values.Sum(Convert.ToDecimal);
            return summary.Type + " of " + summary.FieldName + ": " + Format(column, result);
        });
    }

    static string Format(GridColumn column, object value) {
        return string.IsNullOrEmpty(column.DisplayFormat) ? value?.ToString()
            : string.Format(column.DisplayFormat.Contains("{0") ? column.DisplayFormat : "{0:" + column.DisplayFormat + "}", value);
    }

    // A cell's value: the item's field, or an unbound column's expression over the item's fields (a product of [Field]s).
    static object Value(object item, GridColumn column) {
        if(column.UnboundType != UnboundColumnType.Bound)
            return column.UnboundExpression.Split('*').Aggregate(1m, (product, field) => product * Convert.ToDecimal(Field(item, field.Trim().Trim('[', ']'))));
        return column.FieldName != null ? Field(item, column.FieldName) : null;
    }

    static object Field(object item, string name) {
        return item.GetType().GetProperty(name)?.GetValue(item);
    }

    static IEnumerable<string> Texts(View view) {
        return Shown(view).Select(Text).Where(text => !string.IsNullOrEmpty(text));
    }

    static bool Tap(string title) {
        if(activity.Dialog != null && activity.Dialog.Buttons.Contains(title)) {
            activity.Dialog.Tap(title);
            return true;
        }
        if(title == "Back") {
            Xamarin.Forms.Application.Current.MainPage.SendBackButtonPressed();
            return true;
        }
        List<Element> shown = Roots().SelectMany(Shown).ToList();
        int equals = title.IndexOf('=');
        VisualElement editor = equals > 0 ? FindEditor(shown, title.Substring(0, equals)) : null;
        if(editor != null && Type(editor, title.Substring(equals + 1)))
            return true;
        ToolbarItem toolbarItem = CurrentPage().ToolbarItems.FirstOrDefault(item => item.Text == title);
        if(toolbarItem != null) {
            ((IMenuItemController)toolbarItem).Activate();
            return true;
        }
        IButtonController button = shown.OfType<IButtonController>().FirstOrDefault(b => Text((Element)b) == title);
        if(button != null) {
            button.SendClicked();
            return true;
        }
        View tappable = Roots().Select(root => FindTappable(root, title, null)).FirstOrDefault(found => found != null);
        if(tappable != null) {
            tappable.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(tappable);
            return true;
        }
        foreach(DXCollectionView collectionView in shown.OfType<DXCollectionView>()) {
            int index = Children(collectionView).ToList().FindIndex(row => Shown(row).Any(e => Shows(e, title)));
            if(index >= 0) {
                NativeList(collectionView).Listener.ItemTap(index);
                return true;
            }
        }
        foreach(ListView listView in shown.OfType<ListView>()) {
            List<Cell> cells = ((ITemplatedItemsView<Cell>)listView).TemplatedItems.ToList();
            int index = cells.FindIndex(cell => Shown(cell).Any(e => Shows(e, title)));
            if(index >= 0) {
                listView.NotifyRowTapped(index, cells[index]);
                return true;
            }
        }
        foreach(DataGridView grid in shown.OfType<DataGridView>()) {
            GridRow row = GridRows(grid).FirstOrDefault(r => r.Item != null && r.Texts.Contains(title));
            if(row != null) {
                grid.RaiseTap(row.Item);
                return true;
            }
        }
        // A tab header's tap selects its tab unless a handler of the tab view cancels it.
        foreach(TabView tabView in shown.OfType<TabView>().Where(t => t.ItemTemplate != null && t.SelectedItem != null)) {
            int index = Headers(tabView).FindIndex(header => Shown(header).Any(e => Shows(e, title)));
            if(index >= 0) {
                if(!((ITabControl)tabView).RaiseItemHeaderTapped(index))
                    tabView.SelectedItemIndex = index;
                return true;
            }
        }
        return false;
    }

    // The editor labelled name: an editor with that label, a data form's editor of that field,
    // or the editor or switch that follows a label with that text in one layout.
    static VisualElement FindEditor(List<Element> shown, string name) {
        return shown.OfType<EditBase>().FirstOrDefault(edit => edit.LabelText == name)
            ?? shown.OfType<DataFormView>().Select(form => Platform.GetRenderer(form)).OfType<DataFormRenderer>()
                .SelectMany(renderer => renderer.Editors).FirstOrDefault(field => field.Label == name).Editor
            ?? shown.OfType<Layout>().Select(layout => Children(layout).SkipWhile(child => !(child is Label label && label.Text == name)).Skip(1)
                .OfType<VisualElement>().FirstOrDefault(child => child is EditBase || child is Switch)).FirstOrDefault(found => found != null);
    }

    // Types a value into an editor as a keyboard or picker would: a text editor's text, a numeric editor's number, a date editor's date,
    // the combo box item that shows that text, a switch on or off. False when the editor takes no such value.
    static bool Type(VisualElement editor, string value) {
        switch(editor) {
            case ComboBoxEdit comboBox:
                object item = comboBox.ItemsSource?.Cast<object>().FirstOrDefault(i => comboBox.GetDisplayText(i) == value);
                if(item != null)
                    comboBox.SelectedItem = item;
                return item != null;
            case TextEditBase text:
                text.Text = value;
                return true;
            case NumericEdit numeric when decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal number):
                numeric.Value = number;
                return true;
            case DateEdit date when DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime day):
                date.Date = day;
                return true;
            case Switch toggle when value == "on" || value == "off":
                toggle.IsToggled = value == "on";
                return true;
            default:
                return false;
        }
    }

    static View FindTappable(Element element, string text, View tappable) {
        if(element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
            tappable = view;
        if(tappable != null && Shows(element, text))
            return tappable;
        foreach(Element child in Children(element)) {
            View found = FindTappable(child, text, tappable);
            if(found != null)
                return found;
        }
        return null;
    }
}
