/*
 * Runs the example's Host end to end against a store in a fresh temporary directory for each test.
 * The constructor points the AppDomain's DataDirectory setting there before it builds the Host,
 * and Dispose deletes the directory with everything in it. The tests add, list and change
 * customers and orders through the host. They check that the store gives ids and row versions and
 * refuses stale row versions, missing contact names and unknown customers. They also check that
 * navigation from a customer to its orders hands back the same entity objects each time. A nested
 * subclass of the generated data service exposes its protected GetDataService, so a test can see
 * which data service a workspace uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using Example;
using LightSwitchApplication;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Server;
using Xunit;

namespace Tests
{
    /// <summary>The jobs through the example's host, each on a store of its own.</summary>
    public class HostTests : IDisposable
    {
        /// <summary>
        /// The Guid in N format is 32 hex digits without hyphens, which gives each test instance a
        /// directory name of its own.
        /// </summary>
        private readonly string directory = Path.Combine(Path.GetTempPath(), "store-" + Guid.NewGuid().ToString("N"));
        private readonly Host host;

        public HostTests()
        {
            Directory.CreateDirectory(this.directory);
            // The setting is shared by the whole AppDomain and is set before the Host is built. It
            // ends with a separator so that a file name can follow it directly.
            AppDomain.CurrentDomain.SetData("DataDirectory", this.directory + Path.DirectorySeparatorChar);
            this.host = new Host();
        }

        public void Dispose()
        {
            // The recursive delete removes the store files together with the directory.
            Directory.Delete(this.directory, true);
        }

        /// <summary>
        /// Subclassed only to reach the protected GetDataService from a test; it adds no state of
        /// its own.
        /// </summary>
        private sealed class Requests : LightSwitchApplication.Implementation.ApplicationDataDataService
        {
            public IDataService DataServiceOf(IDataWorkspace workspace)
            {
                return this.GetDataService(workspace);
            }
        }

        [Fact]
        public void StartedApplicationIsTheModuleAndAContextHasItsOwnDataService()
        {
            // The started application must be the very object the host uses as its module, and the
            // same one that Application.Current returns.
            Assert.Same(this.host.Application, this.host.Module);
            Assert.Same(LightSwitchApplication.Application.Current, this.host.Module);
            IDataWorkspace workspace = this.host.OpenContext().DataWorkspace;
            // A brand-new Requests object still finds the workspace's own data service, so the
            // service belongs to the workspace, not to the object that handles requests.
            IDataService service = new Requests().DataServiceOf(workspace);
            Assert.Same(((LightSwitchApplication.Implementation.DataWorkspace)workspace).ApplicationData, service);
            Assert.Same(workspace, service.Details.DataWorkspace);
            Assert.IsType<LightSwitchApplication.Implementation.ApplicationDataServiceImplementation>(service.Details.Implementation);
            // A second context's workspace gets a different data service instance.
            Assert.NotSame(service, new Requests().DataServiceOf(this.host.OpenContext().DataWorkspace));
        }
    
        [Fact]
        public void AddedCustomersGetTheirIdAndRowVersionFromTheStore()
        {
            // AddCustomer returns the id of the saved row; two adds must give distinct ids.
            int ann = this.host.AddCustomer("Ann", "ann@example.org");
            int bob = this.host.AddCustomer("Bob", "bob@example.org");
            Assert.NotEqual(ann, bob);
            Customer stored = this.host.Customers().Single(c => c.Id == bob);
            // After the save, the row version read back is eight bytes long.
            Assert.Equal(8, stored.RowVersion.Length);
        }

        [Fact]
        public void CustomersAreListedWithTheirStoredValues()
        {
            this.host.AddCustomer("Ann", "ann@example.org");
            this.host.AddCustomer("Bob", "bob@example.org");
            // The expected order assumes that Ann's id is lower than Bob's, since the list is
            // sorted by id.
            Assert.Equal(new[] { "Ann ann@example.org", "Bob bob@example.org" }, this.host.Customers().OrderBy(c => c.Id).Select(c => c.ContactName + " " + c.ContactEmail));
        }

        [Fact]
        public void AChangedCustomerIsSavedAndAStaleRowVersionIsRefused()
        {
            int id = this.host.AddCustomer("Ann", "ann@example.org");
            // Two contexts read the same row separately, so both wrappers start with the same row
            // version.
            IDataWorkspace first = this.host.OpenContext().DataWorkspace;
            IDataWorkspace second = this.host.OpenContext().DataWorkspace;
            Customer mine = this.host.Requests.Query<Customer>(first).Single();
            Customer theirs = this.host.Requests.Query<Customer>(second).Single();
            List<string> changes = new List<string>();
            mine.PropertyChanged += (sender, e) => changes.Add(e.PropertyName);
            byte[] read = mine.RowVersion;
            mine.ContactName = "Anna";
            // Saving through the first workspace raises ContactName on the wrapper, and mine then
            // holds the new row version while theirs still holds the one that was read.
            this.host.Requests.SaveChanges(first);
            Assert.Contains("ContactName", changes);
            Assert.NotEqual(read, mine.RowVersion);

            theirs.ContactEmail = "other@example.org";
            // The second workspace's save is checked against its stale row version, so Entity
            // Framework throws OptimisticConcurrencyException and nothing from theirs is stored.
            Assert.Throws<OptimisticConcurrencyException>(() => this.host.Requests.SaveChanges(second));
            // A later change through the host still succeeds after the refused save, and the
            // stored values end up as Annie's.
            this.host.SetCustomer(id, "Annie", "annie@example.org");
            Customer stored = this.host.Customers().Single();
            Assert.Equal("Annie annie@example.org", stored.ContactName + " " + stored.ContactEmail);
        }

        [Fact]
        public void ACustomerWithoutContactNameIsRefusedByTheStore()
        {
            this.host.AddCustomer("Ann", "ann@example.org");
            // The null contact name is refused when saving with UpdateException, and the customer
            // added before it is the only one stored.
            Assert.Throws<UpdateException>(() => this.host.AddCustomer(null, "nobody@example.org"));
            Assert.Equal(new[] { "Ann" }, this.host.Customers().Select(c => c.ContactName));
        }
    
        [Fact]
        public void OrdersAreReadBackThroughTheCustomer()
        {
            int ann = this.host.AddCustomer("Ann", "ann@example.org");
            int bob = this.host.AddCustomer("Bob", "bob@example.org");
            // Ann gets two orders and Bob one. For the first order, the product name, price and
            // quantity read back at the end are Widget, 9.5 and 3.
            int first = this.host.AddOrder(ann, new DateTime(2026, 12, 1), "New", "Widget", 9.5m, 1.25, 3);
            int second = this.host.AddOrder(ann, new DateTime(2026, 12, 2), "Shipped", "Gadget", 20m, 2, 1);
            this.host.AddOrder(bob, new DateTime(2026, 12, 3), "New", "Bolt", 0.1m, 0.01, 100);

            Customer customer = this.host.Customers().Single(c => c.Id == ann);
            List<Order> orders = customer.Orders.ToList();
            // The ids are sorted before comparing, since the order of the navigation itself is not
            // asserted.
            Assert.Equal(new[] { first, second }, orders.Select(o => o.Details.ImplementationEntity.Id).OrderBy(id => id));
            // Enumerating Orders a second time yields the same entity object, not a new wrapper.
            Assert.Same(orders[0], customer.Orders.First());
            // The query form of the navigation gives the same ids, and the same objects as the
            // collection.
            Assert.Equal(new[] { first, second }, customer.OrdersQuery.Select(o => o.Details.ImplementationEntity.Id).OrderBy(id => id));
            Assert.Same(orders[0], customer.OrdersQuery.Single(o => o == orders[0]));

            Order widget = orders.Single(o => o.Details.ImplementationEntity.Id == first);
            // The widget order's lines are read from the implementation entity's OrderDetails; the
            // order has exactly one line.
            OrderDetail.DetailsClass.IImplementation line = widget.Details.ImplementationEntity.OrderDetails.Cast<OrderDetail.DetailsClass.IImplementation>().Single();
            Product.DetailsClass.IImplementation product = (Product.DetailsClass.IImplementation)line.Product;
            // Concatenation formats the decimal price with the current culture, so the expected
            // text assumes a period as the decimal separator.
            Assert.Equal("Widget 9.5 3", product.ProductName + " " + product.ProductPrice + " " + line.OrderQuantity);
        }

        [Fact]
        public void AnOrderForAnUnknownCustomerIsRefusedByTheStore()
        {
            // The fresh store has no customer with id 42, so the order's reference to it fails at
            // save with UpdateException.
            Assert.Throws<UpdateException>(() => this.host.AddOrder(42, new DateTime(2026, 12, 1), "New", "Widget", 9.5m, 1.25, 3));
        }

        [Fact]
        public void ChangingAHostedOrdersCustomerReportsCustomer()
        {
            int ann = this.host.AddCustomer("Ann", "ann@example.org");
            int bob = this.host.AddCustomer("Bob", "bob@example.org");
            this.host.AddOrder(ann, new DateTime(2026, 12, 1), "New", "Widget", 9.5m, 1.25, 3);
            Order order = this.host.Customers().Single(c => c.Id == ann).Orders.Single();
            List<string> changes = new List<string>();
            order.PropertyChanged += (sender, e) => changes.Add(e.PropertyName);
            ((LightSwitchApplication.Implementation.Order)order.Details.ImplementationEntity).Customer_Order = bob;
            // Setting the foreign key Customer_Order on the implementation entity directly, not
            // through the wrapper, must still raise PropertyChanged for Customer on the order.
            Assert.Contains("Customer", changes);
        }
    }
}
