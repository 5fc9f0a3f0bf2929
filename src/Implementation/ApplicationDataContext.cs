/*
 * Declares the Entity Framework model of the intrinsic data and the ObjectContext over it. The
 * assembly attributes mark the assembly as holding EDM types and define three one-to-many
 * foreign-key associations: each order has one customer, and each order detail has one order and
 * one product. ApplicationData opens the store with the given connection string, turns on lazy
 * loading and hands out one object set per entity, built on first use and kept for the life of the
 * context.
 */
[assembly: System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: System.Data.Objects.DataClasses.EdmRelationshipAttribute("LightSwitchApplication", "Customer_Order", "Customer", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LightSwitchApplication.Implementation.Customer), "Order", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LightSwitchApplication.Implementation.Order), true)]
[assembly: System.Data.Objects.DataClasses.EdmRelationshipAttribute("LightSwitchApplication", "OrderDetail_Order", "Order", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LightSwitchApplication.Implementation.Order), "OrderDetail", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LightSwitchApplication.Implementation.OrderDetail), true)]
[assembly: System.Data.Objects.DataClasses.EdmRelationshipAttribute("LightSwitchApplication", "OrderDetail_Product", "Product", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LightSwitchApplication.Implementation.Product), "OrderDetail", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LightSwitchApplication.Implementation.OrderDetail), true)]
namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// The ObjectContext of the intrinsic data, with an object set per entity.
    /// </summary>
    public class ApplicationData : System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// "ApplicationDataObjectContext" becomes the default container name, and the set names
        /// given to CreateObjectSet below are looked up in it.
        /// </summary>
        public ApplicationData(string connectionString)
            : base(connectionString, "ApplicationDataObjectContext")
        {
            // With lazy loading on, a navigation property loads its related objects the first time
            // it is read, so related data can be walked without explicit Include or Load calls.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public System.Data.Objects.ObjectSet<Customer> Customers
        {
            // Built on the first read and cached in the field, so repeated reads on one context
            // share a single ObjectSet; the other three sets work the same way.
            get { return this._Customers ?? (this._Customers = base.CreateObjectSet<Customer>("Customers")); }
        }
        private System.Data.Objects.ObjectSet<Customer> _Customers;

        public System.Data.Objects.ObjectSet<Order> Orders
        {
            get { return this._Orders ?? (this._Orders = base.CreateObjectSet<Order>("Orders")); }
        }
        private System.Data.Objects.ObjectSet<Order> _Orders;

        public System.Data.Objects.ObjectSet<OrderDetail> OrderDetails
        {
            get { return this._OrderDetails ?? (this._OrderDetails = base.CreateObjectSet<OrderDetail>("OrderDetails")); }
        }
        private System.Data.Objects.ObjectSet<OrderDetail> _OrderDetails;

        public System.Data.Objects.ObjectSet<Product> Products
        {
            get { return this._Products ?? (this._Products = base.CreateObjectSet<Product>("Products")); }
        }
        private System.Data.Objects.ObjectSet<Product> _Products;
    }
}
