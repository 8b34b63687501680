// Stand-in for the Microsoft.LightSwitch runtime, a host that no registry serves. It holds only
// the types and members that the generated DataWorkspace and NwDomainServiceData call, and runs
// them on the app's domain service: a data service named XData reads its data from class X.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.DataStructures;

namespace Microsoft.LightSwitch
{
    public interface IDataServiceQueryable<T> : IEnumerable<T>
    {
    }
}

namespace Microsoft.LightSwitch.Framework
{
    // Runs its query anew each time it is enumerated.
    public sealed class EntitySet<T> : IDataServiceQueryable<T>
    {
        private readonly Func<IEnumerable<T>> query;

        internal EntitySet(Func<IEnumerable<T>> query)
        {
            this.query = query;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return query().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class DataWorkspace<TWorkspace, TDetails>
        where TDetails : new()
    {
        private readonly TDetails details = new TDetails();

        public TDetails Details
        {
            get { return details; }
        }
    }

    public abstract class DataService<TService, TDetails>
        where TService : DataService<TService, TDetails>
        where TDetails : DataServiceDetails<TService, TDetails>, new()
    {
        private readonly TDetails details = new TDetails();

        protected DataService()
        {
            details.Service = (TService)this;
        }

        public TDetails Details
        {
            get { return details; }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object stubContext);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object stubContext);

    public abstract class DataWorkspaceDetails<TWorkspace, TDetails>
        where TWorkspace : DataWorkspace<TWorkspace, TDetails>
        where TDetails : new()
    {
        public static TService GetValue<TService>(TWorkspace workspace, DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TService>.Entry entry)
            where TService : new()
        {
            return entry.GetItem(workspace.Details).Value;
        }
    }

    public abstract class DataWorkspaceDetails<TWorkspace, TDetails, TPropertySet> : DataWorkspaceDetails<TWorkspace, TDetails>
        where TWorkspace : DataWorkspace<TWorkspace, TDetails>
        where TDetails : new()
        where TPropertySet : DataWorkspacePropertySet<TWorkspace, TDetails>, new()
    {
        private readonly TPropertySet properties;

        protected DataWorkspaceDetails()
        {
            properties = new TPropertySet { Details = (TDetails)(object)this };
        }

        public TPropertySet Properties
        {
            get { return properties; }
        }
    }

    public abstract class DataServiceDetails<TService, TDetails>
        where TService : DataService<TService, TDetails>
        where TDetails : DataServiceDetails<TService, TDetails>, new()
    {
        private object dataSource;

        internal TService Service;

        public static EntitySet<TEntity> GetValue<TEntity>(TService service, DataServiceEntitySetProperty<TService, TDetails, TEntity>.Entry entry)
        {
            return entry.GetItem(service.Details).Value;
        }

        // Calls the named query of the domain service beside the data service, made on first use.
        internal IEnumerable<T> Query<T>(string method, object[] args)
        {
            if (dataSource == null)
            {
                string name = Service.GetType().FullName;
                dataSource = Activator.CreateInstance(Service.GetType().Assembly.GetType(name.Substring(0, name.Length - "Data".Length), true));
            }
            return (IEnumerable<T>)dataSource.GetType().GetMethod(method).Invoke(dataSource, args);
        }
    }

    public abstract class DataServiceDetails<TService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TService, TDetails>
        where TService : DataService<TService, TDetails>
        where TDetails : DataServiceDetails<TService, TDetails>, new()
        where TPropertySet : DataServicePropertySet<TService, TDetails>, new()
        where TMethodSet : DataServiceMethodSet<TService, TDetails>, new()
    {
        private readonly TPropertySet properties;
        private readonly TMethodSet methods;

        protected DataServiceDetails()
        {
            properties = new TPropertySet { Details = (TDetails)(object)this };
            methods = new TMethodSet { Details = (TDetails)(object)this };
        }

        public TPropertySet Properties
        {
            get { return properties; }
        }

        public TMethodSet Methods
        {
            get { return methods; }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.DataStructures
{
    // The property and method sets of a details object: each item is reached through its entry.
    public abstract class DetailsSet<TDetails>
    {
        internal TDetails Details;

        protected TItem GetItem<TItem>(DetailsItem<TDetails, TItem>.Entry entry)
            where TItem : DetailsItem<TDetails, TItem>, new()
        {
            return entry.GetItem(Details);
        }
    }

    public abstract class DataWorkspacePropertySet<TWorkspace, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class DataServicePropertySet<TService, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class DataServiceMethodSet<TService, TDetails> : DetailsSet<TDetails>
    {
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    // A property or method of a details object. Its Entry reaches the details' Data field only
    // through the generated stub, and makes the item there on first use.
    public abstract class DetailsItem<TDetails, TItem>
        where TItem : DetailsItem<TDetails, TItem>, new()
    {
        internal TDetails Details;
        internal string Name;

        public sealed class Data
        {
            internal TItem Item;
        }

        public sealed class Entry
        {
            private readonly string name;
            private readonly DetailsStub<TDetails, Data> stub;

            public Entry(string name, DetailsStub<TDetails, Data> stub)
            {
                this.name = name;
                this.stub = stub;
            }

            internal TItem GetItem(TDetails details)
            {
                TItem item = null;
                stub((TDetails owner, ref Data data, object stubContext) =>
                {
                    if (data == null)
                    {
                        data = new Data { Item = new TItem { Details = owner, Name = name } };
                    }
                    item = data.Item;
                }, details, null);
                return item;
            }
        }
    }

    public sealed class DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TService> : DetailsItem<TDetails, DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TService>>
        where TService : new()
    {
        internal readonly TService Value = new TService();
    }

    public sealed class DataServiceEntitySetProperty<TService, TDetails, TEntity> : DetailsItem<TDetails, DataServiceEntitySetProperty<TService, TDetails, TEntity>>
        where TService : DataService<TService, TDetails>
        where TDetails : DataServiceDetails<TService, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> Value;

        public DataServiceEntitySetProperty()
        {
            Value = new EntitySet<TEntity>(() => Details.Query<TEntity>("Get" + Name, null));
        }
    }

    public sealed class MethodInvocation<TService, TDetails, TResult>
    {
        private readonly Func<TResult> execute;

        internal MethodInvocation(Func<TResult> execute)
        {
            this.execute = execute;
        }

        public TResult Execute()
        {
            return execute();
        }
    }

    // Calls the domain service's query of the same name.
    public sealed class CreateQueryMethod<TService, TDetails, TEntity> : DetailsItem<TDetails, CreateQueryMethod<TService, TDetails, TEntity>>
        where TService : DataService<TService, TDetails>
        where TDetails : DataServiceDetails<TService, TDetails>, new()
    {
        public MethodInvocation<TService, TDetails, IDataServiceQueryable<TEntity>> CreateInvocation(object[] args)
        {
            return new MethodInvocation<TService, TDetails, IDataServiceQueryable<TEntity>>(() => new EntitySet<TEntity>(() => Details.Query<TEntity>(Name, args)));
        }
    }

    // Set_Single and Set_SingleOrDefault: the entity of the set whose [Key] equals the argument.
    public sealed class CreateScalarQueryMethod<TService, TDetails, TEntity> : DetailsItem<TDetails, CreateScalarQueryMethod<TService, TDetails, TEntity>>
        where TService : DataService<TService, TDetails>
        where TDetails : DataServiceDetails<TService, TDetails>, new()
    {
        public MethodInvocation<TService, TDetails, TEntity> CreateInvocation(object[] args)
        {
            return new MethodInvocation<TService, TDetails, TEntity>(() =>
            {
                var key = typeof(TEntity).GetProperties().Single(p => p.IsDefined(typeof(KeyAttribute), true));
                var set = Details.Query<TEntity>("Get" + Name.Substring(0, Name.LastIndexOf('_')), null);
                Func<TEntity, bool> match = entity => Equals(key.GetValue(entity), args[0]);
                return Name.EndsWith("_Single") ? set.Single(match) : set.SingleOrDefault(match);
            });
        }
    }
}
