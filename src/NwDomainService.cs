using System;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace LightSwitchApplication
{
    // The data source of NwDomainServiceData: the customers of Customers.json beside the build output.
    public class NwDomainService
    {
        public IQueryable<Customer> GetCustomers()
        {
            return JsonSerializer.Deserialize<Customer[]>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Customers.json"))).AsQueryable();
        }

        public IQueryable<Customer> GetCustomersbyCountry(string country)
        {
            return GetCustomers().Where(c => c.Country == country);
        }
    }
}
