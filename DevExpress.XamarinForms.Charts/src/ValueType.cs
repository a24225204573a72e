using System;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// One flag per value a series reads, so a series states all its value kinds as one set.
	/// Numerical is the name the native side uses for Value.
	/// </summary>
	[Flags]
	public enum ValueType {
		Value = 1,
		Weight = 2,
		High = 4,
		Low = 8,
		Open = 16,
		Close = 32,
		Value1 = 64,
		Value2 = 128,
		Numerical = Value
	}
}
