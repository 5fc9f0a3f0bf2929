namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// MEF type for exporting data services
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    public class __DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory
    {
        /// <summary>
        /// CreateDataService
        /// </summary>
        /// <returns></returns>
        protected override Microsoft.LightSwitch.IDataService CreateDataService(System.Type dataServiceType)
        {
            if (dataServiceType == typeof(LightSwitchApplication.Implementation.ApplicationDataService))
            {
                return new LightSwitchApplication.Implementation.ApplicationDataService();
            }
            else
            {
                return base.CreateDataService(dataServiceType);
            }
        }

        /// <summary>
        /// CreateDataServiceImplementation
        /// </summary>
        /// <typeparam name="TDataService">DataService instance</typeparam>
        /// <returns>Instance of dataService</returns>
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if (typeof(TDataService) == typeof(LightSwitchApplication.Implementation.ApplicationDataService))
            {
                return new LightSwitchApplication.Implementation.ApplicationDataServiceImplementation((Microsoft.LightSwitch.IDataService)dataService);
            }
            else
            {
                return base.CreateDataServiceImplementation<TDataService>(dataService);
            }
        }
    }
}
