/*
 * Lets an item template add swipe actions beside its content. SwipeContainer holds the item view
 * and two ordered lists of swipe items, makes each of them its logical child, and passes its
 * binding context down so they all bind to the same data item. SwipeItemBase carries the color,
 * width and command of one action, and Tap runs the command with the data item. SwipeItem builds
 * its look once from an image and a caption, while CustomSwipeItem shows a view the caller
 * supplies and passes its own binding context on to it.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView {
    /// <summary>
    /// An item template's root that adds swipe items to the item view. The item's binding context
    /// reaches the item view and the swipe items.
    /// </summary>
    [ContentProperty(nameof(ItemView))]
    public class SwipeContainer : View {
        /// <summary>
        /// Created through BindingUtils, so a change first runs the child hook; then OnChildChanged
        /// detaches the previous view and adopts the new one as a child.
        /// </summary>
        public static readonly BindableProperty ItemViewProperty = BindingUtils.Instance.CreateBindableProperty((SwipeContainer t) => t.ItemView, defaultValue: null, propertyChanged: (b, o, n) => ((SwipeContainer)b).OnChildChanged((Element)o, (Element)n));
        public static readonly BindableProperty FullSwipeModeProperty = BindingUtils.Instance.CreateBindableProperty((SwipeContainer t) => t.FullSwipeMode, defaultValue: FullSwipeMode.None);

        /// <summary>
        /// Subscribing in the constructor, before any item can be added, makes items put into
        /// either list (for instance as XAML content) children of this container.
        /// </summary>
        public SwipeContainer() {
            StartSwipeItems.CollectionChanged += OnSwipeItemsChanged;
            EndSwipeItems.CollectionChanged += OnSwipeItemsChanged;
        }

        public View ItemView {
            get { return (View)GetValue(ItemViewProperty); }
            set { SetValue(ItemViewProperty, value); }
        }
        public FullSwipeMode FullSwipeMode {
            get { return (FullSwipeMode)GetValue(FullSwipeModeProperty); }
            set { SetValue(FullSwipeModeProperty, value); }
        }
        public SwipeItemCollection StartSwipeItems { get; } = new SwipeItemCollection();
        public SwipeItemCollection EndSwipeItems { get; } = new SwipeItemCollection();

        /// <summary>
        /// One handler serves both lists. Removed items are detached before added ones are adopted,
        /// so in a Replace the old item loses its parent before the new one gets it. A missing list
        /// is read as empty.
        /// </summary>
        void OnSwipeItemsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            foreach (Element item in e.OldItems ?? new Element[0]) {
                OnChildChanged(item, null);
            }
            foreach (Element item in e.NewItems ?? new Element[0]) {
                OnChildChanged(null, item);
            }
        }

        /// <summary>
        /// Either argument may be null. Setting Parent places the element under this container in
        /// the logical tree.
        /// </summary>
        void OnChildChanged(Element oldChild, Element newChild) {
            if (oldChild != null) {
                oldChild.Parent = null;
            }
            if (newChild != null) {
                newChild.Parent = this;
            }
        }

        /// <summary>
        /// SetInheritedBindingContext leaves alone a context that was set on a child directly, so
        /// only children without their own context get the data item. This is how an action's
        /// Command can bind to that item.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            if (ItemView != null) {
                SetInheritedBindingContext(ItemView, BindingContext);
            }
            foreach (var item in StartSwipeItems) {
                SetInheritedBindingContext(item, BindingContext);
            }
            foreach (var item in EndSwipeItems) {
                SetInheritedBindingContext(item, BindingContext);
            }
        }
    }

    /// <summary>
    /// A plain observable list; SwipeContainer listens to its CollectionChanged to reparent the
    /// items.
    /// </summary>
    public class SwipeItemCollection : ObservableCollection<SwipeItemBase> {
    }

    /// <summary>
    /// One action shown beside an item when it is swiped.
    /// </summary>
    public abstract class SwipeItemBase : Element {
        /// <summary>
        /// Width defaults to 100 and BackgroundColor to gray; ActualSize and ActualBackgroundColor
        /// return these values unchanged.
        /// </summary>
        public static readonly BindableProperty BackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty((SwipeItemBase t) => t.BackgroundColor, defaultValue: Color.Gray);
        public static readonly BindableProperty WidthProperty = BindingUtils.Instance.CreateBindableProperty((SwipeItemBase t) => t.Width, defaultValue: 100d);
        public static readonly BindableProperty CommandProperty = BindingUtils.Instance.CreateBindableProperty((SwipeItemBase t) => t.Command, defaultValue: null);

        public Color BackgroundColor {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }
        public double Width {
            get { return (double)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }
        /// <summary>
        /// Executed with the data item when the swipe item is tapped.
        /// </summary>
        public ICommand Command {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public Color ActualBackgroundColor { get { return BackgroundColor; } }
        public double ActualSize { get { return Width; } }

        /// <summary>
        /// The command runs only when CanExecute accepts the data item, and with no command a tap
        /// does nothing. The data item, not this swipe item, is the parameter of both calls.
        /// </summary>
        public void Tap(int itemHandle, object item) {
            if (Command != null && Command.CanExecute(item)) {
                Command.Execute(item);
            }
        }
    }

    /// <summary>
    /// A swipe item with the predefined look: an image above a caption.
    /// </summary>
    public class SwipeItem : SwipeItemBase {
        public static readonly BindableProperty CaptionProperty = BindingUtils.Instance.CreateBindableProperty((SwipeItem t) => t.Caption, defaultValue: null);
        public static readonly BindableProperty ImageProperty = BindingUtils.Instance.CreateBindableProperty((SwipeItem t) => t.Image, defaultValue: null);
        /// <summary>
        /// Built on the first read of InternalView and kept afterwards.
        /// </summary>
        View internalView;

        public string Caption {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }
        public ImageSource Image {
            get { return (ImageSource)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }

        /// <summary>
        /// The image and the caption bind to this item's own Image and Caption properties, with
        /// this item as the source rather than the binding context. Later changes to those
        /// properties therefore show in the cached view without rebuilding it.
        /// </summary>
        public View InternalView {
            get {
                if (internalView == null) {
                    var image = new Image();
                    image.SetBinding(Xamarin.Forms.Image.SourceProperty, new Binding(nameof(Image), source: this));
                    var caption = new Label { HorizontalTextAlignment = TextAlignment.Center, TextColor = Color.White };
                    caption.SetBinding(Label.TextProperty, new Binding(nameof(Caption), source: this));
                    internalView = new StackLayout { VerticalOptions = LayoutOptions.Center, Children = { image, caption } };
                }
                return internalView;
            }
        }
    }

    /// <summary>
    /// A swipe item whose look is the given view.
    /// </summary>
    [ContentProperty(nameof(View))]
    public class CustomSwipeItem : SwipeItemBase {
        /// <summary>
        /// An assigned view becomes this item's child, so it sits under the swipe item in the
        /// logical tree.
        /// </summary>
        public static readonly BindableProperty ViewProperty = BindingUtils.Instance.CreateBindableProperty((CustomSwipeItem t) => t.View, defaultValue: null, propertyChanged: (b, o, n) => ((CustomSwipeItem)b).OnViewChanged((View)n));

        public View View {
            get { return (View)GetValue(ViewProperty); }
            set { SetValue(ViewProperty, value); }
        }

        void OnViewChanged(View view) {
            if (view != null) {
                view.Parent = this;
            }
        }

        /// <summary>
        /// Passes this item's binding context on to its view; SwipeContainer sets that context
        /// while the item is in one of its lists.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            if (View != null) {
                SetInheritedBindingContext(View, BindingContext);
            }
        }
    }
}
