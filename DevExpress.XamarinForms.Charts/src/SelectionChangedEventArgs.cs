/*
 * Reports a selection change as an action plus the objects selected and deselected by it; the
 * constructor fixes all three.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XamarinForms.Charts {
	public class SelectionChangedEventArgs : EventArgs {
		public SelectionAction Action { get; private set; }
		public IList<object> SelectedObjects { get; private set; }
		public IList<object> DeselectedObjects { get; private set; }
		public SelectionChangedEventArgs(SelectionAction action, IList<object> selectedObjects, IList<object> deselectedObjects) {
			Action = action;
			SelectedObjects = selectedObjects;
			DeselectedObjects = deselectedObjects;
		}
	}
}
