/*
 * Command that can always execute and, whatever the parameter, hides the hint of the chart passed
 * to its constructor.
 */
using System;
using System.Windows.Input;

namespace DevExpress.XamarinForms.Charts {
	class HideHintCommand : ICommand {
		readonly ChartBaseView chart;
		#region ICommand implementation
		public event EventHandler CanExecuteChanged;
		public HideHintCommand(ChartBaseView chart) {
			this.chart = chart;
		}

		public bool CanExecute(object parameter) {
			return true;
		}

		public void Execute(object parameter) {
			chart.HideHint();
		}

		#endregion
	}
}
