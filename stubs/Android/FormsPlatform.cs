// Stands in for the Android host: the Xamarin.Forms Android platform (renderers, the activity
// that loads the app, extensions). Renderers get their elements as on a device; nothing is drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using Xamarin.Forms.Internals;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

[assembly: Xamarin.Forms.ExportRenderer (typeof (Xamarin.Forms.Page), typeof (Xamarin.Forms.Platform.Android.PageRenderer))]

namespace Xamarin.Forms.Platform.Android
{
	public interface IVisualElementRenderer : IRegisterable, IDisposable
	{
		VisualElement Element { get; }
		AView View { get; }
		void SetElement (VisualElement element);
		void UpdateLayout ();
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement NewElement { get; }
		public TElement OldElement { get; }
	}

	public abstract class FormsViewGroup : AViewGroup
	{
		protected FormsViewGroup (Context context) : base (context) { }
	}

	public abstract class VisualElementRenderer<TElement> : FormsViewGroup, IVisualElementRenderer where TElement : VisualElement
	{
		protected VisualElementRenderer (Context context) : base (context) { }

		public TElement Element { get; private set; }
		VisualElement IVisualElementRenderer.Element => Element;
		public AView View => this;

		public void SetElement (TElement element)
		{
			var oldElement = Element;
			if (oldElement != null)
				oldElement.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += OnElementPropertyChanged;
			OnElementChanged (new ElementChangedEventArgs<TElement> (oldElement, element));
		}

		void IVisualElementRenderer.SetElement (VisualElement element) => SetElement ((TElement) element);

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e) { }
		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e) { }
		public void UpdateLayout () { }
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer (Context context) : base (context) { }

		public TNativeView Control { get; private set; }

		protected void SetNativeControl (TNativeView control)
		{
			Control = control;
			AddView (control);
		}
	}

	// What the platform shows for an element with no registered renderer.
	sealed class DefaultRenderer : VisualElementRenderer<VisualElement>
	{
		public DefaultRenderer (Context context) : base (context) { }
	}

	// A page on the platform: Forms hands it the requests for the platform (alerts, action sheets).
	public class PageRenderer : VisualElementRenderer<Page>
	{
		public PageRenderer (Context context) : base (context) { }
	}

	public class FormsEditText : EditText
	{
		public FormsEditText (Context context) : base (context) { }
	}

	public class EntryRenderer : ViewRenderer<Entry, FormsEditText>
	{
		public EntryRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged (e);
			if (Control == null)
				SetNativeControl (new FormsEditText (Context));
		}
	}

	public class PickerRenderer : ViewRenderer<Picker, EditText>
	{
		public PickerRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<Picker> e)
		{
			base.OnElementChanged (e);
			if (Control == null)
				SetNativeControl (new EditText (Context));
		}
	}

	public class DatePickerRenderer : ViewRenderer<DatePicker, EditText>
	{
		public DatePickerRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<DatePicker> e)
		{
			base.OnElementChanged (e);
			if (Control == null)
				SetNativeControl (new EditText (Context));
		}
	}

	public class TimePickerRenderer : ViewRenderer<TimePicker, EditText>
	{
		public TimePickerRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<TimePicker> e)
		{
			base.OnElementChanged (e);
			if (Control == null)
				SetNativeControl (new EditText (Context));
		}
	}

	public class SwitchRenderer : ViewRenderer<Switch, global::Android.Widget.Switch>
	{
		public SwitchRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<Switch> e)
		{
			base.OnElementChanged (e);
			if (Control == null)
				SetNativeControl (new global::Android.Widget.Switch (Context));
		}
	}

	public class ImageRenderer : ViewRenderer<Image, ImageView>
	{
		public ImageRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<Image> e)
		{
			base.OnElementChanged (e);
			if (Control == null)
				SetNativeControl (new ImageView (Context));
		}
	}

	public class Platform
	{
		// An element with a renderer is on the platform: Forms measures and lays it out.
		static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached ("Renderer", typeof (IVisualElementRenderer), typeof (Platform), null,
			propertyChanged: (bindable, oldValue, newValue) => ((VisualElement) bindable).IsPlatformEnabled = newValue != null);

		public static IVisualElementRenderer GetRenderer (VisualElement bindable) => (IVisualElementRenderer) bindable.GetValue (RendererProperty);
		public static void SetRenderer (VisualElement bindable, IVisualElementRenderer value) => bindable.SetValue (RendererProperty, value);

		public static IVisualElementRenderer CreateRendererWithContext (VisualElement element, Context context)
		{
			var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer> (element, context) ?? new DefaultRenderer (context);
			renderer.SetElement (element);
			CreateChildRenderers (element, context);
			return renderer;
		}

		// As the platform does for what it shows: each element with a registered renderer gets one,
		// and so do the pages pushed later on a NavigationPage. A pushed page appears and the one below
		// it disappears; Back makes the popped page disappear and the one it returns to appear.
		internal static void CreateRenderers (Element element, Context context)
		{
			if (element is VisualElement visual && GetRenderer (visual) == null
				&& Registrar.Registered.GetHandlerForObject<IVisualElementRenderer> (visual, context) is IVisualElementRenderer renderer) {
				SetRenderer (visual, renderer);
				renderer.SetElement (visual);
			}
			if (element is NavigationPage navigation) {
				navigation.Pushed += (sender, e) => {
					CreateRenderers (e.Page, context);
					var stack = navigation.Navigation.NavigationStack;
					stack [stack.Count - 2].SendDisappearing ();
					e.Page.SendAppearing ();
				};
				navigation.Popped += (sender, e) => {
					e.Page.SendDisappearing ();
					navigation.CurrentPage.SendAppearing ();
				};
			}
			CreateChildRenderers (element, context);
		}

		// A shown page appears with the pages it shows: a container passes it on to its current page,
		// another page to the pages it holds (a drawer's main content).
		internal static void SendAppearing (Page page)
		{
			page.SendAppearing ();
			if (!(page is IPageContainer<Page>))
				foreach (var child in page.LogicalChildren.OfType<Page> ())
					SendAppearing (child);
		}

		static void CreateChildRenderers (Element element, Context context)
		{
			foreach (var child in element.LogicalChildren)
				CreateRenderers (child, context);
		}
	}

	public class FormsAppCompatActivity : global::Android.App.Activity
	{
		// The dialog shown over the activity, until the user taps one of its buttons.
		public PlatformDialog Dialog { get; private set; }

		protected void LoadApplication (Application application)
		{
			Application.Current = application;
			MessagingCenter.Unsubscribe<Page, AlertArguments> (this, Page.AlertSignalName);
			MessagingCenter.Unsubscribe<Page, ActionSheetArguments> (this, Page.ActionSheetSignalName);
			MessagingCenter.Subscribe<Page, AlertArguments> (this, Page.AlertSignalName, (page, args) =>
				ShowDialog (page, args.Title, args.Message, new [] { args.Accept, args.Cancel }, button => args.SetResult (button == args.Accept)));
			MessagingCenter.Subscribe<Page, ActionSheetArguments> (this, Page.ActionSheetSignalName, (page, args) =>
				ShowDialog (page, args.Title, null, new [] { args.Destruction }.Concat (args.Buttons).Append (args.Cancel), args.SetResult));
			application.PropertyChanged += (sender, e) => {
				if (e.PropertyName == nameof (Application.MainPage))
					ShowPage (application.MainPage);
			};
			if (application.MainPage != null)
				ShowPage (application.MainPage);
		}

		void ShowPage (Page page)
		{
			Platform.CreateRenderers (page, this);
			Platform.SendAppearing (page);
		}

		// A page's request reaches the activity that shows the page.
		void ShowDialog (Page page, string title, string message, IEnumerable<string> buttons, Action<string> tapped)
		{
			if (Platform.GetRenderer (page)?.View.Context != this)
				return;
			Dialog = new PlatformDialog (title, message, buttons.Where (button => button != null).ToArray (), button => {
				Dialog = null;
				tapped (button);
			});
			Console.WriteLine (Dialog);
		}
	}

	// An alert or action sheet over the activity: its title, message and buttons.
	public sealed class PlatformDialog
	{
		readonly Action<string> tapped;

		internal PlatformDialog (string title, string message, IReadOnlyList<string> buttons, Action<string> tapped)
		{
			Title = title;
			Message = message;
			Buttons = buttons;
			this.tapped = tapped;
		}

		public string Title { get; }
		public string Message { get; }
		public IReadOnlyList<string> Buttons { get; }

		// The user's tap on one of its buttons closes it with that answer.
		public void Tap (string button) => tapped (button);

		public override string ToString () => "Dialog: " + Title + (Message != null ? " \"" + Message + "\"" : "") + " [" + string.Join ("] [", Buttons) + "]";
	}

	public static class ContextExtensions
	{
		// The stand-in screen has density 1: a pixel is a device-independent unit.
		public static double FromPixels (this Context self, double pixels) => pixels;
		public static float ToPixels (this Context self, double dp) => (float) dp;
	}

	public static class ColorExtensions
	{
		public static global::Android.Graphics.Color ToAndroid (this Color self)
			=> new global::Android.Graphics.Color ((byte) (byte.MaxValue * self.R), (byte) (byte.MaxValue * self.G), (byte) (byte.MaxValue * self.B), (byte) (byte.MaxValue * self.A));

		public static global::Android.Graphics.Color ToAndroid (this Color self, Color defaultColor)
			=> self == Color.Default ? defaultColor.ToAndroid () : self.ToAndroid ();
	}

	public static class FontExtensions
	{
		public static Typeface ToTypeface (this Font self) => new Typeface ();
	}
}
