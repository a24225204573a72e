// Stands in for the Android host: java.lang and java.util as Mono.Android binds them. Each peer
// owns a handle in the JavaVM table of Java.Interop (see JavaInterop.cs).
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object () { SetHandle (JavaVM.NewHandle (), JniHandleOwnership.TransferLocalRef); }

		protected Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }
		public JniObjectReference PeerReference => new JniObjectReference (Handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JavaVM.Register (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Disposing releases nothing here: the handle stays registered and Handle keeps its value.
		/// In Mono.Android, Dispose deletes the JNI reference and sets Handle to zero.
		/// </summary>
		protected virtual void Dispose (bool disposing) { }

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		// The peer of a known handle; else a new T (or the invoker that T's Register attribute names) around it.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JavaVM.Peer (handle) is T peer)
				return peer;
			var type = typeof (T);
			if (type.IsInterface || type.IsAbstract) {
				var connector = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				type = type.Assembly.GetType (string.IsNullOrEmpty (connector) ? type.FullName + "Invoker" : connector, true);
			}
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (float value) => new Float (value);
		public static implicit operator Object (double value) => new Double (value);
		public static explicit operator int (Object value) => Convert.ToInt32 (((Number) value)?.value);
		public static explicit operator long (Object value) => Convert.ToInt64 (((Number) value)?.value);
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Name () => JNIEnv.GetString (JavaVM.Get (Handle, "name").l, JniHandleOwnership.DoNotTransfer);
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object
	{
		internal readonly IConvertible value;

		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		internal Number (IConvertible value) { this.value = value; }

		public double DoubleValue () => Convert.ToDouble (value);
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number
	{
		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Integer (int value) : base (value) { }
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Number
	{
		internal Float (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Float (float value) : base (value) { }
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Number
	{
		internal Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Double (double value) : base (value) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		internal Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// The argument is ignored here, unlike Java's Boolean, which keeps it; True and False
		/// differ only as objects.
		/// </summary>
		public Boolean (bool value) { }

		public static Boolean True { get; } = new Boolean (true);
		public static Boolean False { get; } = new Boolean (false);
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object
	{
		readonly string value;

		internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { value = JNIEnv.GetString (javaReference, transfer); }

		public override string ToString () => value;
	}

	[Register ("java/lang/Runnable")]
	public interface IRunnable : IJavaObject, IJavaPeerable
	{
		void Run ();
	}

	[Register ("java/lang/Thread$RunnableImplementor")]
	public class Runnable : Object, IRunnable
	{
		readonly Action handler;

		public Runnable (Action handler) { this.handler = handler; }

		public void Run () => handler?.Invoke ();
	}
}

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Date (long date) { Time = date; }

		public long Time { get; }
	}

	[Register ("java/util/Queue", "", "Java.Util.IQueueInvoker")]
	public interface IQueue : IJavaObject, IJavaPeerable
	{
		Java.Lang.Object Poll ();
	}

	[Register ("java/util/Queue", DoNotGenerateAcw = true)]
	sealed class IQueueInvoker : Java.Lang.Object, IQueue
	{
		public IQueueInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// This always gives null in this stub, whereas Java's poll removes and returns the queue's
		/// head.
		/// </summary>
		public Java.Lang.Object Poll () => null;
	}
}
