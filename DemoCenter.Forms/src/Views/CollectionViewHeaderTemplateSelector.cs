/*
 * Picks a template for each row of a grouped list: DemoGroupHeader items get HeaderTemplate, and
 * any other item, including null, gets ItemTemplate.
 */
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    public class CollectionViewHeaderTemplateSelector : DataTemplateSelector {
        public DataTemplate HeaderTemplate { get; set; }
        public DataTemplate ItemTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
            return item is DemoGroupHeader ? HeaderTemplate : ItemTemplate;
        }
    }
}
