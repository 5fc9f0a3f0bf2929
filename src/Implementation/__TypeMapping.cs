namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// Implementation provider for mapping type definitions to its implementation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    public class __TypeMapping : global::Microsoft.LightSwitch.Internal.ITypeMappingProvider
    {
        /// <summary>
        /// GetImplementationType
        /// </summary>
        /// <param name="definitionType">Type in question</param>
        /// <returns>Type</returns>
        global::System.Type global::Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(global::System.Type definitionType)
        {
            if ((typeof(LightSwitchApplication.Customer) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.Customer);
            }
            else if ((typeof(LightSwitchApplication.OrderDetail) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.OrderDetail);
            }
            else if ((typeof(LightSwitchApplication.Order) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.Order);
            }
            else if ((typeof(LightSwitchApplication.Product) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.Product);
            }
            else
            {
                return null;
            }
        }
    }
}
