#pragma warning disable 1591

namespace DevExpress.XamarinForms.Charts.Android {
    public partial class Resource {
        public partial class Style {
            // The native chart library's themes, handed to ChartBase.SetTheme.
            public const int ChartTheme_Dark = 2131689472;
            public const int ChartTheme_Light = 2131689473;
        }
    }
}
