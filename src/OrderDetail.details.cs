/*
 * Defines the OrderDetail entity and the details class that the framework uses to drive it.
 * Building an OrderDetail creates its details object and attaches it. The details class registers,
 * through a static Entry, how to create an OrderDetail for an entity set, a creation hook that
 * does nothing, and a rule that refuses saves with validation errors. IImplementation lists what
 * the backing implementation entity offers: the quantity and the references to its product and its
 * order.
 */
namespace LightSwitchApplication
{
    /// <summary>
    /// Entity class: OrderDetail.
    /// </summary>
    public sealed class OrderDetail : global::Microsoft.LightSwitch.Framework.Base.EntityObject<OrderDetail, OrderDetail.DetailsClass>
    {
        /// <summary>
        /// Constructs a new instance of the OrderDetail entity.
        /// </summary>
        /// <param name="entitySet">The <see cref="EntitySet"/> this <see cref="OrderDetail"/> belongs to. The new instance will not be automatically added to the EntitySet.</param>
        public OrderDetail(global::Microsoft.LightSwitch.Framework.EntitySet<OrderDetail> entitySet) : base(entitySet)
        {
            // The details are created and attached here, so Details is already set when the
            // constructor returns.
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<OrderDetail, OrderDetail.DetailsClass>.Initialize(this);
        }

        /// <summary>
        /// Details of the OrderDetail class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<OrderDetail, OrderDetail.DetailsClass, OrderDetail.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<OrderDetail, OrderDetail.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<OrderDetail, OrderDetail.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<OrderDetail, OrderDetail.DetailsClass>>
        {
            /// <summary>
            /// The Entry is built when the class is initialized, and it hands the three callbacks
            /// below to the framework.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<OrderDetail, OrderDetail.DetailsClass>.Entry __OrderDetailEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<OrderDetail, OrderDetail.DetailsClass>.Entry(__OrderDetail_CreateNew, __OrderDetail_Created, __OrderDetail_AllowSaveWithErrors);
            private static OrderDetail __OrderDetail_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<OrderDetail> es)
            {
                return new OrderDetail(es);
            }
            private static void __OrderDetail_Created(OrderDetail e)
            {
            }
            /// <summary>
            /// Returning false means a save of an OrderDetail with validation errors is refused
            /// with a ValidationException rather than allowed through.
            /// </summary>
            private static bool __OrderDetail_AllowSaveWithErrors(OrderDetail e)
            {
                return false;
            }

            /// <summary>
            /// Provides access to the properties of the implementation entity backing an <see cref="OrderDetail"/>.
            /// </summary>
            public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int OrderQuantity
                {
                    get;
                    set;
                }
                /// <summary>
                /// Product and Order are typed only as IEntityImplementation, so a caller that
                /// needs their fields must cast them, as the customers listing does for Product.
                /// </summary>
                global::Microsoft.LightSwitch.Internal.IEntityImplementation Product
                {
                    get;
                    set;
                }
                global::Microsoft.LightSwitch.Internal.IEntityImplementation Order
                {
                    get;
                    set;
                }
            }
        }
    }
}
