// Stands in for the platform data form renderer: the platform side that the core part's DataFormBridge drives
// through INativeDataForm. It shows one editor per item, in the form's order, made by the item itself
// (CreateEditor, CustomizeEditor, RegisterMapper, display format), with the object's value in it; an
// edited value is checked by the form's validation and written to the object as CommitMode says.
// Nothing is laid out or drawn, and no group header is shown.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.DataForm.Internal;
using DevExpress.XamarinForms.DataForm.Validation;
using DevExpress.XamarinForms.Editors;

[assembly: Xamarin.Forms.ExportRenderer (typeof (DataFormView), typeof (Xamarin.Forms.Platform.Android.DataFormRenderer))]

namespace Xamarin.Forms.Platform.Android
{
	public class DataFormRenderer : VisualElementRenderer<DataFormView>, INativeDataForm
	{
		readonly List<FieldEditor> editors = new List<FieldEditor> ();
		CommitMode commitMode;
		ValidationMode validationMode;
		bool showing;

		public DataFormRenderer (Context context) : base (context) { }

		// Each editor with its label (the item's field name).
		public IEnumerable<(string Label, VisualElement Editor)> Editors => editors.Select (shown => (shown.Item.FieldName, shown.Editor));

		CommitMode INativeDataForm.CommitMode { set => commitMode = value; }
		ValidationMode INativeDataForm.ValidationMode { set => validationMode = value; }

		protected override void OnElementChanged (ElementChangedEventArgs<DataFormView> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement == null)
				return;
			// The bridge lives on in the handlers it hooks to the form.
			new DataFormBridge (this, new DataFormDataSource (e.NewElement), e.NewElement);
			ViewsStructureChanged ();
		}

		void ViewsStructureChanged ()
		{
			editors.Clear ();
			foreach (DataFormItem item in Element.Items) {
				VisualElement editor = item.CreateEditorForPlatform ();
				var field = new FieldEditor { Item = item, Editor = editor, Mapper = item.RegisterMapper (editor), ValueProperty = ValuePropertyOf (editor) };
				editor.Parent = Element;
				editor.PropertyChanged += (sender, e) => {
					if (e.PropertyName == field.ValueProperty.PropertyName)
						OnEdited (field, false);
				};
				editor.Unfocused += (sender, e) => OnEdited (field, true);
				editors.Add (field);
				Update (field);
			}
		}

		void INativeDataForm.ViewsStructureChanged () => ViewsStructureChanged ();
		// One list of editors, not a layout per group: a group's change rebuilds it.
		void INativeDataForm.ViewsStructureChanged (string groupName) => ViewsStructureChanged ();
		void INativeDataForm.UpdateGroup (string groupName) { }
		void INativeDataForm.UpdateAllGroups () { }
		void INativeDataForm.UpdateEditor (string fieldName) => ForField (fieldName, Update);
		void INativeDataForm.UpdateAllEditors () => editors.ForEach (Update);
		void INativeDataForm.ResetValue (string field) => ForField (field, ShowValue);
		void INativeDataForm.Validate (string field) => ForField (field, fieldEditor => Show (fieldEditor, Element.ValidateItem (fieldEditor.Item, fieldEditor.Item.GetValue ())));

		void ForField (string fieldName, Action<FieldEditor> action) => editors.Where (field => field.Item.FieldName == fieldName).ToList ().ForEach (action);

		// What the item sets on its editor, again after each change of the item or the form, then the object's value.
		void Update (FieldEditor field)
		{
			field.Item.CustomizeEditor (field.Editor);
			field.Mapper.MapProperties ();
			field.Item.ApplyDisplayFormat (field.Editor);
			ShowValue (field);
		}

		void ShowValue (FieldEditor field)
		{
			object value = ToEditor (field.Item, field.Item.GetValue (), field.ValueProperty.ReturnType);
			showing = true;
			field.Editor.SetValue (field.ValueProperty, value);
			showing = false;
		}

		// A value the user edited: checked by the form's pre-validators when ValidationMode says, and written
		// to the object when CommitMode says, if it passes.
		void OnEdited (FieldEditor field, bool focusLost)
		{
			bool validate = focusLost == (validationMode == ValidationMode.LostFocus);
			bool commit = focusLost == (commitMode == CommitMode.LostFocus);
			DataFormPropertyAccessor accessor = field.Item.PropertyAccessor;
			if (showing || accessor == null || !(validate || commit))
				return;
			object value = FromEditor (field, accessor.PropertyType);
			if (Show (field, DataFormPropertyValidatorFactory.CreatePreValidators ().ProceedValidation (Element, field.Item, value)) && commit)
				accessor.SetValue (Element.DataObject, value);
		}

		// The form's error for a field, shown on its editor.
		static bool Show (FieldEditor field, ErrorInfo error)
		{
			if (field.Editor is EditBase edit) {
				edit.HasError = error.HasError;
				edit.ErrorText = error.ErrorMessage;
			}
			return !error.HasError;
		}

		static BindableProperty ValuePropertyOf (VisualElement editor)
		{
			switch (editor) {
			case ComboBoxEdit _: return ComboBoxEdit.SelectedItemProperty;
			case TextEditBase _: return TextEditBase.TextProperty;
			case NumericEdit _: return NumericEdit.ValueProperty;
			case DateEdit _: return DateEdit.DateProperty;
			case TimeEdit _: return TimeEdit.TimeProperty;
			case CheckEdit _: return CheckEdit.IsCheckedProperty;
			default: return Switch.IsToggledProperty;
			}
		}

		static object ToEditor (DataFormItem item, object value, Type type)
		{
			if (item is DataFormComboBoxItem comboBox)
				return comboBox.ItemsSource?.Cast<object> ().ElementAtOrDefault (DataFormPickerValueProcessor.GetIndexByValue (value, comboBox));
			if (value is TimeSpan time)
				return DateTimeConverter.TimeFromTimeSpan (time, DateTime.Today);
			if (value == null)
				return null;
			return type == typeof (string) ? Convert.ToString (value, CultureInfo.CurrentCulture) : Convert.ChangeType (value, Nullable.GetUnderlyingType (type) ?? type, CultureInfo.CurrentCulture);
		}

		static object FromEditor (FieldEditor field, Type type)
		{
			object value = field.Editor.GetValue (field.ValueProperty);
			type = Nullable.GetUnderlyingType (type) ?? type;
			if (field.Item is DataFormComboBoxItem comboBox)
				return DataFormPickerValueProcessor.GetValueByIndex (comboBox.ItemsSource?.Cast<object> ().ToList ().IndexOf (value), comboBox);
			if (value == null)
				return null;
			if (type == typeof (TimeSpan))
				return DateTimeConverter.TimeSpanFromTime ((DateTime) value, (TimeSpan?) field.Item.GetValue () ?? TimeSpan.Zero);
			return Convert.ChangeType (value, type, CultureInfo.CurrentCulture);
		}

		sealed class FieldEditor
		{
			public DataFormItem Item;
			public VisualElement Editor;
			public IPropertyMapper Mapper;
			public BindableProperty ValueProperty;
		}
	}
}
