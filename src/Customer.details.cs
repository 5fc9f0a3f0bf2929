using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;
using Microsoft.LightSwitch.Validation;
using Microsoft.LightSwitch.Internal;
namespace LightSwitchApplication
{
    /// <summary>
    /// Entity class: Customer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    public sealed class Customer : global::Microsoft.LightSwitch.Framework.Base.EntityObject<Customer, Customer.DetailsClass>
    {
        /// <summary>
        /// Constructs a new instance of the Customer entity.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
        public Customer() : this(null)
        {
        }
        
        /// <summary>
        /// Constructs a new instance of the Customer entity.
        /// </summary>
        /// <param name="entitySet">The <see cref="EntitySet"/> this <see cref="Customer"/> belongs to. The new instance will not be automatically added to the EntitySet.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
        public Customer(global::Microsoft.LightSwitch.Framework.EntitySet<Customer> entitySet) : base(entitySet)
        {
			// This runs after the base constructor has received the entity set, so the set is
			// already known here. Every property getter and setter below goes through
			// EntityDetails with this instance, so this call has to stay in the constructor. The
			// parameterless constructor also reaches this line, with a null set.
			global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.Initialize(this);
        }

        /// <summary>
        /// Gets the current application.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
        private global::Microsoft.LightSwitch.IApplication<global::LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                // This is the application-wide current instance and is the same for every entity.
                // Use DataWorkspace, not this, to reach the data this customer belongs to.
                return global::LightSwitchApplication.Application.Current;
            }
        }

        /// <summary>
        /// Gets the data workspace this entity belongs to.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
        private global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                // This walks from the entity's set to its data service, then to the workspace that
                // owns that service. The result is the workspace this customer actually lives in,
                // not a new one. The cast expects that workspace to be the application's
                // DataWorkspace type and throws if it is a different type.
                return (global::LightSwitchApplication.DataWorkspace)this.Details.EntitySet.Details.DataService.Details.DataWorkspace;
            }
        }

        /// <summary>
        /// The persistent identifier for this entity.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
        public int Id
        {
            get
            {
                // The value is not kept in a field on Customer. It is looked up through the
                // details storage, with the static Id entry as the key.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue<int>(this, Customer.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                // Writes go through the details storage too, so the change is tracked and the
                // Id_OnValueChanged hook is reached.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue<int>(this, Customer.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        /// <summary>
        /// Customer RowVersion is a concurrency token.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
        public byte[] RowVersion
        {
            get
            {
                // This is the concurrency token: the value held when the row was read is what a
                // save is checked against to tell whether someone else changed the row in between.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue<byte[]>(this, Customer.DetailsClass.PropertySetProperties.RowVersion);
            }
            set
            {
                // Setting this replaces the token that the next save will be checked against.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue<byte[]>(this, Customer.DetailsClass.PropertySetProperties.RowVersion, value);
            }
        }
        /// <summary>
        /// Gets or sets the ContactName.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
        public string ContactName
        {
            get
            {
                // This reads through the details storage keyed by the ContactName entry. The value
                // may be null, because nothing here requires it.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue<string>(this, Customer.DetailsClass.PropertySetProperties.ContactName);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue<string>(this, Customer.DetailsClass.PropertySetProperties.ContactName, value);
            }
        }
        /// <summary>
        /// Gets or sets the ContactEmail.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
        public string ContactEmail
        {
            get
            {
                // This reads through the details storage keyed by the ContactEmail entry. No
                // format is checked, because _ContactEmail_Validate adds no errors.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue<string>(this, Customer.DetailsClass.PropertySetProperties.ContactEmail);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue<string>(this, Customer.DetailsClass.PropertySetProperties.ContactEmail, value);
            }
        }
        /// <summary>
        /// Gets the collection of Orders content items related to this Customer content item.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
        public global::Microsoft.LightSwitch.Framework.EntityCollection<LightSwitchApplication.Order> Orders
        {
            get
            {
                // There is no setter. Orders are added to or removed from the returned collection
                // rather than the collection being replaced.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue<LightSwitchApplication.Order>(this, Customer.DetailsClass.PropertySetProperties.Orders);
            }
        }
        /// <summary>
        /// Gets a query that returns the Orders content items related to this <see cref="Customer"/> content item.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
        public global::Microsoft.LightSwitch.IDataServiceQueryable<LightSwitchApplication.Order> OrdersQuery
        {
            get
            {
                // This builds a query over the same Orders relation, so orders can be filtered or
                // paged on the data service instead of being loaded into the Orders collection.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetQuery<LightSwitchApplication.Order>(this, Customer.DetailsClass.PropertySetProperties.Orders);
            }
        }
        /// <summary>
        /// Details of the Customer class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass, Customer.DetailsClass.IImplementation, Customer.DetailsClass.PropertySet, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Customer, Customer.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Customer, Customer.DetailsClass>>
        {
            
            /// <summary>
            /// Storages for EntityProperties.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, int>.Data _Id;
            /// <summary>
            /// Storage slots for each property of this instance. Each one is reached only through
            /// its matching _Stub method, which receives it by ref.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, byte[]>.Data _RowVersion;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _ContactName;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _ContactEmail;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Customer, Customer.DetailsClass, Order>.Data _Orders;

            /// <summary>
            /// This ties the Customer type to three callbacks: the factory that builds an instance
            /// for a given set, the hook run once one is created, and the check that decides
            /// whether a customer with validation errors may be saved.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.Entry __CustomerEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.Entry(__Customer_CreateNew, __Customer_Created, __Customer_AllowSaveWithErrors);
            private static Customer __Customer_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<Customer> es)
            {
                // This is the factory used by __CustomerEntry. It passes the set through to the
                // constructor, so Initialize always runs for instances made this way.
                return new Customer(es);
            }
            /// <summary>
            /// The body is empty, so new customers get no default values for ContactName,
            /// ContactEmail or RowVersion here; they start with whatever the storage holds.
            /// </summary>
            private static void __Customer_Created(Customer e)
            {
            }
            private static bool __Customer_AllowSaveWithErrors(Customer e)
            {
                // This always returns false, so a customer that has any validation error is
                // refused at save. Returning true would let invalid customers be stored.
                return false;
            }
            static DetailsClass()
            {
                // Reading this field forces the static fields of PropertySetProperties to be
                // initialized, so all five property entries exist as soon as DetailsClass is first
                // touched. The static field __CustomerEntry is already built by then, because
                // static field initializers run before the body of a static constructor.
                var initializeEntry = Customer.DetailsClass.PropertySetProperties.Id;
            }

            public DetailsClass()
            {
            }
            
            /// <summary>
            /// Get the command set and commands for the entity. If this set does not yet exist,
            /// it will be created.
            /// </summary>
		    new public global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Customer, Customer.DetailsClass> Commands
		    {
			    get
			    {
				    // `new` hides the base member only to give it this more specific type. The
				    // value is exactly what the base returns.
				    return base.Commands;
			    }
		    }

            /// <summary>
            /// Get the entity methods container for the current entity.
            /// </summary>
            new public global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Customer, Customer.DetailsClass> Methods
            {
                get
                {
                    // This hides the base member for typing only and returns the base value
                    // unchanged.
                    return base.Methods;
                }
            }

            /// <summary>
            /// Get the entity properties container for current entity.
            /// </summary>
            new public Customer.DetailsClass.PropertySet Properties
            {
                get
                {
                    // This hides the base member so callers get PropertySet with its named
                    // properties. The object is the base one.
                    return base.Properties;
                }
            }

            /// <summary>
            /// EntityPropertySet of Customer.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<Customer, Customer.DetailsClass>
            {
                public PropertySet()
                {}
                
                /// <summary>
                /// Get the storage property for property 'Id'.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, int> Id
                {
                    get
                    {
                        // `as` gives null instead of throwing if the stored item is not an int
                        // storage property.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.Id) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, int>;
                    }
                }
                /// <summary>
                /// Get the storage property for property 'RowVersion'.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, byte[]> RowVersion
                {
                    get
                    {
                        // `as` gives null instead of throwing if the stored item is not a byte[]
                        // storage property.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.RowVersion) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, byte[]>;
                    }
                }
                /// <summary>
                /// Get the storage property for property 'ContactName'.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> ContactName
                {
                    get
                    {
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.ContactName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
                /// <summary>
                /// Get the storage property for property 'ContactEmail'.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> ContactEmail
                {
                    get
                    {
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.ContactEmail) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
                /// <summary>
                /// Get the storage property for property 'Orders'.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Customer, Customer.DetailsClass, Order> Orders
                {
                    get
                    {
                        // `as` gives null if the item stored under Orders is not a collection
                        // property of Order.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.Orders) as global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Customer, Customer.DetailsClass, Order>;
                    }
                }
            }
            
            /// <summary>
            /// Metatata of each property for Customer.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
            internal class PropertySetProperties
            {
                private static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Customer.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, int>.Data> c, global::LightSwitchApplication.Customer.DetailsClass d, object sf)
                {
                    // The field is passed by ref so the callback can read or assign this
                    // instance's own storage slot for Id. A copy would leave _Id unchanged.
                    c(d, ref d._Id, sf);
                }
            
                /// <summary>
                /// Check if Id is readonly.
                /// </summary>
                private static bool _Id_ComputeIsReadOnly(Customer e)
                {
                    // This always returns false, so Id is never marked read-only by this check.
                    return false;
                }
                
                /// <summary>
                /// Gets an error message if Id would be invalid if its value were set to the specified value.
                /// </summary>
                /// <param name="e">The <see cref="Customer"/> on which the property for which to summarize validation errors is a member.</param>
                /// <param name="r">A <view cref=EntityValidationResults.ValidationResultsBuilder"/>, which will contain validation errors reported for Id</param>
                private static void _Id_Validate(Customer e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Get the value of property Id from the implementation entity.
                /// </summary>
                private static int _Id_GetImplementationValue(Customer.DetailsClass d)
                {
                    // The value comes from the implementation entity behind this customer, not
                    // from the details storage.
                    return d.ImplementationEntity.Id;
                }

                /// <summary>
                /// Set the value of prpoerty Id on the implementation entity.
                /// </summary>
                private static void _Id_SetImplementationValue(Customer.DetailsClass d, int v)
                {
                    // This writes straight to the implementation entity. It is the path the
                    // storage uses to push a value down.
                    d.ImplementationEntity.Id = v;
                }

                /// <summary>
                /// Called after the value of property Id changes.
                /// </summary>
                private static void _Id_OnValueChanged(Customer e)
                {
                }
                private static void _RowVersion_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Customer.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, byte[]>.Data> c, global::LightSwitchApplication.Customer.DetailsClass d, object sf)
                {
                    // The field is passed by ref for the same reason, so the callback works on
                    // _RowVersion itself.
                    c(d, ref d._RowVersion, sf);
                }
            
                /// <summary>
                /// Check if RowVersion is readonly.
                /// </summary>
                private static bool _RowVersion_ComputeIsReadOnly(Customer e)
                {
                    // This always returns false, so RowVersion is reported as editable. A caller
                    // may therefore overwrite the concurrency token.
                    return false;
                }
                
                /// <summary>
                /// Gets an error message if RowVersion would be invalid if its value were set to the specified value.
                /// </summary>
                /// <param name="e">The <see cref="Customer"/> on which the property for which to summarize validation errors is a member.</param>
                /// <param name="r">A <view cref=EntityValidationResults.ValidationResultsBuilder"/>, which will contain validation errors reported for RowVersion</param>
                private static void _RowVersion_Validate(Customer e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Get the value of property RowVersion from the implementation entity.
                /// </summary>
                private static byte[] _RowVersion_GetImplementationValue(Customer.DetailsClass d)
                {
                    // This returns the implementation entity's array as it stands.
                    return d.ImplementationEntity.RowVersion;
                }

                /// <summary>
                /// Set the value of prpoerty RowVersion on the implementation entity.
                /// </summary>
                private static void _RowVersion_SetImplementationValue(Customer.DetailsClass d, byte[] v)
                {
                    // The array reference given here becomes the implementation entity's token.
                    d.ImplementationEntity.RowVersion = v;
                }

                /// <summary>
                /// Called after the value of property RowVersion changes.
                /// </summary>
                private static void _RowVersion_OnValueChanged(Customer e)
                {
                }
                private static void _ContactName_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Customer.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data> c, global::LightSwitchApplication.Customer.DetailsClass d, object sf)
                {
                    // The field is passed by ref so the callback reaches _ContactName itself.
                    c(d, ref d._ContactName, sf);
                }
            
                /// <summary>
                /// Check if ContactName is readonly.
                /// </summary>
                private static bool _ContactName_ComputeIsReadOnly(Customer e)
                {
                    // This always returns false, so ContactName is always editable.
                    return false;
                }
                
                /// <summary>
                /// Gets an error message if ContactName would be invalid if its value were set to the specified value.
                /// </summary>
                /// <param name="e">The <see cref="Customer"/> on which the property for which to summarize validation errors is a member.</param>
                /// <param name="r">A <view cref=EntityValidationResults.ValidationResultsBuilder"/>, which will contain validation errors reported for ContactName</param>
                private static void _ContactName_Validate(Customer e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Get the value of property ContactName from the implementation entity.
                /// </summary>
                private static string _ContactName_GetImplementationValue(Customer.DetailsClass d)
                {
                    return d.ImplementationEntity.ContactName;
                }

                /// <summary>
                /// Set the value of prpoerty ContactName on the implementation entity.
                /// </summary>
                private static void _ContactName_SetImplementationValue(Customer.DetailsClass d, string v)
                {
                    d.ImplementationEntity.ContactName = v;
                }

                /// <summary>
                /// Called after the value of property ContactName changes.
                /// </summary>
                private static void _ContactName_OnValueChanged(Customer e)
                {
                }
                private static void _ContactEmail_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Customer.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data> c, global::LightSwitchApplication.Customer.DetailsClass d, object sf)
                {
                    // The field is passed by ref so the callback reaches _ContactEmail itself.
                    c(d, ref d._ContactEmail, sf);
                }
            
                /// <summary>
                /// Check if ContactEmail is readonly.
                /// </summary>
                private static bool _ContactEmail_ComputeIsReadOnly(Customer e)
                {
                    // This always returns false, so ContactEmail is always editable.
                    return false;
                }
                
                /// <summary>
                /// Gets an error message if ContactEmail would be invalid if its value were set to the specified value.
                /// </summary>
                /// <param name="e">The <see cref="Customer"/> on which the property for which to summarize validation errors is a member.</param>
                /// <param name="r">A <view cref=EntityValidationResults.ValidationResultsBuilder"/>, which will contain validation errors reported for ContactEmail</param>
                private static void _ContactEmail_Validate(Customer e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Get the value of property ContactEmail from the implementation entity.
                /// </summary>
                private static string _ContactEmail_GetImplementationValue(Customer.DetailsClass d)
                {
                    return d.ImplementationEntity.ContactEmail;
                }

                /// <summary>
                /// Set the value of prpoerty ContactEmail on the implementation entity.
                /// </summary>
                private static void _ContactEmail_SetImplementationValue(Customer.DetailsClass d, string v)
                {
                    d.ImplementationEntity.ContactEmail = v;
                }

                /// <summary>
                /// Called after the value of property ContactEmail changes.
                /// </summary>
                private static void _ContactEmail_OnValueChanged(Customer e)
                {
                }
                private static void _Orders_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Customer.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Customer, Customer.DetailsClass, Order>.Data> c, global::LightSwitchApplication.Customer.DetailsClass d, object sf)
                {
                    // The field is passed by ref so the callback can create or update the
                    // collection storage in _Orders on this instance.
                    c(d, ref d._Orders, sf);
                }
                
                /// <summary>
                /// Enumerates the entities that the entities reference.
                /// </summary>
                private static global::System.Collections.Generic.IEnumerable<Order> _Orders_GetReferencedEntities(global::LightSwitchApplication.Customer.DetailsClass d)
                {
                    // This hands over both the static Orders entry and this instance's _Orders
                    // slot. The entry says which relation is meant, and the slot says where this
                    // customer's loaded orders are kept.
                    return d.GetReferencedEntities<global::LightSwitchApplication.Order, global::LightSwitchApplication.Order.DetailsClass>(Orders, ref d._Orders);
                }

                /// <summary>
                /// Enumerates the entities on the implementation object.
                /// </summary>
                private static global::System.Collections.IEnumerable _Orders_GetEntityCollection(global::LightSwitchApplication.Customer.DetailsClass d)
                {
                    // This returns the untyped collection straight from the implementation entity.
                    // Callers that need Order items must cast, and the typed view comes from
                    // _Orders_GetReferencedEntities.
                    return d.ImplementationEntity.Orders;
                }

                /// <summary>
                /// Storages of EntityMetadata.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, int>.Entry Id = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, int>.Entry(
                    "Id",
                    new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, int>.Data>(_Id_Stub),
                    _Id_ComputeIsReadOnly,
                    _Id_Validate,
                    _Id_GetImplementationValue,
                    _Id_SetImplementationValue,
                    _Id_OnValueChanged);
                /// <summary>
                /// The delegates must be given in the order the Entry constructor takes them: stub,
                /// read-only check, validation, get, set, change hook. Swapping two delegates of
                /// the same type, such as get and set, would still compile but would route the
                /// wrong way.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, byte[]>.Entry RowVersion = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, byte[]>.Entry(
                    "RowVersion",
                    new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, byte[]>.Data>(_RowVersion_Stub),
                    _RowVersion_ComputeIsReadOnly,
                    _RowVersion_Validate,
                    _RowVersion_GetImplementationValue,
                    _RowVersion_SetImplementationValue,
                    _RowVersion_OnValueChanged);
                /// <summary>
                /// The name string is the key this property is known by, so it has to stay in step
                /// with the ContactName property and with the IImplementation member.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry ContactName = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                    "ContactName",
                    new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data>(_ContactName_Stub),
                    _ContactName_ComputeIsReadOnly,
                    _ContactName_Validate,
                    _ContactName_GetImplementationValue,
                    _ContactName_SetImplementationValue,
                    _ContactName_OnValueChanged);
                /// <summary>
                /// The same parameter order applies as for the other storage entries, all bound to
                /// the ContactEmail callbacks.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry ContactEmail = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                    "ContactEmail",
                    new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data>(_ContactEmail_Stub),
                    _ContactEmail_ComputeIsReadOnly,
                    _ContactEmail_Validate,
                    _ContactEmail_GetImplementationValue,
                    _ContactEmail_SetImplementationValue,
                    _ContactEmail_OnValueChanged);
                /// <summary>
                /// A collection entry takes only the stub and the two enumeration callbacks. It has
                /// no read-only, validation, set or change hooks, which matches Orders having no
                /// setter.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Customer, Customer.DetailsClass, Order>.Entry Orders = new global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Customer, Customer.DetailsClass, Order>.Entry(
                    "Orders",
                    new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Customer, Customer.DetailsClass, Order>.Data>(_Orders_Stub),
                    _Orders_GetReferencedEntities,
                    _Orders_GetEntityCollection);
            }

            /// <summary>
            /// Provides access to the properties of the implementation entity backing a <see cref="Customer"/>.
            /// </summary>
            public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                /// <summary>
                /// Gets/sets the property routed to the implementation entity.
                /// </summary>
                /// <returns>The value of the property in the implementation entity.</returns>
                int Id
                {
                    get;
                    set;
                }
                /// <summary>
                /// Gets/sets the property routed to the implementation entity.
                /// </summary>
                /// <returns>The value of the property in the implementation entity.</returns>
                byte[] RowVersion
                {
                    get;
                    set;
                }
                /// <summary>
                /// Gets/sets the property routed to the implementation entity.
                /// </summary>
                /// <returns>The value of the property in the implementation entity.</returns>
                string ContactName
                {
                    get;
                    set;
                }
                /// <summary>
                /// Gets/sets the property routed to the implementation entity.
                /// </summary>
                /// <returns>The value of the property in the implementation entity.</returns>
                string ContactEmail
                {
                    get;
                    set;
                }
                /// <summary>
                /// Gets/sets the property routed to the implementation entity.
                /// </summary>
                /// <returns>The value of the property in the implementation entity.</returns>
                global::System.Collections.IEnumerable Orders
                {
                    // This has only a getter and is untyped, matching _Orders_GetEntityCollection,
                    // which reads it as a plain IEnumerable.
                    get;
                }
            }
        }
    }
}
