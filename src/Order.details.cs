/*
 * Defines the Order entity and the callbacks the framework uses to make it. When EntitySet<Order>
 * is first used, its static constructor runs DetailsClass's static initializer, which builds
 * __OrderEntry from the three callbacks below. When the set meets an implementation object that
 * has no host yet, it makes an Order through its registered factory and attaches that
 * implementation. The Order's stored values are then reached through IImplementation.
 */
namespace LightSwitchApplication
{
    /// <summary>
    /// Entity class: Order.
    /// </summary>
    public sealed class Order : global::Microsoft.LightSwitch.Framework.Base.EntityObject<Order, Order.DetailsClass>
    {
        /// <summary>
        /// Constructs a new instance of the Order entity.
        /// </summary>
        /// <param name="entitySet">The <see cref="EntitySet"/> this <see cref="Order"/> belongs to. The new instance will not be automatically added to the EntitySet.</param>
        public Order(global::Microsoft.LightSwitch.Framework.EntitySet<Order> entitySet) : base(entitySet)
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Order, Order.DetailsClass>.Initialize(this);
        }

        /// <summary>
        /// Details of the Order class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Order, Order.DetailsClass, Order.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<Order, Order.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Order, Order.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Order, Order.DetailsClass>>
        {
            /// <summary>
            /// Built when DetailsClass is initialized, which EntitySet&lt;Order&gt;'s static
            /// constructor forces through RunClassConstructor before the set can make any Order.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Order, Order.DetailsClass>.Entry __OrderEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Order, Order.DetailsClass>.Entry(__Order_CreateNew, __Order_Created, __Order_AllowSaveWithErrors);
            private static Order __Order_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<Order> es)
            {
                return new Order(es);
            }
            /// <summary>
            /// Left empty, so a newly created Order gets no default values here.
            /// </summary>
            private static void __Order_Created(Order e)
            {
            }
            private static bool __Order_AllowSaveWithErrors(Order e)
            {
                // Returns false for every Order, so no Order is exempted from its validation
                // errors when saved.
                return false;
            }

            /// <summary>
            /// Provides access to the properties of the implementation entity backing an <see cref="Order"/>.
            /// </summary>
            public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id
                {
                    get;
                    set;
                }
                global::System.DateTime OrderDate
                {
                    get;
                    set;
                }
                string OrderStatus
                {
                    get;
                    set;
                }
                /// <summary>
                /// Typed as the related row's implementation object rather than an entity; an
                /// entity set's GetEntity turns it into an entity, making one first if it has no
                /// host.
                /// </summary>
                global::Microsoft.LightSwitch.Internal.IEntityImplementation Customer
                {
                    get;
                    set;
                }
                /// <summary>
                /// Getter only: the related rows come as an untyped sequence, which
                /// EntitySet.GetEntities casts to IEntityImplementation and maps to entities.
                /// </summary>
                global::System.Collections.IEnumerable OrderDetails
                {
                    get;
                }
            }
        }
    }
}
