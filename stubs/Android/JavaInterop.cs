// Stands in for the Android host: Java.Interop, the managed side of JNI. No Java VM runs here;
// JavaVM below keeps the handle table and a value store per Java object (see README).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Android.Runtime;
using Android.Views;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniPeerMembers JniPeerMembers { get; }
		JniObjectReference PeerReference { get; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) { this = default; z = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (long value) { this = default; j = value; }
		public JniArgumentValue (float value) { this = default; f = value; }
		public JniArgumentValue (double value) { this = default; d = value; }
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
		public JniArgumentValue (IJavaPeerable value) { this = default; l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
	}

	public sealed class JniType
	{
		/// <summary>
		/// Each class name maps to one counter handle, made on first use; no class is looked up, so
		/// unlike Java.Interop any name succeeds.
		/// </summary>
		internal JniType (string name) { PeerReference = new JniObjectReference (JavaVM.ClassHandle (name)); }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods ();
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields (JniPeerType);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed class JniInstanceMethods
		{
			internal JniInstanceMethods () { }

			/// <summary>
			/// Unlike Java.Interop, which creates the Java object through JNI, this stub only hands
			/// out a fresh counter handle, and FinishCreateInstance runs no constructor.
			/// </summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var handle = JavaVM.NewHandle ();
				// A view or other object built with a Context keeps it, as getContext() returns it.
				if (parameters != null && constructorSignature.StartsWith ("(Landroid/content/Context;", StringComparison.Ordinal))
					JavaVM.Set (handle, "Context", parameters [0]);
				return new JniObjectReference (handle);
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

			/// <summary>
			/// Virtual, nonvirtual and abstract calls all come here alike, with no Java dispatch.
			/// The result is whatever JavaVM.Call gives, so a method it does not handle returns a
			/// zeroed value (false, 0, 0.0 or a null reference), where Java.Interop would run the
			/// Java method.
			/// </summary>
			unsafe JniArgumentValue Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> JavaVM.Call (self.PeerReference.Handle, encodedMember, parameters);

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference (Invoke (encodedMember, self, parameters).l);
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters).i;
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters).z;
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters).d;
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters).f;
			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference (Invoke (encodedMember, self, parameters).l);
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters).i;
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters).z;
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters).i;
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters).z;
		}

		public sealed class JniStaticMethods
		{
			internal JniStaticMethods () { }

			/// <summary>
			/// This always gives a null reference in this stub, whereas Java.Interop invokes the
			/// static Java method and returns its result.
			/// </summary>
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => default;
		}

		public sealed class JniInstanceFields
		{
			internal JniInstanceFields () { }

			static string Name (string encodedMember) => encodedMember.Substring (0, encodedMember.IndexOf ('.'));

			/// <summary>
			/// Fields are read from the per-object value store under the name before the dot, not
			/// through JNI as in Java.Interop. A field that was never set reads as false or 0.
			/// </summary>
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => JavaVM.Get (self.PeerReference.Handle, Name (encodedMember)).z;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => JavaVM.Get (self.PeerReference.Handle, Name (encodedMember)).i;
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => JavaVM.Set (self.PeerReference.Handle, Name (encodedMember), new JniArgumentValue (value));
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => JavaVM.Set (self.PeerReference.Handle, Name (encodedMember), new JniArgumentValue (value));
		}

		public sealed class JniStaticFields
		{
			readonly JniType type;

			internal JniStaticFields (JniType type) { this.type = type; }

			// A static object field (a Java enum constant) is one object, the same on every read;
			// it knows its name, as Enum.name() gives it.
			public JniObjectReference GetObjectValue (string encodedMember)
			{
				var name = encodedMember.Substring (0, encodedMember.IndexOf ('.'));
				return new JniObjectReference (JavaVM.GetOrCreate (type.PeerReference.Handle, name, h => JavaVM.Set (h, "name", new JniArgumentValue (JavaVM.NewData (name)))));
			}
		}
	}

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}

	// The Java side: a handle per Java object, its managed peer, and the values its set… methods stored.
	internal static class JavaVM
	{
		static readonly object sync = new object ();
		static long lastHandle;
		static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new Dictionary<IntPtr, Java.Lang.Object> ();
		static readonly Dictionary<(IntPtr, string), JniArgumentValue> values = new Dictionary<(IntPtr, string), JniArgumentValue> ();
		static readonly Dictionary<IntPtr, object> data = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<IntPtr, string> methods = new Dictionary<IntPtr, string> ();

		public static IntPtr NewHandle () => (IntPtr) Interlocked.Increment (ref lastHandle);

		public static IntPtr ClassHandle (string name)
		{
			lock (sync) {
				if (!classes.TryGetValue (name, out var handle))
					classes [name] = handle = NewHandle ();
				return handle;
			}
		}

		public static IntPtr MethodId (string name, string signature)
		{
			var encodedMember = name + "." + signature;
			lock (sync) {
				var id = ClassHandle (encodedMember);
				methods [id] = encodedMember;
				return id;
			}
		}

		public static string Method (IntPtr id) { lock (sync) return methods [id]; }

		public static void Register (IntPtr handle, Java.Lang.Object peer) { lock (sync) peers [handle] = peer; }

		public static Java.Lang.Object Peer (IntPtr handle) { lock (sync) return peers.TryGetValue (handle, out var peer) ? peer : null; }

		// Strings and arrays handed to Java.
		public static IntPtr NewData (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = NewHandle ();
			lock (sync) data [handle] = value;
			return handle;
		}

		public static object Data (IntPtr handle) { lock (sync) return data.TryGetValue (handle, out var value) ? value : null; }

		public static void Set (IntPtr self, string key, JniArgumentValue value) { lock (sync) values [(self, key)] = value; }

		public static JniArgumentValue Get (IntPtr self, string key) { lock (sync) return values.TryGetValue ((self, key), out var value) ? value : default; }

		// An object value read with nothing stored is a new Java object, kept for the next read.
		public static IntPtr GetOrCreate (IntPtr self, string key, Action<IntPtr> created = null)
		{
			IntPtr handle;
			lock (sync) {
				if (values.TryGetValue ((self, key), out var value))
					return value.l;
				handle = NewHandle ();
				values [(self, key)] = new JniArgumentValue (handle);
			}
			created?.Invoke (handle);
			return handle;
		}

		// setFoo stores its argument under "Foo"; getFoo/isFoo return it. The native list's updateItems and
		// rebuild show its items. Every other call does nothing.
		public static unsafe JniArgumentValue Call (IntPtr self, string encodedMember, JniArgumentValue* parameters)
		{
			var dot = encodedMember.IndexOf ('.');
			var name = encodedMember.Substring (0, dot);
			if ((name == "updateItems" || name == "rebuild") && Peer (self) is ViewGroup list && Peer (Get (self, "ItemsViewProvider").l) is Java.Lang.Object provider) {
				ShowItems (list, provider);
				return default;
			}
			if (Prefixed (name, "set") && parameters != null) {
				Set (self, name.Substring (3), parameters [0]);
				return default;
			}
			var key = Prefixed (name, "get") ? name.Substring (3) : Prefixed (name, "is") ? name.Substring (2) : null;
			if (key == null)
				return default;
			var returnType = encodedMember [encodedMember.IndexOf (')', dot) + 1];
			if (returnType == 'L' || returnType == '[')
				return new JniArgumentValue (GetOrCreate (self, key));
			return Get (self, key);
		}

		// A list that shows all its items: it recycles the item views it showed, then asks its item view
		// provider for the count and a bound view per item, and shows them in their order.
		static void ShowItems (ViewGroup list, Java.Lang.Object provider)
		{
			for (int i = 0; i < list.ChildCount; i++) {
				var view = list.GetChildAt (i);
				CallManaged (provider, "recycleView", "(Landroid/view/View;II)V", view, i, Get (view.Handle, "viewType").i);
			}
			list.RemoveAllViews ();
			var count = (int) CallManaged (provider, "getItemCount", "()I");
			for (int i = 0; i < count; i++) {
				var view = (View) CallManaged (provider, "getViewByIndex", "(I)Landroid/view/View;", i);
				CallManaged (provider, "updateView", "(Landroid/view/View;I)V", view, i);
				Set (view.Handle, "viewType", new JniArgumentValue ((int) CallManaged (provider, "getViewTypeByIndex", "(I)I", i)));
				list.AddView (view);
			}
		}

		// Java calling a method that a managed class implements: the interface method its Register attribute names.
		static object CallManaged (Java.Lang.Object peer, string name, string signature, params object [] args)
		{
			var method = peer.GetType ().GetInterfaces ().SelectMany (type => type.GetMethods ())
				.First (m => m.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute register && register.Name == name && register.Signature == signature);
			return method.Invoke (peer, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		static bool Prefixed (string name, string prefix) => name.Length > prefix.Length && name.StartsWith (prefix, StringComparison.Ordinal) && char.IsUpper (name [prefix.Length]);
	}
}
