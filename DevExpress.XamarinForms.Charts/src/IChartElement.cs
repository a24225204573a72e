using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XamarinForms.Charts.Internal;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// A chart element whose changes wait in UnlistenedUpdates until a native controller is attached.
	/// </summary>
	public interface IChartElement : INotifyPropertyChanged {
		ICollection<UserPublicActionBase> UnlistenedUpdates { get; }
		void SetController(INativeElementController controller);
	}
}
