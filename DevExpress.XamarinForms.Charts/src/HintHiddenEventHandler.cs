/*
 * Handler type for a hint-hidden event; it carries plain EventArgs with no data.
 */
using System;

namespace DevExpress.XamarinForms.Charts {
	public delegate void HintHiddenEventHandler(object sender, EventArgs e);
}
