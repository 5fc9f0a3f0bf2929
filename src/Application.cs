using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;
namespace LightSwitchApplication
{
    /// <summary>
    /// The server application: it makes the application's data workspaces.
    /// </summary>
    public sealed class Application : ServerApplication, IApplication<DataWorkspace>
    {
        public Application(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
            : base(applicationDefinition, logicDispatcher)
        {
        }

        /// <summary>
        /// Gets the running application.
        /// </summary>
        public static new Application Current
        {
            get
            {
                return (Application)ServerApplication.Current;
            }
        }

        public DataWorkspace CreateDataWorkspace()
        {
            return new Implementation.DataWorkspace(this.DataServiceFactory);
        }
    }

    /// <summary>
    /// The application's data workspace: the data services that one unit of work uses.
    /// </summary>
    public abstract class DataWorkspace : IDataWorkspace
    {
    }

    /// <summary>
    /// Gives its caller a data workspace of the running application.
    /// </summary>
    public sealed class ServerApplicationContext : IServerApplicationContext
    {
        private readonly DataWorkspace _DataWorkspace = Application.Current.CreateDataWorkspace();

        public IDataWorkspace DataWorkspace
        {
            get
            {
                return this._DataWorkspace;
            }
        }
    }
}
