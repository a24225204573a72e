/*
 * Maps one value kind to a data member name, with both held as two-way bindable properties. Member
 * starts null and Type starts at the enum's default value. Collections of these items let a series
 * find the field for each kind of value.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class ValueDataMember : BindableObject {
		public static readonly BindableProperty MemberDataMemberProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ValueDataMember, string>(
			 o => o.Member,
			null,
			BindingMode.TwoWay,
			null,
			null
			);
		public static readonly BindableProperty TypeDataMemberProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ValueDataMember, ValueType>(
			 o => o.Type,
			 default(ValueType),
			BindingMode.TwoWay,
			null,
			null
			);

		public string Member {
			get { return (string)GetValue(MemberDataMemberProperty); }
			set { SetValue(MemberDataMemberProperty, value); }
		}
		public ValueType Type {
			get { return (ValueType)GetValue(TypeDataMemberProperty); }
			set { SetValue(TypeDataMemberProperty, value); }
		}
	}
}
