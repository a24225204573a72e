// Namespaces that the style and axis controllers import without taking a type from them.
namespace DevExpress.Xamarin.Chart { }
namespace DevExpress.Xamarin.Chart.Internal { }
