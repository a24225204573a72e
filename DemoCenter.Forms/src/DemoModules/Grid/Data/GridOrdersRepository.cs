/*
 * Builds in-memory sample data for the grid demos: a list of eight employees and ten stock quotes.
 * The quotes are objects that send change notifications, so a bound grid sees price updates.
 * SimulateMarket is the only code here that changes data after construction. It moves each quote
 * to a new rounded price through Quote.Update, which also keeps the change and the low and high
 * prices observed so far.
 */
using System;
using System.Collections.Generic;
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.Grid.Data {
    /// <summary>
    /// A plain data holder with settable properties; Photo is never set by the repository.
    /// </summary>
    public class Employee {
        public string Name { get; set; }
        public string Position { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string Notes { get; set; }
        public ImageSource Photo { get; set; }
    }

    public class Quote : NotificationObject {
        double price;
        double lowPrice;
        double highPrice;
        double delta;

        /// <summary>
        /// Writes the backing fields directly, so no notifications are raised. Low and high both
        /// start at the opening price.
        /// </summary>
        public Quote(string companyName, double price) {
            CompanyName = companyName;
            this.price = lowPrice = highPrice = price;
        }

        public string CompanyName { get; }
        public double Price { get { return price; } private set { SetProperty(ref price, value); } }
        public double LowPrice { get { return lowPrice; } private set { SetProperty(ref lowPrice, value); } }
        public double HighPrice { get { return highPrice; } private set { SetProperty(ref highPrice, value); } }
        public double Delta { get { return delta; } private set { SetProperty(ref delta, value); } }

        /// <summary>
        /// Delta must be worked out before Price is overwritten. For example, going from 48.25 to
        /// 49.00 gives a Delta of 0.75, and HighPrice becomes 49.00 while LowPrice stays 48.25.
        /// </summary>
        internal void Update(double newPrice) {
            Delta = newPrice - Price;
            Price = newPrice;
            LowPrice = Math.Min(LowPrice, newPrice);
            HighPrice = Math.Max(HighPrice, newPrice);
        }
    }

    /// <summary>
    /// Sample data made in code.
    /// </summary>
    public class GridOrdersRepository {
        /// <summary>
        /// Serves all price moves; it is also used as the lock object, because a System.Random
        /// instance must not be used from several threads at once.
        /// </summary>
        readonly Random random = new Random();

        public GridOrdersRepository() {
            // Filled in the constructor, so each repository instance gets its own employee list.
            Employees = new List<Employee> {
                new Employee { Name = "Hannah Reyes", Position = "Chief Executive Officer", Phone = "(555) 010-1201", Email = "hreyes@example.com", Address = "12 Harbor Rd., Seaside", Notes = "Hannah founded the company in 2004 and still signs every new contract herself." },
                new Employee { Name = "Victor Lind", Position = "Operations Manager", Phone = "(555) 010-1202", Email = "vlind@example.com", Address = "48 Mill St., Riverton", Notes = "Victor runs the warehouses." },
                new Employee { Name = "Grace Morgan", Position = "Head of Engineering", Phone = "(555) 010-1203", Email = "gmorgan@example.com", Address = "7 Oak Ave., Fairview", Notes = "Grace leads the engineering team. Before she joined she built network equipment for twelve years, and she still reviews each new product design in person." },
                new Employee { Name = "Daniel Shaw", Position = "Marketing Manager", Phone = "(555) 010-1204", Email = "dshaw@example.com", Address = "301 Pine St., Lakewood", Notes = "Daniel plans the spring campaign." },
                new Employee { Name = "Olivia Grant", Position = "HR Manager", Phone = "(555) 010-1205", Email = "ogrant@example.com", Address = "19 Elm Ct., Brookfield", Notes = "Olivia has worked in human resources for eighteen years. She keeps hiring fair and quick, and she started the mentoring program that each new employee joins in the first month." },
                new Employee { Name = "Marcus Webb", Position = "IT Manager", Phone = "(555) 010-1206", Email = "mwebb@example.com", Address = "86 Cedar Ln., Ashford", Notes = "Marcus keeps the servers running." },
                new Employee { Name = "Julia Stone", Position = "Controller", Phone = "(555) 010-1207", Email = "jstone@example.com", Address = "5 Maple Dr., Greenville", Notes = "Julia has been our controller since 2010. She enjoys working with every team, and she closes the books on the third working day of each month." },
                new Employee { Name = "Peter Holm", Position = "Shipping Manager", Phone = "(555) 010-1208", Email = "pholm@example.com", Address = "233 Bay St., Northport", Notes = "Peter plans every shipment." }
            };
        }

        public IList<Employee> Employees { get; }
        /// <summary>
        /// Each quote starts with its low, high and current prices equal and a Delta of 0.
        /// </summary>
        public IList<Quote> Quotes { get; } = new List<Quote> {
            new Quote("Northwind Traders", 48.25), new Quote("Contoso Ltd", 112.40), new Quote("Fabrikam Inc", 27.85),
            new Quote("Adventure Works", 64.10), new Quote("Litware Inc", 9.72), new Quote("Tailspin Toys", 35.60),
            new Quote("Wingtip Toys", 18.33), new Quote("Proseware Inc", 86.05), new Quote("Woodgrove Bank", 151.20),
            new Quote("Coho Winery", 22.48)
        };

        // Moves each quote's price by up to two percent either way.
        public void SimulateMarket() {
            lock(random) {
                foreach(Quote quote in Quotes)
                    quote.Update(Math.Round(quote.Price * (1 + (random.NextDouble() - 0.5) * 0.04), 2));
            }
        }
    }
}
