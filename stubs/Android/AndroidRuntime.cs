// Stands in for the Android host: Android.Runtime (Mono.Android's JNI helpers) over the JavaVM
// table of Java.Interop (see JavaInterop.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; set; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] JniArgumentValue value;

		public JValue (int value) { this.value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
		public JValue (IJavaObject value) { this.value = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle); }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, whereas Mono.Android wraps it so that a managed
		/// exception thrown inside is passed on to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		public static IntPtr GetMethodID (IntPtr kls, string name, string sig) => JavaVM.MethodId (name, sig);

		static unsafe JniArgumentValue Call (IntPtr obj, IntPtr method, JValue* args) => JavaVM.Call (obj, JavaVM.Method (method), (JniArgumentValue*) args);

		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr method) => Call (obj, method, null);
		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr method, JValue* args) => Call (obj, method, args);
		public static unsafe IntPtr CallObjectMethod (IntPtr obj, IntPtr method) => Call (obj, method, null).l;
		public static unsafe IntPtr CallObjectMethod (IntPtr obj, IntPtr method, JValue* args) => Call (obj, method, args).l;
		public static unsafe bool CallBooleanMethod (IntPtr obj, IntPtr method) => Call (obj, method, null).z;
		public static unsafe bool CallBooleanMethod (IntPtr obj, IntPtr method, JValue* args) => Call (obj, method, args).z;
		public static unsafe int CallIntMethod (IntPtr obj, IntPtr method) => Call (obj, method, null).i;
		public static unsafe int CallIntMethod (IntPtr obj, IntPtr method, JValue* args) => Call (obj, method, args).i;
		public static unsafe double CallDoubleMethod (IntPtr obj, IntPtr method) => Call (obj, method, null).d;
		public static unsafe double CallDoubleMethod (IntPtr obj, IntPtr method, JValue* args) => Call (obj, method, args).d;

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static void DeleteLocalRef (IntPtr jobject) { }
		/// <summary>
		/// Gives back the same handle, whereas JNI creates a separate global reference that stays
		/// valid until DeleteGlobalRef releases it.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }

		/// <summary>
		/// Every object passes this check here, while JNI tests the object against the given class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => true;
		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.ClassHandle (GetClassNameFromInstance (jobject));
		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var peer = JavaVM.Peer (jobject);
			return peer == null ? "java.lang.Object" : GetJniName (peer.GetType ()).Replace ('/', '.');
		}

		/// <summary>
		/// Only a fresh handle is made: the class name, signature and arguments are ignored, and
		/// FinishCreateInstance runs no constructor, unlike JNI, which allocates the named class
		/// and calls its constructor.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters) => JavaVM.NewHandle ();
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters) { }

		public static IntPtr NewString (string text) => JavaVM.NewData (text);
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => JavaVM.Data (value) as string;

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			return (JavaVM.Data (array_ptr) as Array)?.Clone () as Array ?? Array.CreateInstance (element_type, 0);
		}

		public static IntPtr NewArray<T> (T [] array) => JavaVM.NewData (array?.Clone ());
		public static void CopyArray<T> (IntPtr src, T [] dest) => Array.Copy ((Array) JavaVM.Data (src), dest, dest.Length);
		public static void CopyArray<T> (T [] src, IntPtr dest) => Array.Copy (src, (Array) JavaVM.Data (dest), src.Length);

		public static string GetJniName (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? type.FullName.Replace ('.', '/');
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : Java.Lang.Object, IList<T>
	{
		readonly List<T> items = new List<T> ();

		public JavaList (IEnumerable<T> items) { this.items.AddRange (items); }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => GetObject<JavaList<T>> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> list) => list == null ? IntPtr.Zero : ((list as JavaList<T>) ?? new JavaList<T> (list)).Handle;

		public T this [int index] { get => items [index]; set => items [index] = value; }
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => items.Add (item);
		public void Clear () => items.Clear ();
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
		public int IndexOf (T item) => items.IndexOf (item);
		public void Insert (int index, T item) => items.Insert (index, item);
		public bool Remove (T item) => items.Remove (item);
		public void RemoveAt (int index) => items.RemoveAt (index);
	}

	public static class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}
}
