/*
 * Base chart element that records every property change and every controller action as an update
 * in its ChartElementChildsContainer, exposed as UnlistenedUpdates. Controller actions also run at
 * once, but only when SetController has already attached a native controller. Binding-context
 * changes of the element and of its children are passed on to the same container.
 */
using DevExpress.XamarinForms.Charts.Internal;
using DevExpress.XamarinForms.Core.Internal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class ChartElement : BindableObject, IChartElement, IBindingContextParent {

		readonly ChartElementChildsContainer childsContainer = new ChartElementChildsContainer();

		INativeElementController controller;

		protected INativeElementController Controller { get { return controller; } }

		/// <summary>
		/// The action is recorded before the controller check, so it lands in the update list
		/// whether or not a controller exists yet.
		/// </summary>
		protected void ProvideControllerAction(Action<INativeElementController> action) {
			childsContainer.AddUpdate(new UserMethodCallAction(action));
			if(Controller != null)
				action(Controller);
		}
		protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
			base.OnPropertyChanged(propertyName);
			var actionArgs = new PropertyChangedEventArgs(propertyName);
			childsContainer.AddUpdate(new UserPropertyChangedAction(actionArgs));
		}
		protected override void OnBindingContextChanged() {
			// The container gets the new context before the base notification runs.
			childsContainer.OnBindingContextChanged(BindingContext);
			base.OnBindingContextChanged();
		}

		ICollection<UserPublicActionBase> IChartElement.UnlistenedUpdates { get { return childsContainer.Updates; } }

		void IChartElement.SetController(INativeElementController controller) {
			this.controller = controller;
		}

		void IBindingContextParent.ChildChanged(BindableObject oldObject, BindableObject newObject) {
			childsContainer.ChildChanged(oldObject, newObject, BindingContext);
		}
	}
}
