// Stand-in for the host application framework: its data-service, workspace and entity-set types.
// Only what the server code calls, with plain working bodies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch
{
    public interface IDataWorkspace
    {
    }

    public interface IApplication<TDataWorkspace> where TDataWorkspace : IDataWorkspace
    {
        TDataWorkspace CreateDataWorkspace();
    }

    public interface IDataService
    {
        DataServiceDetails Details { get; }
    }

    /// <summary>What a data service knows of itself: the workspace that owns it and its implementation.</summary>
    public sealed class DataServiceDetails
    {
        public IDataWorkspace DataWorkspace { get; set; }

        public IDataServiceImplementation Implementation { get; set; }
    }

    /// <summary>A query over a relation that runs on the data service's store.</summary>
    public interface IDataServiceQueryable<T> : IEnumerable<T>
    {
    }

    /// <summary>Collects the errors that validation reports.</summary>
    public sealed class EntityValidationResultsBuilder
    {
        internal readonly List<string> Errors = new List<string>();

        public void AddPropertyError(string message)
        {
            this.Errors.Add(message);
        }
    }
}

namespace Microsoft.LightSwitch.Validation
{
    /// <summary>Thrown when a save is refused because an entity has validation errors.</summary>
    public sealed class ValidationException : Exception
    {
        internal ValidationException(EntityValidationResultsBuilder results)
            : base(string.Join("; ", results.Errors))
        {
        }
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }

    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceImplementation
    {
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }

    /// <summary>The framework's side of an entity's details, whatever the entity type.</summary>
    internal interface IEntityDetails : IEntityImplementationHost
    {
        object Entity { get; }

        void Created();

        void SetImplementation(IEntityImplementation implementation);

        void Validate();
    }
}

namespace Microsoft.LightSwitch.Framework
{
    public sealed class EntitySet<TEntity> where TEntity : class
    {
        /// <summary>The entity type's factory, registered by its details' Entry.</summary>
        internal static Func<EntitySet<TEntity>, IEntityDetails> CreateNew;

        static EntitySet()
        {
            // The details class (the second type argument of EntityObject) builds its Entry when initialized.
            RuntimeHelpers.RunClassConstructor(typeof(TEntity).BaseType.GetGenericArguments()[1].TypeHandle);
        }

        internal EntitySet(IDataService dataService)
        {
            this.Details = new EntitySetDetails(dataService);
        }

        public EntitySetDetails Details { get; }

        /// <summary>The entity of an implementation object, made through the factory when it has none yet.</summary>
        internal TEntity GetEntity(IEntityImplementation implementation)
        {
            if (implementation.Host == null)
            {
                CreateNew(this).SetImplementation(implementation);
            }
            return (TEntity)((IEntityDetails)implementation.Host).Entity;
        }

        internal IEnumerable<TEntity> GetEntities(IEnumerable implementations)
        {
            return implementations.Cast<IEntityImplementation>().Select(this.GetEntity);
        }
    }

    public sealed class EntitySetDetails
    {
        internal EntitySetDetails(IDataService dataService)
        {
            this.DataService = dataService;
        }

        public IDataService DataService { get; }
    }

    /// <summary>Enumerates the entities that its source gives, anew on each enumeration.</summary>
    public class EntityCollection<TEntity> : IEnumerable<TEntity>
    {
        private readonly Func<IEnumerable<TEntity>> source;

        internal EntityCollection(Func<IEnumerable<TEntity>> source)
        {
            this.source = source;
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this.source().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    internal sealed class DataServiceQueryable<TEntity> : EntityCollection<TEntity>, IDataServiceQueryable<TEntity>
    {
        internal DataServiceQueryable(Func<IEnumerable<TEntity>> query)
            : base(query)
        {
        }
    }
}
