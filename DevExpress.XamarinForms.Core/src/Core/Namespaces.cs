// Files of this and the other parts import these namespaces without using a type from them; a
// namespace resolves from another assembly only when it holds a type.
namespace DevExpress.XamarinForms.Core.Native {
    static class NamespaceHolder { }
}
namespace DevExpress.XamarinForms.Core.Utils {
    static class NamespaceHolder { }
}
namespace DevExpress.XamarinForms.Core.Data {
    static class NamespaceHolder { }
}
namespace DevExpress.Utils {
    static class NamespaceHolder { }
}
