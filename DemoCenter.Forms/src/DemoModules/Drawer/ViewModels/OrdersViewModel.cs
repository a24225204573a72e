/*
 * Builds five sample customers and 24 invoice lines in code. Each group of three lines shares one
 * order number and its dates. Orders fall a week apart starting 60 days before today, and each
 * ships three days after it is placed. Product and unit price are picked by the same index, so
 * they stay paired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DemoCenter.Forms.DemoModules.Drawer.Data;

namespace DemoCenter.Forms.DemoModules.Drawer.ViewModels {
    public class Invoice {
        public int OrderID { get; set; }
        public string ProductName { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime ShippedDate { get; set; }
        public int UnitPriceInt { get; set; }
        public int Quantity { get; set; }
    }

    /// <summary>
    /// Customers and their orders, made in code, for the drawer's customers and orders pages.
    /// </summary>
    public class OrdersViewModel {
        static readonly string[] products = { "Vista 55\" 4K TV", "Beam HD Projector", "Clear 27\" Monitor", "Room Sound Bar", "Studio Headphones" };
        /// <summary>
        /// Aligned with products by position. Both arrays have five entries, and each price belongs
        /// to the product at the same index.
        /// </summary>
        static readonly int[] prices = { 799, 599, 349, 279, 149 };

        public OrdersViewModel() {
            Customers = new List<CompanyCustomer> {
                new CompanyCustomer { Name = "Alice Warren", CompanyName = "Northwind Traders", Position = "Purchasing Manager", Phone = "(555) 010-5101", Email = "awarren@example.com", Address = "120 Pike St., Seattle, WA" },
                new CompanyCustomer { Name = "Brian Cho", CompanyName = "Northwind Traders", Position = "Store Manager", Phone = "(555) 010-5102", Email = "bcho@example.com", Address = "120 Pike St., Seattle, WA" },
                new CompanyCustomer { Name = "Clara Mendes", CompanyName = "Summit Outfitters", Position = "Buyer", Phone = "(555) 010-5103", Email = "cmendes@example.com", Address = "8 Ridge Ave., Denver, CO" },
                new CompanyCustomer { Name = "David Osei", CompanyName = "Summit Outfitters", Position = "IT Manager", Phone = "(555) 010-5104", Email = "dosei@example.com", Address = "8 Ridge Ave., Denver, CO" },
                new CompanyCustomer { Name = "Emma Larsen", CompanyName = "Lakeside Media", Position = "Office Manager", Phone = "(555) 010-5105", Email = "elarsen@example.com", Address = "77 Lake Shore Dr., Chicago, IL" }
            };
            DateTime start = DateTime.Today.AddDays(-60);
            // Integer division groups lines in threes, giving order IDs 10248 to 10255. For
            // example, i=7 gives order 10250, the Clear 27" Monitor at 349, ordered 14 days after
            // start, shipped on day 17, with quantity 1 + 49 % 5 = 5. Quantities always fall
            // between 1 and 5.
            Invoices = Enumerable.Range(0, 24).Select(i => new Invoice {
                OrderID = 10248 + i / 3,
                ProductName = products[i % products.Length],
                OrderDate = start.AddDays(i / 3 * 7),
                ShippedDate = start.AddDays(i / 3 * 7 + 3),
                UnitPriceInt = prices[i % prices.Length],
                Quantity = 1 + i * 7 % 5
            }).ToList();
        }

        public IList<CompanyCustomer> Customers { get; }
        public IList<Invoice> Invoices { get; }
    }
}
