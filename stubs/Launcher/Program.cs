// Stand-in for the device: creates 010's MainLauncher activity and calls OnCreate, as Android does,
// then prints the screen (the current page's title and its element tree).
// `-- "<title>"` then taps the view that shows that title, as a finger would, and prints the page it opens.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;

static class Program {
    static readonly Dictionary<Element, List<Element>> realizedItems = new Dictionary<Element, List<Element>>();
    static Android.Content.Context context;

    static int Main(string[] args) {
        Type activityType = typeof(DemoCenter.Forms.Droid.Resource).Assembly.GetTypes()
            .Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        context = (Android.Content.Context)Activator.CreateInstance(activityType);
        activityType.GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(context, new object[] { null });
        PrintScreen();
        if(args.Length == 0)
            return 0;
        View target = FindTappable(CurrentPage(), args[0], null);
        if(target == null) {
            Console.Error.WriteLine("No demo titled \"" + args[0] + "\" on the screen.");
            return 1;
        }
        target.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(target);
        Console.WriteLine();
        PrintScreen();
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
        Print(page, 1);
    }

    static void Print(Element element, int depth) {
        if(element is VisualElement visual && !visual.IsVisible)
            return;
        string text = element is Label label && label.Text == null
            ? label.FormattedText?.ToString()
            : element.GetType().GetProperties().FirstOrDefault(p => p.Name == "Text" && p.PropertyType == typeof(string))?.GetValue(element) as string;
        Console.WriteLine(new string(' ', 2 * depth) + element.GetType().Name
            + (text != null ? " Text=\"" + text + "\"" : "")
            + (element is Page page && page.Title != null ? " Title=\"" + page.Title + "\"" : ""));
        PrintDataFormEditors(element, depth + 1);
        foreach(Element child in Children(element))
            Print(child, depth + 1);
    }

    // The logical children; a collection view's items are made from its template, as its native list does on a device,
    // and a tab view's selected tab from its item template, as its native tab view does, with the renderers they get there.
    static IEnumerable<Element> Children(Element element) {
        if(!realizedItems.TryGetValue(element, out List<Element> items)) {
            if(element is DXCollectionView collectionView)
                items = (collectionView.ItemsSource as IEnumerable ?? new object[0]).Cast<object>()
                    .Select(item => (Element)Realize(collectionView.ItemTemplate, item, collectionView)).ToList();
            else if(element is TabView tabView && tabView.ItemTemplate != null && tabView.SelectedItem != null) {
                View content = Realize(tabView.ItemTemplate, tabView.SelectedItem, tabView);
                Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(content, context);
                items = new List<Element> { content };
            } else
                return ((IElementController)element).LogicalChildren;
            realizedItems[element] = items;
        }
        return items;
    }

    static View Realize(DataTemplate template, object item, Element parent) {
        if(template is DataTemplateSelector selector)
            template = selector.SelectTemplate(item, parent);
        View view = (View)template.CreateContent();
        view.BindingContext = item;
        view.Parent = parent;
        return view;
    }

    // A data form's editors, as its platform form shows them: each label and the value its editor shows.
    static void PrintDataFormEditors(Element element, int depth) {
        if(!(element is DevExpress.XamarinForms.DataForm.DataFormView form
            && Xamarin.Forms.Platform.Android.Platform.GetRenderer(form) is Xamarin.Forms.Platform.Android.DataFormRenderer renderer))
            return;
        foreach((string label, VisualElement editor) in renderer.Editors)
            Console.WriteLine(new string(' ', 2 * depth) + label + ": " + (editor is DevExpress.XamarinForms.Editors.EditBase edit ? edit.DisplayText
                : editor is Switch toggle ? (toggle.IsToggled ? "on" : "off") : ((DevExpress.XamarinForms.Editors.CheckEdit)editor).IsChecked?.ToString()));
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
