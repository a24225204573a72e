using Xamarin.Forms;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/xamarin/2014/forms/editors", "DevExpress.XamarinForms.Editors")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/xamarin/2014/forms/dataform", "DevExpress.XamarinForms.DataForm")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/xamarin/2014/forms/collectionview", "DevExpress.XamarinForms.CollectionView")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/xamarin/2014/forms/datagrid", "DevExpress.XamarinForms.DataGrid")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/xamarin/2014/forms/scheduler", "DevExpress.XamarinForms.Scheduler")]
