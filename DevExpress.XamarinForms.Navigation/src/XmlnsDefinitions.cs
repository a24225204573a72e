using Xamarin.Forms;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/xamarin/2014/forms/navigation", "DevExpress.XamarinForms.Navigation")]
