using DevExpress.XamarinForms.DataGrid;
using Xamarin.Forms;
using Xunit;

namespace DemoCenter.Tests {
	public class DataGridTests {
		[Fact]
		public void ImplicitStyleAndDynamicResourcesReachTheGridStyles() {
			var implicitStyle = new Style(typeof(CellStyle));
			implicitStyle.Setters.Add(new Setter { Property = CellStyle.FontSizeProperty, Value = 14d });
			implicitStyle.Setters.Add(new Setter { Property = CellStyle.FontFamilyProperty, Value = "Roboto" });
			var page = new ContentPage();
			page.Resources.Add(implicitStyle);
			page.Resources.Add("SeparatorColor", Color.Red);
			var cellStyle = new CellStyle { FontSize = 16 };
			var groupRowStyle = new GroupRowStyle();
			groupRowStyle.SetDynamicResource(GroupRowStyle.BorderColorProperty, "SeparatorColor");
			var grid = new DataGridView { CellStyle = cellStyle, GroupRowStyle = groupRowStyle };
			page.Content = grid;

			Assert.Equal(16d, cellStyle.FontSize);
			Assert.Equal("Roboto", cellStyle.FontFamily);
			Assert.Equal(Color.Red, groupRowStyle.BorderColor);
			page.Resources["SeparatorColor"] = Color.Blue;
			Assert.Equal(Color.Blue, groupRowStyle.BorderColor);
			Assert.Equal(0d, new CellStyle().FontSize);
		}
	}
}
