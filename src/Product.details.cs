namespace LightSwitchApplication
{
    /// <summary>
    /// Entity class: Product.
    /// </summary>
    public sealed class Product : global::Microsoft.LightSwitch.Framework.Base.EntityObject<Product, Product.DetailsClass>
    {
        /// <summary>
        /// Constructs a new instance of the Product entity.
        /// </summary>
        /// <param name="entitySet">The <see cref="EntitySet"/> this <see cref="Product"/> belongs to. The new instance will not be automatically added to the EntitySet.</param>
        public Product(global::Microsoft.LightSwitch.Framework.EntitySet<Product> entitySet) : base(entitySet)
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Product, Product.DetailsClass>.Initialize(this);
        }

        /// <summary>
        /// Details of the Product class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Product, Product.DetailsClass, Product.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<Product, Product.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Product, Product.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Product, Product.DetailsClass>>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Product, Product.DetailsClass>.Entry __ProductEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Product, Product.DetailsClass>.Entry(__Product_CreateNew, __Product_Created, __Product_AllowSaveWithErrors);
            private static Product __Product_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<Product> es)
            {
                return new Product(es);
            }
            private static void __Product_Created(Product e)
            {
            }
            private static bool __Product_AllowSaveWithErrors(Product e)
            {
                return false;
            }

            /// <summary>
            /// Provides access to the properties of the implementation entity backing a <see cref="Product"/>.
            /// </summary>
            public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                string ProductName
                {
                    get;
                    set;
                }
                decimal ProductPrice
                {
                    get;
                    set;
                }
                global::System.Collections.IEnumerable OrderDetails
                {
                    get;
                }
            }
        }
    }
}
