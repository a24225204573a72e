#pragma warning disable 1591

namespace DevExpress.XamarinForms.Scheduler.Android {
    public partial class Resource {
        public partial class Id {
            // Tag key under which a loaded view keeps its logical index.
            public const int logicalIndex = 2131361793;
        }
    }
}
