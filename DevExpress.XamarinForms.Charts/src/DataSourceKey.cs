/*
 * An immutable key that pairs a row's index with the source object for that row; both are set once
 * in the constructor.
 */
using System;

namespace DevExpress.XamarinForms.Charts {
	public class DataSourceKey {
		public int Index {
			get;
		}
		public object DataObject {
			get;
		}
		public DataSourceKey(int index, object dataObject) {
			Index = index;
			DataObject = dataObject;
		}
	}
}
