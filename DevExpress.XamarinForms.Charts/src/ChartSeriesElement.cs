/*
 * Uses the same update-recording scheme as ChartElement but derives from Xamarin.Forms Element.
 * Property changes and controller actions are queued in a ChartElementChildsContainer exposed as
 * UnlistenedUpdates, and controller actions also run immediately once SetController has supplied a
 * controller. Binding-context changes reach the container before the base handler runs.
 */
using DevExpress.XamarinForms.Charts.Internal;
using DevExpress.XamarinForms.Core.Internal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class ChartSeriesElement : Element, IChartElement, IBindingContextParent {

		INativeElementController controller;

		protected INativeElementController Controller { get { return controller; } }

		/// <summary>
		/// Recording comes first, so an action issued while no controller is attached still ends up
		/// in the update list.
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
			childsContainer.OnBindingContextChanged(BindingContext);
			base.OnBindingContextChanged();
		}

		readonly ChartElementChildsContainer childsContainer = new ChartElementChildsContainer();

		ICollection<UserPublicActionBase> IChartElement.UnlistenedUpdates { get { return childsContainer.Updates; } }

		void IChartElement.SetController(INativeElementController controller) {
			this.controller = controller;
		}

		void IBindingContextParent.ChildChanged(BindableObject oldObject, BindableObject newObject) {
			childsContainer.ChildChanged(oldObject, newObject, BindingContext);
		}
	}
}
