/*
 * Binds a Java callback with one method that takes no arguments and returns a primitive boolean,
 * so managed code can implement or call it through the Java peer.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Core {
	[Register ("com/devexpress/bravivia/core/CanSkipAction", "", "Com.Devexpress.Bravivia.Core.ICanSkipActionInvoker")]
	public interface ICanSkipAction : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		[Register ("run", "()Z", "GetRunHandler:Com.Devexpress.Bravivia.Core.ICanSkipActionInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool Run ();
	}
}
