namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// There are no comments for LightSwitchApplication.Implementation.Customer in the schema.
    /// </summary>
    [System.Serializable]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="Customer")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Customer : System.Data.Objects.DataClasses.EntityObject, LightSwitchApplication.Customer.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        /// <summary>
        /// Create a new Customer object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="rowVersion">Initial value of the RowVersion property.</param>
        /// <param name="contactName">Initial value of the ContactName property.</param>
        /// <param name="contactEmail">Initial value of the ContactEmail property.</param>
        public static Customer CreateCustomer(int id, byte[] rowVersion, string contactName, string contactEmail)
        {
            Customer customer = new Customer();
            customer.Id = id;
            customer.RowVersion = rowVersion;
            customer.ContactName = contactName;
            customer.ContactEmail = contactEmail;
            return customer;
        }
        private int _Id;
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private byte[] _RowVersion;
        /// <summary>
        /// There are no comments for RowVersion in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] RowVersion
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_RowVersion);
            }
            set
            {
                this.ReportPropertyChanging("RowVersion");
                _RowVersion = value;
                this.ReportPropertyChanged("RowVersion");
            }
        }
        private string _ContactName;
        /// <summary>
        /// There are no comments for ContactName in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactName
        {
            get
            {
                return _ContactName;
            }
            set
            {
                this.ReportPropertyChanging("ContactName");
                _ContactName = value;
                this.ReportPropertyChanged("ContactName");
            }
        }
        private string _ContactEmail;
        /// <summary>
        /// There are no comments for ContactEmail in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactEmail
        {
            get
            {
                return _ContactEmail;
            }
            set
            {
                this.ReportPropertyChanging("ContactEmail");
                _ContactEmail = value;
                this.ReportPropertyChanged("ContactEmail");
            }
        }

        /// <summary>
        /// There are no comments for Orders in the schema.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LightSwitchApplication", "Customer_Order", "Order")]
        public System.Data.Objects.DataClasses.EntityCollection<Order> Orders
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Order>("LightSwitchApplication.Customer_Order", "Order");
            }
            set
            {
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Order>("LightSwitchApplication.Customer_Order", "Order", value);
                }
            }
        }
        global::System.Collections.IEnumerable LightSwitchApplication.Customer.DetailsClass.IImplementation.Orders
        {
            get { return this.Orders; }
        }
        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        global::Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get { return this.__host; }
        }
        void Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }
        /// <summary>
        /// This is called whenever PropertyChanged is called.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
    }

    [System.Serializable]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="Order")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Order : System.Data.Objects.DataClasses.EntityObject, LightSwitchApplication.Order.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        /// <summary>
        /// Create a new Order object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="rowVersion">Initial value of the RowVersion property.</param>
        /// <param name="orderDate">Initial value of the OrderDate property.</param>
        /// <param name="orderStatus">Initial value of the OrderStatus property.</param>
        /// <param name="customer_Order">Initial value of the Customer_Order property.</param>
        public static Order CreateOrder(int id, byte[] rowVersion, System.DateTime orderDate, string orderStatus, int customer_Order)
        {
            Order order = new Order();
            order.Id = id;
            order.RowVersion = rowVersion;
            order.OrderDate = orderDate;
            order.OrderStatus = orderStatus;
            order.Customer_Order = customer_Order;
            return order;
        }
        private int _Id;
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private byte[] _RowVersion;
        /// <summary>
        /// There are no comments for RowVersion in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] RowVersion
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_RowVersion);
            }
            set
            {
                this.ReportPropertyChanging("RowVersion");
                _RowVersion = value;
                this.ReportPropertyChanged("RowVersion");
            }
        }
        private System.DateTime _OrderDate;
        /// <summary>
        /// There are no comments for OrderDate in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime OrderDate
        {
            get
            {
                return _OrderDate;
            }
            set
            {
                this.ReportPropertyChanging("OrderDate");
                _OrderDate = value;
                this.ReportPropertyChanged("OrderDate");
            }
        }
        private string _OrderStatus;
        /// <summary>
        /// There are no comments for OrderStatus in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderStatus
        {
            get
            {
                return _OrderStatus;
            }
            set
            {
                this.ReportPropertyChanging("OrderStatus");
                _OrderStatus = value;
                this.ReportPropertyChanged("OrderStatus");
            }
        }
        private int _Customer_Order;
        /// <summary>
        /// There are no comments for Customer_Order in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Customer_Order
        {
            get
            {
                return _Customer_Order;
            }
            set
            {
                this.ReportPropertyChanging("Customer_Order");
                _Customer_Order = value;
                this.ReportPropertyChanged("Customer_Order");
                this.OnCustomer_OrderChanged();
            }
        }
        private void OnCustomer_OrderChanged()
        {
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged("Customer");
            }
        }

        /// <summary>
        /// There are no comments for Customer in the schema.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LightSwitchApplication", "Customer_Order", "Customer")]
        public Customer Customer
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Customer>("LightSwitchApplication.Customer_Order", "Customer").Value;
            }
            set
            {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Customer>("LightSwitchApplication.Customer_Order", "Customer").Value = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<Customer> CustomerReference
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Customer>("LightSwitchApplication.Customer_Order", "Customer");
            }
            set
            {
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Customer>("LightSwitchApplication.Customer_Order", "Customer", value);
                }
            }
        }

        /// <summary>
        /// There are no comments for OrderDetails in the schema.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LightSwitchApplication", "OrderDetail_Order", "OrderDetail")]
        public System.Data.Objects.DataClasses.EntityCollection<OrderDetail> OrderDetails
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<OrderDetail>("LightSwitchApplication.OrderDetail_Order", "OrderDetail");
            }
            set
            {
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<OrderDetail>("LightSwitchApplication.OrderDetail_Order", "OrderDetail", value);
                }
            }
        }
        global::Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.Order.DetailsClass.IImplementation.Customer
        {
            get
            {
                return this.Customer;
            }
            set
            {
                this.Customer = ((Customer)(value));
                if ((this.__host != null))
                {
                    this.__host.RaisePropertyChanged("Customer");
                }
            }
        }
        global::System.Collections.IEnumerable LightSwitchApplication.Order.DetailsClass.IImplementation.OrderDetails
        {
            get { return this.OrderDetails; }
        }
        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        global::Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get { return this.__host; }
        }
        void Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }
        /// <summary>
        /// This is called whenever PropertyChanged is called.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
    }

    [System.Serializable]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="OrderDetail")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class OrderDetail : System.Data.Objects.DataClasses.EntityObject, LightSwitchApplication.OrderDetail.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        /// <summary>
        /// Create a new OrderDetail object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="rowVersion">Initial value of the RowVersion property.</param>
        /// <param name="orderQuantity">Initial value of the OrderQuantity property.</param>
        /// <param name="orderDetail_Product">Initial value of the OrderDetail_Product property.</param>
        /// <param name="orderDetail_Order">Initial value of the OrderDetail_Order property.</param>
        public static OrderDetail CreateOrderDetail(int id, byte[] rowVersion, int orderQuantity, int orderDetail_Product, int orderDetail_Order)
        {
            OrderDetail orderDetail = new OrderDetail();
            orderDetail.Id = id;
            orderDetail.RowVersion = rowVersion;
            orderDetail.OrderQuantity = orderQuantity;
            orderDetail.OrderDetail_Product = orderDetail_Product;
            orderDetail.OrderDetail_Order = orderDetail_Order;
            return orderDetail;
        }
        private int _Id;
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private byte[] _RowVersion;
        /// <summary>
        /// There are no comments for RowVersion in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] RowVersion
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_RowVersion);
            }
            set
            {
                this.ReportPropertyChanging("RowVersion");
                _RowVersion = value;
                this.ReportPropertyChanged("RowVersion");
            }
        }
        private int _OrderQuantity;
        /// <summary>
        /// There are no comments for OrderQuantity in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OrderQuantity
        {
            get
            {
                return _OrderQuantity;
            }
            set
            {
                this.ReportPropertyChanging("OrderQuantity");
                _OrderQuantity = value;
                this.ReportPropertyChanged("OrderQuantity");
            }
        }
        private int _OrderDetail_Product;
        /// <summary>
        /// There are no comments for OrderDetail_Product in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OrderDetail_Product
        {
            get
            {
                return _OrderDetail_Product;
            }
            set
            {
                this.ReportPropertyChanging("OrderDetail_Product");
                _OrderDetail_Product = value;
                this.ReportPropertyChanged("OrderDetail_Product");
                this.OnOrderDetail_ProductChanged();
            }
        }
        private void OnOrderDetail_ProductChanged()
        {
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged("Product");
            }
        }
        private int _OrderDetail_Order;
        /// <summary>
        /// There are no comments for OrderDetail_Order in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OrderDetail_Order
        {
            get
            {
                return _OrderDetail_Order;
            }
            set
            {
                this.ReportPropertyChanging("OrderDetail_Order");
                _OrderDetail_Order = value;
                this.ReportPropertyChanged("OrderDetail_Order");
                this.OnOrderDetail_OrderChanged();
            }
        }
        private void OnOrderDetail_OrderChanged()
        {
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged("Order");
            }
        }

        /// <summary>
        /// There are no comments for Product in the schema.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LightSwitchApplication", "OrderDetail_Product", "Product")]
        public Product Product
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Product>("LightSwitchApplication.OrderDetail_Product", "Product").Value;
            }
            set
            {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Product>("LightSwitchApplication.OrderDetail_Product", "Product").Value = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<Product> ProductReference
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Product>("LightSwitchApplication.OrderDetail_Product", "Product");
            }
            set
            {
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Product>("LightSwitchApplication.OrderDetail_Product", "Product", value);
                }
            }
        }

        /// <summary>
        /// There are no comments for Order in the schema.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LightSwitchApplication", "OrderDetail_Order", "Order")]
        public Order Order
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Order>("LightSwitchApplication.OrderDetail_Order", "Order").Value;
            }
            set
            {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Order>("LightSwitchApplication.OrderDetail_Order", "Order").Value = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<Order> OrderReference
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Order>("LightSwitchApplication.OrderDetail_Order", "Order");
            }
            set
            {
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Order>("LightSwitchApplication.OrderDetail_Order", "Order", value);
                }
            }
        }

        global::Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.OrderDetail.DetailsClass.IImplementation.Product
        {
            get
            {
                return this.Product;
            }
            set
            {
                this.Product = ((Product)(value));
                if ((this.__host != null))
                {
                    this.__host.RaisePropertyChanged("Product");
                }
            }
        }
        global::Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.OrderDetail.DetailsClass.IImplementation.Order
        {
            get
            {
                return this.Order;
            }
            set
            {
                this.Order = ((Order)(value));
                if ((this.__host != null))
                {
                    this.__host.RaisePropertyChanged("Order");
                }
            }
        }
        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        global::Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get { return this.__host; }
        }
        void Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }
        /// <summary>
        /// This is called whenever PropertyChanged is called.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
    }

    [System.Serializable]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="Product")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Product : System.Data.Objects.DataClasses.EntityObject, LightSwitchApplication.Product.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        /// <summary>
        /// Create a new Product object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="rowVersion">Initial value of the RowVersion property.</param>
        /// <param name="productName">Initial value of the ProductName property.</param>
        /// <param name="productPrice">Initial value of the ProductPrice property.</param>
        /// <param name="productWeight">Initial value of the ProductWeight property.</param>
        public static Product CreateProduct(int id, byte[] rowVersion, string productName, decimal productPrice, double productWeight)
        {
            Product product = new Product();
            product.Id = id;
            product.RowVersion = rowVersion;
            product.ProductName = productName;
            product.ProductPrice = productPrice;
            product.ProductWeight = productWeight;
            return product;
        }
        private int _Id;
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private byte[] _RowVersion;
        /// <summary>
        /// There are no comments for RowVersion in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] RowVersion
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_RowVersion);
            }
            set
            {
                this.ReportPropertyChanging("RowVersion");
                _RowVersion = value;
                this.ReportPropertyChanged("RowVersion");
            }
        }
        private string _ProductName;
        /// <summary>
        /// There are no comments for ProductName in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                this.ReportPropertyChanging("ProductName");
                _ProductName = value;
                this.ReportPropertyChanged("ProductName");
            }
        }
        private decimal _ProductPrice;
        /// <summary>
        /// There are no comments for ProductPrice in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ProductPrice
        {
            get
            {
                return _ProductPrice;
            }
            set
            {
                this.ReportPropertyChanging("ProductPrice");
                _ProductPrice = value;
                this.ReportPropertyChanged("ProductPrice");
            }
        }
        private double _ProductWeight;
        /// <summary>
        /// There are no comments for ProductWeight in the schema.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ProductWeight
        {
            get
            {
                return _ProductWeight;
            }
            set
            {
                this.ReportPropertyChanging("ProductWeight");
                _ProductWeight = value;
                this.ReportPropertyChanged("ProductWeight");
            }
        }

        /// <summary>
        /// There are no comments for OrderDetails in the schema.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LightSwitchApplication", "OrderDetail_Product", "OrderDetail")]
        public System.Data.Objects.DataClasses.EntityCollection<OrderDetail> OrderDetails
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<OrderDetail>("LightSwitchApplication.OrderDetail_Product", "OrderDetail");
            }
            set
            {
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<OrderDetail>("LightSwitchApplication.OrderDetail_Product", "OrderDetail", value);
                }
            }
        }
        global::System.Collections.IEnumerable LightSwitchApplication.Product.DetailsClass.IImplementation.OrderDetails
        {
            get { return this.OrderDetails; }
        }
        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        global::Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get { return this.__host; }
        }
        void Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }
        /// <summary>
        /// This is called whenever PropertyChanged is called.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
    }
}
