// Stand-in for the device: creates 010's MainLauncher activity and calls OnCreate, as Android does,
// then prints the screen (the current page's title, toolbar items and element tree, and an open dialog).
// Each argument then taps, in turn, what shows that title, as a finger would, and prints the screen again:
// a button of the open dialog, a toolbar item or button, a tappable view, a collection-view row; "Back" presses the back button.
using System;
using System.Collections;
using System.Collections.Generic;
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

    static void PrintScreen() {
        Page page = CurrentPage();
        Console.WriteLine("Screen: " + page.Title);
        View titleView = NavigationPage.GetTitleView(page);
        if(titleView != null)
            Print(titleView, 1);
        foreach(ToolbarItem item in page.ToolbarItems)
            Console.WriteLine("  ToolbarItem Text=\"" + item.Text + "\"");
        Print(page, 1);
        if(activity.Dialog != null)
            Console.WriteLine("  " + activity.Dialog);
    }

    static void Print(Element element, int depth) {
        if(element is VisualElement visual && !visual.IsVisible)
            return;
        string text = Text(element);
        Console.WriteLine(new string(' ', 2 * depth) + element.GetType().Name
            + (text != null ? " Text=\"" + text + "\"" : "")
            + (element is Page page && page.Title != null ? " Title=\"" + page.Title + "\"" : ""));
        if(element is DataGridView grid)
            foreach(string row in GridRows(grid))
                Console.WriteLine(new string(' ', 2 * depth + 2) + row);
        if(element is DataFormView form && Platform.GetRenderer(form) is DataFormRenderer renderer)
            foreach((string label, VisualElement editor) in renderer.Editors)
                Console.WriteLine(new string(' ', 2 * depth + 2) + label + ": " + (editor is EditBase edit ? edit.DisplayText
                    : editor is Switch toggle ? (toggle.IsToggled ? "on" : "off") : ((CheckEdit)editor).IsChecked?.ToString()));
        foreach(Element child in Children(element))
            Print(child, depth + 1);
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
                return tabView.Items.Select(item => Make(tabView.ItemHeaderTemplate, item.BindingContext, tabView))
                    .Append(Rendered(Make(tabView.ItemTemplate, tabView.SelectedItem, tabView)));
            case ListView listView:
                return ((ITemplatedItemsView<Cell>)listView).TemplatedItems;
            case DrawerView drawer:
                return new[] { drawer.MainContent }.Concat(drawer.IsDrawerOpened ? new[] { drawer.DrawerHeaderContent, drawer.DrawerContent, drawer.DrawerFooterContent } : new View[0])
                    .Where(content => content != null).Select(Rendered);
            default:
                return ((IElementController)element).LogicalChildren;
        }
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

    // The native grid's rows: per item, the cell of each visible column (a template column's template made
    // with the cell's Value and Item); a grouped grid shows each group's row before its items.
    static IEnumerable<string> GridRows(DataGridView grid) {
        List<object> items = (grid.ItemsSource ?? new object[0]).Cast<object>().ToList();
        List<GridColumn> columns = grid.Columns.ToList();
        GridColumn sorted = columns.FirstOrDefault(c => c.SortOrder == ColumnSortOrder.Descending);
        if(sorted != null)
            items = items.OrderByDescending(item => Value(item, sorted)).ToList();
        List<GridColumn> visible = columns.Where(c => c.IsVisible && (!c.IsGrouped || grid.ShowGroupedColumns)).ToList();
        GridColumn grouped = columns.FirstOrDefault(c => c.IsGrouped);
        if(grouped == null)
            return items.Select(item => Row(grid, visible, item));
        var groups = items.GroupBy(item => grouped.GroupInterval == ColumnGroupInterval.Date ? ((DateTime)Value(item, grouped)).Date : Value(item, grouped));
        groups = grouped.SortOrder == ColumnSortOrder.Descending ? groups.OrderByDescending(g => g.Key) : groups.OrderBy(g => g.Key);
        return groups.SelectMany(g => g.Select(item => Row(grid, visible, item)).Prepend("Group: "
            + (grid.GroupRowTemplate != null ? Texts(Make(grid.GroupRowTemplate, new { Value = g.Key }, grid)) : (grouped.Caption ?? grouped.FieldName) + ": " + g.Key)));
    }

    static string Row(DataGridView grid, List<GridColumn> columns, object item) {
        return "Row: " + string.Join(" | ", columns.Select(column => column is TemplateColumn template && template.DisplayTemplate != null
            ? Texts(Make(template.DisplayTemplate, new { Value = Value(item, column), Item = item }, grid))
            : string.IsNullOrEmpty(column.DisplayFormat) ? Value(item, column)?.ToString()
            : string.Format(column.DisplayFormat.Contains("{0") ? column.DisplayFormat : "{0:" + column.DisplayFormat + "}", Value(item, column))));
    }

    static object Value(object item, GridColumn column) {
        return column.FieldName != null ? item.GetType().GetProperty(column.FieldName)?.GetValue(item) : null;
    }

    static string Texts(View view) {
        return string.Join(" ", Shown(view).Select(Text).Where(text => !string.IsNullOrEmpty(text)));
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
        Page page = CurrentPage();
        ToolbarItem toolbarItem = page.ToolbarItems.FirstOrDefault(item => item.Text == title);
        if(toolbarItem != null) {
            ((IMenuItemController)toolbarItem).Activate();
            return true;
        }
        List<Element> shown = Shown(page).ToList();
        IButtonController button = shown.OfType<IButtonController>().FirstOrDefault(b => Text((Element)b) == title);
        if(button != null) {
            button.SendClicked();
            return true;
        }
        View tappable = FindTappable(page, title, null);
        if(tappable != null) {
            tappable.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(tappable);
            return true;
        }
        foreach(DXCollectionView collectionView in shown.OfType<DXCollectionView>()) {
            int index = Children(collectionView).ToList().FindIndex(row => Shown(row).Any(e => Text(e) == title));
            if(index >= 0) {
                NativeList(collectionView).Listener.ItemTap(index);
                return true;
            }
        }
        return false;
    }

    static View FindTappable(Element element, string text, View tappable) {
        if(element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
            tappable = view;
        if(tappable != null && element is Label label && label.Text == text)
            return tappable;
        foreach(Element child in Children(element)) {
            View found = FindTappable(child, text, tappable);
            if(found != null)
                return found;
        }
        return null;
    }
}
