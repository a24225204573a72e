using System.Collections.Generic;
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.Grid.Data {
    public class Employee {
        public string Name { get; set; }
        public string Position { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string Notes { get; set; }
        public ImageSource Photo { get; set; }
    }

    /// <summary>
    /// Sample data made in code.
    /// </summary>
    public class GridOrdersRepository {
        public GridOrdersRepository() {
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
    }
}
