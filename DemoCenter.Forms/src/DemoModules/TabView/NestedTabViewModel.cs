/*
 * Builds a fixed product catalogue for the nested tab demo: nine products in four categories,
 * namely televisions, projectors, monitors and audio. The list is made once in the constructor and
 * never changed afterwards.
 */
using System.Collections.Generic;
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.TabView {
    /// <summary>
    /// Price is display text such as "$1,199", not a number, so any ordering on it would be by
    /// text. ImageSource is left unset for every product here.
    /// </summary>
    public class Product {
        public string Category { get; set; }
        public ImageSource ImageSource { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// A small product catalogue made in code, grouped by category on the page.
    /// </summary>
    public class NestedTabViewModel : NotificationObject {
        public NestedTabViewModel() {
            // Products of the same category sit next to each other in the order Televisions,
            // Projectors, Monitors, Audio.
            ProductsData = new List<Product> {
                new Product { Category = "Televisions", Name = "Vista 55\" 4K TV", Price = "$799", Description = "A 55-inch 4K screen with HDR and three HDMI inputs." },
                new Product { Category = "Televisions", Name = "Vista 65\" 4K TV", Price = "$1,199", Description = "A 65-inch 4K screen with a thin frame and a built-in sound bar." },
                new Product { Category = "Televisions", Name = "Compact 32\" HD TV", Price = "$249", Description = "A 32-inch HD screen for the kitchen or a small bedroom." },
                new Product { Category = "Projectors", Name = "Beam HD Projector", Price = "$599", Description = "Full HD at 3000 lumens, for meeting rooms and home cinema." },
                new Product { Category = "Projectors", Name = "Beam Mini Projector", Price = "$329", Description = "A pocket projector with a battery that lasts two films." },
                new Product { Category = "Monitors", Name = "Clear 27\" Monitor", Price = "$349", Description = "A 27-inch QHD monitor with a stand that tilts and turns." },
                new Product { Category = "Monitors", Name = "Clear 24\" Monitor", Price = "$199", Description = "A 24-inch Full HD monitor for office work." },
                new Product { Category = "Audio", Name = "Room Sound Bar", Price = "$279", Description = "A sound bar with a wireless subwoofer." },
                new Product { Category = "Audio", Name = "Studio Headphones", Price = "$149", Description = "Closed headphones with a detachable cable." }
            };
        }

        public IList<Product> ProductsData { get; }
    }
}
