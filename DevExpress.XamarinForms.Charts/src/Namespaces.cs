// Namespaces that label and point-info files import without taking a type from them. They are
// declared empty, so they exist in this assembly only and never hide a "Native" alias in the
// assemblies that refer to this one.
namespace DevExpress.XamarinForms.Charts.Native { }
namespace DevExpress.XamarinForms.Charts.Native.Internal { }
namespace DevExpress.XamarinForms.Charts.ViewInfo { }
