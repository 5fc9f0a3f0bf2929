namespace LightSwitchApplication.Implementation
{
    using LightSwitchApplication;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.ServerGenerated;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Model;
    using System.ComponentModel;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Used for MEF exports when creating a ServerApplicationFactory.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Export(typeof(IServerApplicationFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ApplicationFactory
        : Microsoft.LightSwitch.ServerGenerated.Implementation.ServerApplicationFactory
    {
        /// <summary>
        /// Override this method to create an application derived from ServerApplication.
        /// </summary>
        protected override Microsoft.LightSwitch.Server.IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            return new Application(applicationDefinition, logicDispatcher);
        }

        /// <inheritdoc/>
        public override IServerApplicationContext CreateContext()
        {
            return new ServerApplicationContext();
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Export(typeof(IModuleFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Microsoft.LightSwitch.Framework.Base.ModuleFactory("LightSwitchServiceApplication")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ModuleFactory
        : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        /// <inheritdoc/>
        public override IModule GetModule(IModuleDefinition moduleDefinition)
        {
            return Application.Current;
        }
    }
}
