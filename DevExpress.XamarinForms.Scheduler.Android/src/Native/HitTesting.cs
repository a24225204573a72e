// Binding of the native scheduler's hit test result, which the gesture listener receives.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Scheduler.Views.Hittesting {
	/// <summary>
	/// DoNotGenerateAcw marks this as a binding to an existing Java class, so no Java wrapper class
	/// is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/hittesting/SchedulerHitInfo", DoNotGenerateAcw=true)]
	public class SchedulerHitInfo : global::Java.Lang.Object {
		/// <summary>
		/// All members of this class reach Java through this lookup, keyed by the JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/hittesting/SchedulerHitInfo", typeof (SchedulerHitInfo));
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
		/// Wraps a Java reference handed over by the runtime; transfer tells whether the wrapper
		/// takes ownership of that reference.
		/// </summary>
		protected SchedulerHitInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Horizontal position of the hit in pixels.
		/// </summary>
		public unsafe int X {
			// JNI signature ()I: no arguments, returns an int.
			[Register ("getX", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getX.()I", this, null); }
		}
		/// <summary>
		/// Vertical position of the hit in pixels.
		/// </summary>
		public unsafe int Y {
			[Register ("getY", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getY.()I", this, null); }
		}
		public unsafe SchedulerHitTest HitTest {
			[Register ("getHitTest", "()Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHitTest.()Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;", this, null);
				// TransferLocalRef makes the managed wrapper own the returned local reference.
				return global::Java.Lang.Object.GetObject<SchedulerHitTest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Indices of the hit element, read in order: container logical index, then cell index and appointment index, or appointment Id.
		/// </summary>
		public unsafe global::Java.Util.IQueue Indices {
			// Returned as a queue, so readers take the indices off in order rather than by
			// position.
			[Register ("getIndices", "()Ljava/util/Queue;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIndices.()Ljava/util/Queue;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.IQueue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Binding of a Java enum; the values are the Java enum's own instances, not C# constants.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/hittesting/SchedulerHitTest", DoNotGenerateAcw=true)]
	public sealed class SchedulerHitTest : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/hittesting/SchedulerHitTest", typeof (SchedulerHitTest));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		internal SchedulerHitTest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each access reads the Java static field anew through Get.
		/// </summary>
		[Register ("Cell")]
		public static SchedulerHitTest Cell {
			get { return Get ("Cell"); }
		}
		[Register ("AllDayAreaCell")]
		public static SchedulerHitTest AllDayAreaCell {
			get { return Get ("AllDayAreaCell"); }
		}
		[Register ("Appointment")]
		public static SchedulerHitTest Appointment {
			get { return Get ("Appointment"); }
		}
		[Register ("AllDayAreaAppointment")]
		public static SchedulerHitTest AllDayAreaAppointment {
			get { return Get ("AllDayAreaAppointment"); }
		}
		static SchedulerHitTest Get (string name)
		{
			// The field id is the constant's name followed by the enum's type descriptor, so a
			// renamed Java constant fails only at run time here.
			return global::Java.Lang.Object.GetObject<SchedulerHitTest> (_members.StaticFields.GetObjectValue (name + ".Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

// Namespaces of the native scheduler that the month view renderer imports; only these types of them are bound.
namespace Com.Devexpress.Scheduler.Model {
	internal static class NamespaceDoc {
	}
}

namespace Com.Devexpress.Scheduler.Utils {
	internal static class NamespaceDoc {
	}
}
