// Binding of the native scheduler's view infos: opaque Java objects that only NativeObjectFactory makes.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Scheduler.Visual.Data {
	/// <summary>
	/// Maps this managed type to the Java class named in the string. DoNotGenerateAcw=true means
	/// that Java class already exists, so the build makes no Android callable wrapper for it, and
	/// the name must match the Java class exactly.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/ItemViewInfo", DoNotGenerateAcw=true)]
	public abstract class ItemViewInfo : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI metadata, built once from the same Java class name as the Register
		/// attribute. The two strings must stay identical, or member lookups and type mapping would
		/// point at different Java classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/ItemViewInfo", typeof (ItemViewInfo));
		/// <summary>
		/// Returns this type's own metadata rather than an inherited one, so JNI lookups made
		/// through this object resolve against the matching Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Handle of the Java class for this binding. With ThresholdType, it lets the
		/// Java.Lang.Object base tell whether an instance is exactly this bound type or a managed
		/// subclass of it. That decides whether calls go non-virtually to this class or through
		/// virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// The managed type that the base compares with the instance's runtime type in that check;
		/// because it comes from _members, it is typeof(ItemViewInfo) here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wrapping constructor used when an existing Java reference is surfaced in managed code;
		/// transfer tells the base whether to take over the given JNI reference or leave it with
		/// the caller. Since the class is abstract and the constructor protected, managed code
		/// cannot create an ItemViewInfo with new.
		/// </summary>
		protected ItemViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// First of six bindings in this namespace that derive from ItemViewInfo; each keeps one Java
	/// class name in both its attribute and its _members field.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/CellViewInfo", DoNotGenerateAcw=true)]
	public class CellViewInfo : ItemViewInfo {
		/// <summary>
		/// Redeclared rather than inherited: the static field on ItemViewInfo describes the base
		/// Java class, so each subclass needs its own to report the right class handle and managed
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/CellViewInfo", typeof (CellViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Reads the handle from this class's own _members, so for a CellViewInfo the base class's
		/// threshold check compares against CellViewInfo and not ItemViewInfo.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Hands the reference and ownership flag unchanged up through ItemViewInfo to
		/// Java.Lang.Object, which does the reference handling; the constructor adds no state of
		/// its own.
		/// </summary>
		protected CellViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Derives directly from ItemViewInfo and not from CellViewInfo, so in managed code the two are
	/// siblings and neither converts to the other.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/MonthCellViewInfo", DoNotGenerateAcw=true)]
	public class MonthCellViewInfo : ItemViewInfo {
		/// <summary>
		/// Names the month-cell Java class; if this string were copied from a sibling without being
		/// changed, this type would report another class's metadata.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/MonthCellViewInfo", typeof (MonthCellViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Same wrapping constructor as the other item types. None of these classes declares a
		/// public constructor, so code outside the hierarchy cannot call new on them.
		/// </summary>
		protected MonthCellViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Header item binding, also a direct ItemViewInfo subclass. It exposes no properties or
	/// methods, so managed code can only hold, compare or pass the reference on.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/DateHeaderViewInfo", DoNotGenerateAcw=true)]
	public class DateHeaderViewInfo : ItemViewInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/DateHeaderViewInfo", typeof (DateHeaderViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Keeps the constructor chain: the reference passes through ItemViewInfo before it reaches
		/// Java.Lang.Object.
		/// </summary>
		protected DateHeaderViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Time-ruler header item. It shares ItemViewInfo with the time-ruler cell binding below, but
	/// the two have no other managed relation.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerHeaderViewInfo", DoNotGenerateAcw=true)]
	public class TimeRulerHeaderViewInfo : ItemViewInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerHeaderViewInfo", typeof (TimeRulerHeaderViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Forwards to ItemViewInfo like its siblings; a change to the base constructor's signature
		/// would have to be carried into all six of these.
		/// </summary>
		protected TimeRulerHeaderViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Time-ruler cell item, a direct ItemViewInfo subclass and not derived from CellViewInfo.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerCellViewInfo", DoNotGenerateAcw=true)]
	public class TimeRulerCellViewInfo : ItemViewInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerCellViewInfo", typeof (TimeRulerCellViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected TimeRulerCellViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Appointment item, the last ItemViewInfo subclass in this namespace. Code that handles
	/// ItemViewInfo values generically can tell it apart with an is or as check on the managed
	/// wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/AppointmentViewInfo", DoNotGenerateAcw=true)]
	public class AppointmentViewInfo : ItemViewInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/AppointmentViewInfo", typeof (AppointmentViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Ends the ItemViewInfo family; every class after this one takes Java.Lang.Object or
		/// SchedulerViewInfoBase as its base.
		/// </summary>
		protected AppointmentViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// This and the following bindings derive straight from Java.Lang.Object, so they are not
	/// ItemViewInfo and cannot be used where one is expected.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo", DoNotGenerateAcw=true)]
	public class TextElementViewInfo : global::Java.Lang.Object {
		/// <summary>
		/// Needed even without a bound base class, because the metadata inherited from
		/// Java.Lang.Object would describe java.lang.Object rather than this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo", typeof (TextElementViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// With no bound class in between, the ownership flag goes straight to Java.Lang.Object.
		/// </summary>
		protected TextElementViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Appointment position binding; in managed code it has no relation to AppointmentViewInfo
	/// beyond sharing Java.Lang.Object as a base.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/AppointmentPositionViewInfo", DoNotGenerateAcw=true)]
	public class AppointmentPositionViewInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/AppointmentPositionViewInfo", typeof (AppointmentPositionViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Same protected wrapping constructor; the type carries no fields, so a wrapper is just
		/// the JNI reference plus this type's metadata.
		/// </summary>
		protected AppointmentPositionViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The container bindings from here on are non-abstract plain types, and none of them derives
	/// from another.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/CellContainerViewInfo", DoNotGenerateAcw=true)]
	public class CellContainerViewInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/CellContainerViewInfo", typeof (CellContainerViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Receives only a reference and an ownership flag; any contents of the container stay on
		/// the Java side, out of reach of these bindings.
		/// </summary>
		protected CellContainerViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Appointment container, unrelated in managed code to AppointmentViewInfo and
	/// AppointmentPositionViewInfo.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/AppointmentContainerViewInfo", DoNotGenerateAcw=true)]
	public class AppointmentContainerViewInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/AppointmentContainerViewInfo", typeof (AppointmentContainerViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected AppointmentContainerViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Day container; WeekContainerViewInfo below does not derive from it, so a week container
	/// cannot be treated as a day container in managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/DayContainerViewInfo", DoNotGenerateAcw=true)]
	public class DayContainerViewInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/DayContainerViewInfo", typeof (DayContainerViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected DayContainerViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Week container, a direct Java.Lang.Object subclass alongside the day container.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/WeekContainerViewInfo", DoNotGenerateAcw=true)]
	public class WeekContainerViewInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/WeekContainerViewInfo", typeof (WeekContainerViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected WeekContainerViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Container for time-ruler cells; in managed code it has no tie to TimeRulerCellViewInfo, so
	/// the link between them lives only on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerCellContainerViewInfo", DoNotGenerateAcw=true)]
	public class TimeRulerCellContainerViewInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerCellContainerViewInfo", typeof (TimeRulerCellContainerViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected TimeRulerCellContainerViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Container for time-ruler headers, built on the same pattern as the cell container above.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerHeaderContainerViewInfo", DoNotGenerateAcw=true)]
	public class TimeRulerHeaderContainerViewInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerHeaderContainerViewInfo", typeof (TimeRulerHeaderContainerViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected TimeRulerHeaderContainerViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Time ruler binding; it is not a base of the TimeRuler item or container types, which derive
	/// elsewhere.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerViewInfo", DoNotGenerateAcw=true)]
	public class TimeRulerViewInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerViewInfo", typeof (TimeRulerViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected TimeRulerViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Time indicator binding, a standalone Java.Lang.Object subclass with the same plumbing as the
	/// others.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/TimeIndicatorViewInfo", DoNotGenerateAcw=true)]
	public class TimeIndicatorViewInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/TimeIndicatorViewInfo", typeof (TimeIndicatorViewInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected TimeIndicatorViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Unlike ItemViewInfo this base is not abstract, and it is the managed base of DayViewInfoBase
	/// below.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/SchedulerViewInfoBase", DoNotGenerateAcw=true)]
	public class SchedulerViewInfoBase : global::Java.Lang.Object {
		/// <summary>
		/// Describes the SchedulerViewInfoBase Java class itself; DayViewInfoBase declares its own
		/// so that its threshold checks name the day-view class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/SchedulerViewInfoBase", typeof (SchedulerViewInfoBase));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Also the link in DayViewInfoBase's constructor chain: that constructor forwards here,
		/// and this one forwards to Java.Lang.Object.
		/// </summary>
		protected SchedulerViewInfoBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Sole subclass of SchedulerViewInfoBase here. Its overrides replace the base's threshold
	/// members, so checks on a DayViewInfoBase instance use the day-view Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/data/DayViewInfoBase", DoNotGenerateAcw=true)]
	public class DayViewInfoBase : SchedulerViewInfoBase {
		/// <summary>
		/// Must name the same Java class as the Register attribute above it, just as in every other
		/// binding here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/data/DayViewInfoBase", typeof (DayViewInfoBase));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Passes the reference and ownership flag through SchedulerViewInfoBase, adding nothing on
		/// the way.
		/// </summary>
		protected DayViewInfoBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
