/*
 * Creates a tab item of the requested type through its non-public constructor that takes size
 * settings, parent and context.
 */
using System;
using System.Globalization;
using System.Reflection;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal {
    internal static class TabItemFactory {
        public static TTabItem Create<TTabItem>(ITabItemSizeSettings globalSizeSettings, Element parent, object context)
            where TTabItem : TabItem {
            // Only non-public instance constructors are searched. If no constructor matches these
            // three arguments, Activator throws MissingMethodException.
            var tabItem = Activator.CreateInstance(typeof(TTabItem), BindingFlags.Instance | BindingFlags.NonPublic, null,
                new object[] { globalSizeSettings, parent, context }, CultureInfo.InvariantCulture) as TTabItem;
            return tabItem;
        }
    }
}
