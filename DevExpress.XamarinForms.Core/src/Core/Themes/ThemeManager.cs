/*
 * Theme dictionaries are swapped in the application's merged resources, and styles are re-applied
 * to the elements registered through Initialize. Those elements are held by weak references, so
 * registering them does not keep them alive, and dead ones are pruned on each pass. Both loading a
 * theme and changing the name end in ApplyStyles; a name change notifies the handlers first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DevExpress.XamarinForms.Core.Themes {
    public interface IThemeChangingHandler {
        void OnThemeChanged();
    }

    /// <summary>
    /// Holds the current theme name and merges theme dictionaries into the application's
    /// resources. Xamarin.Forms applies implicit styles to visual elements only; Initialize applies
    /// them to plain elements (the theme style holders) and applies them again whenever a theme is
    /// loaded or the theme name changes.
    /// </summary>
    public static class ThemeManager {
        static readonly List<IThemeChangingHandler> handlers = new List<IThemeChangingHandler>();
        static readonly List<WeakReference<Element>> styledElements = new List<WeakReference<Element>>();
        static string themeName = "Light";

        public static string ThemeName {
            get { return themeName; }
            // Assigning the current name again does nothing. Handlers are called over a copy of
            // the list, so a handler may register another handler while it is being notified.
            set {
                if(themeName == value)
                    return;
                themeName = value;
                foreach(IThemeChangingHandler handler in handlers.ToArray())
                    handler.OnThemeChanged();
                ApplyStyles();
            }
        }
        public static void AddThemeChangedHandler(IThemeChangingHandler handler) {
            if(!handlers.Contains(handler))
                handlers.Add(handler);
        }
        /// <summary>
        /// The same element registered twice is styled twice on each pass.
        /// </summary>
        public static void Initialize(Element element) {
            if(element is VisualElement)
                return;
            styledElements.Add(new WeakReference<Element>(element));
            ApplyStyle(element);
        }
        /// <summary>
        /// Merges a themeType dictionary into the current application's resources, unless one is
        /// there already, and removes those of previousThemeType.
        /// </summary>
        public static Type LoadTheme(Type themeType, Type previousThemeType) {
            // Passing the same type twice, including null twice, changes nothing. A caller can
            // keep the returned type and pass it back as previousThemeType next time.
            if(themeType == previousThemeType)
                return themeType;
            ICollection<ResourceDictionary> dictionaries = Application.Current.Resources.MergedDictionaries;
            // ToList takes a snapshot first, because removing from MergedDictionaries while
            // enumerating it would throw.
            foreach(ResourceDictionary dictionary in dictionaries.Where(d => d.GetType() == previousThemeType).ToList())
                dictionaries.Remove(dictionary);
            if(!dictionaries.Any(d => d.GetType() == themeType))
                dictionaries.Add((ResourceDictionary)Activator.CreateInstance(themeType));
            ApplyStyles();
            return themeType;
        }
        static void ApplyStyles() {
            styledElements.RemoveAll(reference => !reference.TryGetTarget(out _));
            foreach(WeakReference<Element> reference in styledElements.ToArray())
                if(reference.TryGetTarget(out Element element))
                    ApplyStyle(element);
        }
        static void ApplyStyle(Element element) {
            if(Application.Current == null)
                return;
            // Walks from the element's own type up toward Element, using each type's full name as
            // the implicit-style key; the lookup also searches the merged theme dictionaries. The
            // first style found wins, but a style keyed by a base type counts only if
            // ApplyToDerivedTypes is set. For HolderB derived from HolderA, a style for HolderB
            // applies if present; otherwise HolderA's style applies only with ApplyToDerivedTypes.
            for(Type type = element.GetType(); type != typeof(Element); type = type.BaseType) {
                if(Application.Current.Resources.TryGetValue(type.FullName, out object resource) && resource is Style style
                    && (style.ApplyToDerivedTypes || type == element.GetType())) {
                    ApplySetters(element, style);
                    return;
                }
            }
        }
        /// <summary>
        /// BasedOn chains are applied first so this style's own setters override those of its base.
        /// A DynamicResource value is set as a resource reference, so the element follows later
        /// changes to that resource.
        /// </summary>
        static void ApplySetters(Element element, Style style) {
            if(style.BasedOn != null)
                ApplySetters(element, style.BasedOn);
            foreach(Setter setter in style.Setters) {
                if(setter.Value is DynamicResource dynamicResource)
                    element.SetDynamicResource(setter.Property, dynamicResource.Key);
                else
                    element.SetValue(setter.Property, setter.Value);
            }
        }
    }
}
