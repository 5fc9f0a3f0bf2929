// Stand-in for the host application framework: the server application, its MEF-facing factories and
// the data services, which keep their data with classic Entity Framework in the intrinsic store.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch
{
    public interface IModule
    {
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IModuleDefinition
    {
    }

    public interface IServiceApplicationDefinition
    {
    }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher
    {
    }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication
    {
    }

    public interface IServerApplicationContext
    {
        IDataWorkspace DataWorkspace { get; }
    }

    public interface IServerApplicationFactory
    {
        /// <summary>Starts the application once; later calls return the running one.</summary>
        IServerApplication Start(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        IServerApplicationContext CreateContext();
    }

    public abstract class ServerApplication : IServerApplication, IModule
    {
        /// <summary>The stand-in reads no model and runs the application's logic on the caller's thread.</summary>
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
        }

        public static ServerApplication Current { get; internal set; }

        public IDataServiceFactory DataServiceFactory { get; internal set; }

        public ITypeMappingProvider TypeMappingProvider { get; internal set; }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string moduleName)
        {
        }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        [Import]
        private IDataServiceFactory dataServiceFactory = null;

        [Import]
        private ITypeMappingProvider typeMappingProvider = null;

        private ServerApplication application;

        public IServerApplication Start(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            if (this.application == null)
            {
                this.application = (ServerApplication)this.CreateApplication(applicationDefinition, logicDispatcher);
                this.application.DataServiceFactory = this.dataServiceFactory;
                this.application.TypeMappingProvider = this.typeMappingProvider;
                ServerApplication.Current = this.application;
            }
            return this.application;
        }

        protected abstract IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        public abstract IServerApplicationContext CreateContext();
    }

    public abstract class DataServiceFactory : IDataServiceFactory
    {
        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType)
        {
            return this.CreateDataService(dataServiceType);
        }

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return this.CreateDataServiceImplementation(dataService);
        }

        /// <summary>The framework knows no data service of its own.</summary>
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            return null;
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return null;
        }
    }

    /// <summary>What the host's requests go to: it finds the workspace's data service and hands the request on to its implementation.</summary>
    public abstract class DataService<TContext> where TContext : ObjectContext
    {
        protected abstract IDataService GetDataService(IDataWorkspace dataWorkspace);

        public IEnumerable<T> Query<T>(IDataWorkspace dataWorkspace) where T : class
        {
            return this.GetImplementation(dataWorkspace).Query<T>();
        }

        public T AddNew<T>(IDataWorkspace dataWorkspace) where T : class
        {
            return this.GetImplementation(dataWorkspace).AddNew<T>();
        }

        /// <summary>An object of the implementation type that a request's property or parameter asks for.</summary>
        public object CreateObject(IDataWorkspace dataWorkspace, Type type)
        {
            return this.GetImplementation(dataWorkspace).CreateObject(type);
        }

        public void Add(IDataWorkspace dataWorkspace, IEntityImplementation entity)
        {
            this.GetImplementation(dataWorkspace).Add(entity);
        }

        public void SaveChanges(IDataWorkspace dataWorkspace)
        {
            this.GetImplementation(dataWorkspace).SaveChanges();
        }

        private DataServiceImplementation<TContext> GetImplementation(IDataWorkspace dataWorkspace)
        {
            return (DataServiceImplementation<TContext>)this.GetDataService(dataWorkspace).Details.Implementation;
        }
    }

    public abstract class DataServiceImplementation<TContext> : IDataServiceImplementation where TContext : ObjectContext
    {
        private readonly IDataService dataService;
        private readonly List<Action> added = new List<Action>();
        private TContext objectContext;

        static DataServiceImplementation()
        {
            // Mono's System.Data.Entity lacks its embedded schemas; EF6 carries the same ones under the same names.
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
                e.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal) ? typeof(System.Data.Entity.DbContext).Assembly : null;
            // SQLite hands INTEGER columns back as Int64; the model's keys are Int32.
            SQLiteConnection.Changed += (sender, e) =>
            {
                SQLiteConnection connection = sender as SQLiteConnection;
                if (e.EventType == SQLiteConnectionEventType.Opened && connection != null)
                {
                    connection.Flags |= SQLiteConnectionFlags.UseConnectionTypes;
                    connection.AddTypeMapping("INTEGER", DbType.Int32, false);
                }
            };
        }

        protected DataServiceImplementation(IDataService dataService)
        {
            this.dataService = dataService;
        }

        private TContext ObjectContext
        {
            get { return this.objectContext ?? (this.objectContext = this.CreateObjectContext()); }
        }

        protected abstract TContext CreateObjectContext();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        protected internal virtual object CreateObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// The entity connection string for the named connection setting; the provider that the setting
        /// names takes the place of the default. The SQLite store has no multiple-active-result-sets switch.
        /// </summary>
        protected string GetEntityConnectionString(string connectionName, string metadata, string defaultProviderName, bool multipleActiveResultSets)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[connectionName];
            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder();
            builder.Metadata = metadata;
            builder.Provider = string.IsNullOrEmpty(setting.ProviderName) ? defaultProviderName : setting.ProviderName;
            builder.ProviderConnectionString = setting.ConnectionString;
            return builder.ToString();
        }

        internal IEnumerable<T> Query<T>() where T : class
        {
            Type implementationType = ServerApplication.Current.TypeMappingProvider.GetImplementationType(typeof(T));
            IEnumerable objectSet = (IEnumerable)GetObjectSet(implementationType).GetValue(this.ObjectContext, null);
            return new EntitySet<T>(this.dataService).GetEntities(objectSet);
        }

        /// <summary>A new entity keeps its values until the save gives it its implementation entity.</summary>
        internal T AddNew<T>() where T : class
        {
            IEntityDetails details = EntitySet<T>.CreateNew(new EntitySet<T>(this.dataService));
            details.Created();
            this.added.Add(() =>
            {
                IEntityImplementation implementation = this.CreateEntityImplementation<T>();
                details.SetImplementation(implementation);
                this.Add(implementation);
            });
            return (T)details.Entity;
        }

        internal void Add(IEntityImplementation entity)
        {
            this.ObjectContext.AddObject(GetObjectSet(entity.GetType()).Name, entity);
        }

        internal void SaveChanges()
        {
            foreach (Action add in this.added)
            {
                add();
            }
            this.added.Clear();
            foreach (ObjectStateEntry entry in this.ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified))
            {
                IEntityImplementation entity = entry.Entity as IEntityImplementation;
                (entity?.Host as IEntityDetails)?.Validate();
            }
            this.ObjectContext.SaveChanges();
        }

        /// <summary>The context's object set property for an implementation type; its name is the entity set's.</summary>
        private static PropertyInfo GetObjectSet(Type implementationType)
        {
            return typeof(TContext).GetProperties().Single(p => p.PropertyType == typeof(ObjectSet<>).MakeGenericType(implementationType));
        }
    }
}
