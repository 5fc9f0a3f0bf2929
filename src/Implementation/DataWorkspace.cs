/*
 * Builds the concrete data workspace and its one ApplicationData data service. The constructor
 * asks the data-service factory for the service, ties the service's details back to this workspace
 * and then asks the same factory for the service's implementation, so each DataWorkspace holds a
 * service made for it alone.
 */
namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// The data workspace, whose ApplicationData data service and its implementation come from the data-service factory.
    /// </summary>
    public sealed class DataWorkspace : global::LightSwitchApplication.DataWorkspace
    {
        private readonly ApplicationDataService _ApplicationData;

        public DataWorkspace(Microsoft.LightSwitch.Internal.IDataServiceFactory dataServiceFactory)
        {
            // The cast throws InvalidCastException if the factory returns a different service
            // type.
            this._ApplicationData = (ApplicationDataService)dataServiceFactory.CreateDataService(typeof(ApplicationDataService));
            this._ApplicationData.Details.DataWorkspace = this;
            // Details.DataWorkspace is set first, so the factory receives a service that is
            // already tied to this workspace.
            this._ApplicationData.Details.Implementation = dataServiceFactory.CreateDataServiceImplementation(this._ApplicationData);
        }

        public ApplicationDataService ApplicationData
        {
            get
            {
                return this._ApplicationData;
            }
        }
    }

    /// <summary>
    /// The ApplicationData data service.
    /// </summary>
    public class ApplicationDataService : Microsoft.LightSwitch.IDataService
    {
        private readonly Microsoft.LightSwitch.DataServiceDetails _Details = new Microsoft.LightSwitch.DataServiceDetails();

        public Microsoft.LightSwitch.DataServiceDetails Details
        {
            get
            {
                return this._Details;
            }
        }
    }
}
