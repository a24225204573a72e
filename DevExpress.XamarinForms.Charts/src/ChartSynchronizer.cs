/*
 * Creates the native object on the first request using the supplied factory and returns that same
 * instance afterwards, ignoring any later factory.
 */
using System;

namespace DevExpress.XamarinForms.Charts {
	public class ChartSynchronizer {
		System.Object nativeObject;
		internal Object GetNativeObject(Func<Object> createNativeObjectAction) {
			if(nativeObject == null)
				nativeObject = createNativeObjectAction();
			return nativeObject;
		}
	}
}
