/*
 * Boots the server side in-process and offers four data operations on it. The constructor composes
 * the parts exported by the assembly that holds ApplicationDataDataService, starts the application
 * through the exported factory, fetches the module and then runs the store's schema script, so a
 * Host can be used only after construction has finished. Each operation opens its own context
 * through OpenContext and passes that context's data workspace to the shared Requests service for
 * its adds, queries and saves, so no workspace or pending change carries over from one call to the
 * next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Linq;
using LightSwitchApplication;

using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Server;

namespace Example
{
    /// <summary>
    /// The host's part: composes the server assembly's parts, starts the application, opens the store and
    /// serves the requests.
    /// </summary>
    public sealed class Host
    {
        /// <summary>
        /// Kept so that OpenContext can ask for a new server context on every call.
        /// </summary>
        private readonly IServerApplicationFactory applicationFactory;

        public Host()
        {
            // The catalog holds every part the server assembly exports; GetExportedValue throws
            // when it finds no export of the requested type, or more than one, so a missing or
            // duplicated factory stops construction here.
            CompositionContainer container = new CompositionContainer(new AssemblyCatalog(typeof(LightSwitchApplication.Implementation.ApplicationDataDataService).Assembly));
            this.applicationFactory = container.GetExportedValue<IServerApplicationFactory>();
            // This host has no model definition or dispatcher of its own to hand on.
            this.Application = this.applicationFactory.Start(null, null);
            this.Module = container.GetExportedValue<IModuleFactory>().GetModule(null);
            CreateStore();
        }

        public IServerApplication Application { get; }

        public IModule Module { get; }

        /// <summary>Where the requests for the ApplicationData data service go.</summary>
        public LightSwitchApplication.Implementation.ApplicationDataDataService Requests { get; } = new LightSwitchApplication.Implementation.ApplicationDataDataService();

        /// <summary>
        /// Every call asks the factory for a new context; each operation below calls this once and
        /// uses that context's workspace for both its reads and its save.
        /// </summary>
        public IServerApplicationContext OpenContext()
        {
            return this.applicationFactory.CreateContext();
        }

        public int AddCustomer(string name, string email)
        {
            IDataWorkspace workspace = this.OpenContext().DataWorkspace;
            Customer customer = this.Requests.AddNew<Customer>(workspace);
            customer.ContactName = name;
            customer.ContactEmail = email;
            this.Requests.SaveChanges(workspace);
            // Id is read after SaveChanges, so the caller gets the value the save left on the
            // entity rather than the one it had when it was created.
            return customer.Id;
        }

        public List<Customer> Customers()
        {
            return this.Requests.Query<Customer>(this.OpenContext().DataWorkspace).ToList();
        }

        public void SetCustomer(int id, string name, string email)
        {
            IDataWorkspace workspace = this.OpenContext().DataWorkspace;
            // SingleOrDefault gives null for an unknown id, which the throw expression turns into
            // an ArgumentException naming that id, so id 7 gives "There is no customer 7."; two or
            // more matches throw InvalidOperationException instead.
            Customer customer = this.Requests.Query<Customer>(workspace).SingleOrDefault(c => c.Id == id) ?? throw new ArgumentException("There is no customer " + id + ".");
            customer.ContactName = name;
            customer.ContactEmail = email;
            this.Requests.SaveChanges(workspace);
        }

        /// <summary>Saves a product, an order of it for the customer and the order's line.</summary>
        public int AddOrder(int customerId, DateTime date, string status, string product, decimal price, double weight, int quantity)
        {
            IDataWorkspace workspace = this.OpenContext().DataWorkspace;
            LightSwitchApplication.Implementation.Order order = LightSwitchApplication.Implementation.Order.CreateOrder(0, null, date, status, customerId);
            LightSwitchApplication.Implementation.OrderDetail line = LightSwitchApplication.Implementation.OrderDetail.CreateOrderDetail(0, null, quantity, 0, 0);
            LightSwitchApplication.Implementation.Product item = (LightSwitchApplication.Implementation.Product)this.Requests.CreateObject(workspace, typeof(LightSwitchApplication.Implementation.Product));
            item.ProductName = product;
            item.ProductPrice = price;
            item.ProductWeight = weight;
            line.Product = item;
            line.Order = order;
            this.Requests.Add(workspace, order);
            this.Requests.SaveChanges(workspace);
            return order.Id;
        }

        /// <summary>The store, made from the server's schema where it has no tables yet.</summary>
        private static void CreateStore()
        {
            // If the configuration has no "_IntrinsicData" entry, setting is null and the next
            // line throws NullReferenceException.
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["_IntrinsicData"];
            // If the assembly has no resource named ApplicationData.sql, GetManifestResourceStream
            // returns null and the StreamReader constructor throws ArgumentNullException.
            using (DbConnection connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection())
            using (StreamReader schema = new StreamReader(typeof(LightSwitchApplication.Implementation.ApplicationDataDataService).Assembly.GetManifestResourceStream("ApplicationData.sql")))
            {
                connection.ConnectionString = setting.ConnectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                // The whole script is sent as a single command text and run once, and the two
                // using blocks close the reader and the connection even when it fails.
                command.CommandText = schema.ReadToEnd();
                command.ExecuteNonQuery();
            }
        }
    }
}
