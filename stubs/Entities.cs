// Stand-in for the host application framework: entity objects and their details, which keep a new
// entity's values in its own storage slots and route them to its implementation entity once it has one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Validation;

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class EntityObject<TEntity, TDetails> : INotifyPropertyChanged
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> EntitySet;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            this.EntitySet = entitySet;
        }

        public TDetails Details { get; internal set; }

        public event PropertyChangedEventHandler PropertyChanged;

        internal void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails d, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails d, object state);

    public abstract class EntityDetails<TEntity, TDetails> : IEntityDetails
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private static Entry entry;

        internal static readonly List<EntityPropertyEntry<TEntity, TDetails>> PropertyEntries = new List<EntityPropertyEntry<TEntity, TDetails>>();

        public TEntity Entity { get; private set; }

        public EntitySet<TEntity> EntitySet { get; private set; }

        internal IEntityImplementation Implementation { get; private set; }

        object IEntityDetails.Entity
        {
            get { return this.Entity; }
        }

        public static void Initialize(TEntity entity)
        {
            TDetails details = new TDetails();
            details.Entity = entity;
            details.EntitySet = entity.EntitySet;
            entity.Details = details;
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.GetValue(entity.Details);
        }

        public static void SetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            entry.SetValue(entity.Details, value);
        }

        public static EntityCollection<TItem> GetValue<TItem>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, TItem>.Entry entry) where TItem : class
        {
            return (EntityCollection<TItem>)entry.GetReferencedEntities(entity.Details);
        }

        public static IDataServiceQueryable<TItem> GetQuery<TItem>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, TItem>.Entry entry) where TItem : class
        {
            TDetails details = entity.Details;
            return new DataServiceQueryable<TItem>(() => entry.GetEntities(details, ((System.Data.Objects.DataClasses.IRelatedEnd)entry.GetEntityCollection(details)).CreateSourceQuery()));
        }

        void IEntityDetails.Created()
        {
            entry.created(this.Entity);
        }

        void IEntityDetails.SetImplementation(IEntityImplementation implementation)
        {
            this.Implementation = implementation;
            implementation.Initialize(this);
            foreach (EntityPropertyEntry<TEntity, TDetails> property in PropertyEntries)
            {
                property.PushDown((TDetails)this);
            }
        }

        void IEntityDetails.Validate()
        {
            EntityValidationResultsBuilder results = new EntityValidationResultsBuilder();
            foreach (EntityPropertyEntry<TEntity, TDetails> property in PropertyEntries)
            {
                property.Validate(this.Entity, results);
            }
            if (results.Errors.Count > 0 && !entry.allowSaveWithErrors(this.Entity))
            {
                throw new ValidationException(results);
            }
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            this.Entity.OnPropertyChanged(propertyName);
        }

        /// <summary>The entity type's factory and hooks.</summary>
        public sealed class Entry
        {
            internal readonly Action<TEntity> created;
            internal readonly Func<TEntity, bool> allowSaveWithErrors;

            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                this.created = created;
                this.allowSaveWithErrors = allowSaveWithErrors;
                EntityDetails<TEntity, TDetails>.entry = this;
                EntitySet<TEntity>.CreateNew = set => createNew(set).Details;
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet>, new()
        where TImplementation : class, IEntityImplementation
        where TPropertySet : EntityPropertySet<TEntity, TDetails>, new()
        where TCommandSet : class, new()
        where TMethodSet : class, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TCommandSet Commands
        {
            get { return this.commands ?? (this.commands = new TCommandSet()); }
        }

        public TMethodSet Methods
        {
            get { return this.methods ?? (this.methods = new TMethodSet()); }
        }

        public TPropertySet Properties
        {
            get { return this.properties ?? (this.properties = new TPropertySet { Details = (TDetails)this }); }
        }

        public TImplementation ImplementationEntity
        {
            get { return (TImplementation)this.Implementation; }
        }

        /// <summary>The entities for the implementation's related objects; the collection is kept in the slot.</summary>
        public IEnumerable<TItem> GetReferencedEntities<TItem, TItemDetails>(EntityCollectionProperty<TEntity, TDetails, TItem>.Entry entry, ref EntityCollectionProperty<TEntity, TDetails, TItem>.Data data)
            where TItem : EntityObject<TItem, TItemDetails>
            where TItemDetails : EntityDetails<TItem, TItemDetails>, new()
        {
            if (data.Collection == null)
            {
                TDetails details = (TDetails)this;
                data.Collection = new EntityCollection<TItem>(() => entry.GetEntities(details, entry.GetEntityCollection(details)));
            }
            return data.Collection;
        }
    }

    public class EntityPropertySet<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal TDetails Details;

        protected object GetItem(EntityPropertyEntry<TEntity, TDetails> entry)
        {
            return entry.GetItem(this.Details);
        }
    }

    /// <summary>A property of an entity type; it registers itself with the type's details when built.</summary>
    public abstract class EntityPropertyEntry<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal EntityPropertyEntry(string name)
        {
            this.Name = name;
            EntityDetails<TEntity, TDetails>.PropertyEntries.Add(this);
        }

        internal string Name { get; }

        internal abstract object GetItem(TDetails details);

        internal virtual void PushDown(TDetails details)
        {
        }

        internal virtual void Validate(TEntity entity, EntityValidationResultsBuilder results)
        {
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class EntityStorageProperty<TEntity, TDetails, TValue>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private readonly TEntity entity;
        private readonly Entry entry;

        private EntityStorageProperty(TEntity entity, Entry entry)
        {
            this.entity = entity;
            this.entry = entry;
        }

        public bool IsReadOnly
        {
            get { return this.entry.computeIsReadOnly(this.entity); }
        }

        /// <summary>An instance's storage slot: the value of an entity that has no implementation entity yet.</summary>
        public struct Data
        {
            internal TValue Value;
            internal bool IsSet;
        }

        public sealed class Entry : EntityPropertyEntry<TEntity, TDetails>
        {
            private readonly DetailsStub<TDetails, Data> stub;
            internal readonly Func<TEntity, bool> computeIsReadOnly;
            private readonly Action<TEntity, EntityValidationResultsBuilder> validate;
            private readonly Func<TDetails, TValue> getImplementationValue;
            private readonly Action<TDetails, TValue> setImplementationValue;
            private readonly Action<TEntity> onValueChanged;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged)
                : base(name)
            {
                this.stub = stub;
                this.computeIsReadOnly = computeIsReadOnly;
                this.validate = validate;
                this.getImplementationValue = getImplementationValue;
                this.setImplementationValue = setImplementationValue;
                this.onValueChanged = onValueChanged;
            }

            internal TValue GetValue(TDetails details)
            {
                if (details.Implementation != null)
                {
                    return this.getImplementationValue(details);
                }
                TValue value = default(TValue);
                this.stub((TDetails d, ref Data data, object state) => value = data.Value, details, null);
                return value;
            }

            internal void SetValue(TDetails details, TValue value)
            {
                if (details.Implementation != null)
                {
                    // The implementation entity reports the change to its host.
                    this.setImplementationValue(details, value);
                }
                else
                {
                    this.stub((TDetails d, ref Data data, object state) => { data.Value = value; data.IsSet = true; }, details, null);
                    ((IEntityImplementationHost)details).RaisePropertyChanged(this.Name);
                }
                this.onValueChanged(details.Entity);
            }

            internal override void PushDown(TDetails details)
            {
                this.stub((TDetails d, ref Data data, object state) => { if (data.IsSet) this.setImplementationValue(d, data.Value); }, details, null);
            }

            internal override void Validate(TEntity entity, EntityValidationResultsBuilder results)
            {
                this.validate(entity, results);
            }

            internal override object GetItem(TDetails details)
            {
                return new EntityStorageProperty<TEntity, TDetails, TValue>(details.Entity, this);
            }
        }
    }

    public sealed class EntityCollectionProperty<TEntity, TDetails, TItem>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TItem : class
    {
        private EntityCollectionProperty()
        {
        }

        /// <summary>An instance's slot for the collection of its related entities.</summary>
        public struct Data
        {
            internal EntityCollection<TItem> Collection;
        }

        public sealed class Entry : EntityPropertyEntry<TEntity, TDetails>
        {
            private readonly Func<TDetails, IEnumerable<TItem>> getReferencedEntities;
            internal readonly Func<TDetails, IEnumerable> GetEntityCollection;

            /// <summary>The slot is reached through the entity's own GetReferencedEntities, which hands it on by ref.</summary>
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IEnumerable<TItem>> getReferencedEntities, Func<TDetails, IEnumerable> getEntityCollection)
                : base(name)
            {
                this.getReferencedEntities = getReferencedEntities;
                this.GetEntityCollection = getEntityCollection;
            }

            internal IEnumerable<TItem> GetReferencedEntities(TDetails details)
            {
                return this.getReferencedEntities(details);
            }

            /// <summary>The definition entities, in the data service of the details' entity, for implementation objects.</summary>
            internal IEnumerable<TItem> GetEntities(TDetails details, IEnumerable implementations)
            {
                return new EntitySet<TItem>(details.EntitySet.Details.DataService).GetEntities(implementations);
            }

            internal override object GetItem(TDetails details)
            {
                return new EntityCollectionProperty<TEntity, TDetails, TItem>();
            }
        }
    }

    public sealed class EntityCommandSet<TEntity, TDetails>
    {
    }

    public sealed class EntityMethodSet<TEntity, TDetails>
    {
    }
}
