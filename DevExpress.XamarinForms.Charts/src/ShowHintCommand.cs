/*
 * Command that shows the chart's hint at a Point. CanExecute accepts only a Point parameter, while
 * Execute casts without checking, so it relies on callers honoring CanExecute.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	class ShowHintCommand : ICommand {
		readonly ChartBaseView chart;
		public event EventHandler CanExecuteChanged;
		#region ICommand implementation
		public ShowHintCommand(ChartBaseView chart) {
			this.chart = chart;
		}

		public bool CanExecute(object parameter) {
			return (parameter is Point);
		}

		public void Execute(object parameter) {
			Point point = (Point)parameter;
			chart.ShowHint(point);
		}

		#endregion
	}
}
