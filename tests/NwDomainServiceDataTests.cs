/*
 * Checks the data service's queries against the shipped customers. It covers the full list in file
 * order, the country filter both with matches and with none, and the strict and lenient key
 * lookups, each with a known key and an unknown one.
 */
using System;
using System.Linq;
using Xunit;

namespace LightSwitchApplication.Tests
{
    // Each job through the generated workspace and data service, on the shipped Customers.json.
    public class NwDomainServiceDataTests
    {
        [Fact]
        public void CustomersListsEveryCustomerOfTheOneDataService()
        {
            DataWorkspace workspace = new DataWorkspace();

            // Each read gives back the same data service object, not a new one.
            Assert.Same(workspace.NwDomainServiceData, workspace.NwDomainServiceData);
            // The order is the file's order, because GetCustomers returns the deserialized array
            // unsorted.
            Assert.Equal(new[] { "HAFEN", "RHEIN", "LOIRE", "SEINE", "FJORD", "TEJOL" }, workspace.NwDomainServiceData.Customers.Select(c => c.CustomerID));
        }

        [Fact]
        public void GetCustomersbyCountryGivesThatCountryOnly()
        {
            NwDomainServiceData data = new DataWorkspace().NwDomainServiceData;

            Assert.Equal(new[] { "LOIRE", "SEINE" }, data.GetCustomersbyCountry("France").Select(c => c.CustomerID));
            // No customer is in Spain, so the filter yields an empty sequence, not null.
            Assert.Empty(data.GetCustomersbyCountry("Spain"));
        }

        [Fact]
        public void CustomersSingleFindsByKeyAndThrowsForUnknown()
        {
            NwDomainServiceData data = new DataWorkspace().NwDomainServiceData;

            Assert.Equal("Norway", data.Customers_Single("FJORD").Country);
            // An unknown key throws here, while Customers_SingleOrDefault gives null for it below.
            Assert.Throws<InvalidOperationException>(() => data.Customers_Single("NOONE"));
        }

        [Fact]
        public void CustomersSingleOrDefaultFindsByKeyOrGivesNull()
        {
            NwDomainServiceData data = new DataWorkspace().NwDomainServiceData;

            Assert.Equal("Portugal", data.Customers_SingleOrDefault("TEJOL").Country);
            Assert.Null(data.Customers_SingleOrDefault("NOONE"));
        }
    }
}
