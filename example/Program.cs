/*
 * Takes a country and a customer key from the command line and prints four queries of the customer
 * data service. It lists all customers, then those of that country, then the customer of that key
 * twice: once by the lookup that gives null when nothing matches and once by the one that throws.
 * Both Print overloads write "none" for an empty result.
 */
using System;
using System.Collections.Generic;

namespace LightSwitchApplication
{
    // Does the host's part: makes the data workspace and runs each job of its data service.
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- COUNTRY CUSTOMERID");
                // Exit code 2 marks a wrong argument count, and no query runs.
                return 2;
            }
            NwDomainServiceData data = new DataWorkspace().NwDomainServiceData;
            Console.WriteLine("Customers:");
            Print(data.Customers);
            Console.WriteLine("GetCustomersbyCountry(" + args[0] + "):");
            Print(data.GetCustomersbyCountry(args[0]));
            Console.WriteLine("Customers_SingleOrDefault(" + args[1] + "):");
            Print(data.Customers_SingleOrDefault(args[1]));
            Console.WriteLine("Customers_Single(" + args[1] + "):");
            // A key that no customer has makes Customers_Single throw, so its message is printed
            // and the program still returns 0.
            try
            {
                Print(data.Customers_Single(args[1]));
            }
            catch (InvalidOperationException e)
            {
                Console.WriteLine("  error: " + e.Message);
            }
            return 0;
        }

        private static void Print(IEnumerable<Customer> customers)
        {
            // This records whether the loop ran at all, so that an empty sequence prints "none"
            // instead of nothing.
            bool any = false;
            foreach (Customer customer in customers)
            {
                Print(customer);
                any = true;
            }
            if (!any)
            {
                Console.WriteLine("  none");
            }
        }

        private static void Print(Customer customer)
        {
            // Customers_SingleOrDefault gives null for an unknown key, and that null prints as
            // "none".
            Console.WriteLine(customer == null ? "  none" : "  " + customer.CustomerID + " " + customer.Country);
        }
    }
}
