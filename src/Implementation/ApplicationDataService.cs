namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// This is the implementation of the ApplicationData DataService.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ApplicationDataDataService : Microsoft.LightSwitch.ServerGenerated.Implementation.DataService<ApplicationData>
    {
        /// <summary>
        /// Returns the IDataService with the specified type corresponding to the ApplicationData.
        /// </summary>
        protected override Microsoft.LightSwitch.IDataService GetDataService(Microsoft.LightSwitch.IDataWorkspace dataWorkspace)
        {
            return ((LightSwitchApplication.Implementation.DataWorkspace)dataWorkspace).ApplicationData;
        }
    }

    /// <summary>
    /// This is the implementation of the <see cref="ApplicationDataService"/> DataService.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ApplicationDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<ApplicationData>
    {
        /// <summary>
        /// Initialize this instance to implement the DataService.
        /// </summary>
        /// <param name="dataService">The <see cref="ApplicationDataService"/> instance.</param>
        public ApplicationDataServiceImplementation(Microsoft.LightSwitch.IDataService dataService)
            : base(dataService)
        {
        }

        /// <summary>
        /// Creates an object matching the requested property or parameter.
        /// </summary>
        /// <param name="type">The request type.</param>
        /// <returns>Entity instance.</returns>
        protected override object CreateObject(System.Type type)
        {
            if (type == typeof(LightSwitchApplication.Implementation.Customer))
            {
                return new LightSwitchApplication.Implementation.Customer();
            }
            else if (type == typeof(LightSwitchApplication.Implementation.OrderDetail))
            {
                return new LightSwitchApplication.Implementation.OrderDetail();
            }
            else if (type == typeof(LightSwitchApplication.Implementation.Order))
            {
                return new LightSwitchApplication.Implementation.Order();
            }
            else if (type == typeof(LightSwitchApplication.Implementation.Product))
            {
                return new LightSwitchApplication.Implementation.Product();
            }

            return base.CreateObject(type);
        }

        /// <summary>
        /// Return an instance of ApplicationData.
        /// </summary>
        /// <returns></returns>
        protected override ApplicationData CreateObjectContext()
        {
            string assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            return new ApplicationData(this.GetEntityConnectionString("_IntrinsicData", "res://" + assemblyName + "/ApplicationData.csdl|res://" + assemblyName + "/ApplicationData.ssdl|res://" + assemblyName + "/ApplicationData.msl", "System.Data.SqlClient", true));
        }

        /// <summary>
        /// Create an instance of the Entity that can be made into an implementation.
        /// </summary>
        /// <typeparam name="T">Entity type</typeparam>
        /// <returns>Instance of T</returns>
        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
        {
            if ((typeof(T) == typeof(LightSwitchApplication.Customer)))
            {
                return new LightSwitchApplication.Implementation.Customer();
            }
            else if ((typeof(T) == typeof(LightSwitchApplication.OrderDetail)))
            {
                return new LightSwitchApplication.Implementation.OrderDetail();
            }
            else if ((typeof(T) == typeof(LightSwitchApplication.Order)))
            {
                return new LightSwitchApplication.Implementation.Order();
            }
            else if ((typeof(T) == typeof(LightSwitchApplication.Product)))
            {
                return new LightSwitchApplication.Implementation.Product();
            }
            else
            {
                return null;
            }
        }
    }
}
