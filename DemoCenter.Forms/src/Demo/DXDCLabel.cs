/*
 * A Label subtype with no members of its own, so it behaves exactly as a Label.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Demo {
    public class DXDCLabel : Label {
    }
}
