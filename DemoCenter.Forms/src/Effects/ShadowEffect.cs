using Xamarin.Forms;

namespace DemoCenter.Forms.Effects {
    // A drop shadow drawn by the platform effect of this name; without one it does nothing.
    public class ShadowEffect : RoutingEffect {
        public ShadowEffect() : base("DemoCenter.ShadowEffect") {
        }

        public float Elevation { get; set; }
        public float DistanceX { get; set; }
        public float DistanceY { get; set; }
        public float Radius { get; set; }
        public float Opacity { get; set; }
        public Color Color { get; set; }
    }
}
