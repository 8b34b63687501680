using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using System.ComponentModel;
using Microsoft.LightSwitch.Details.Framework.Base;
using System.Diagnostics;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.DataStructures;
using Microsoft.LightSwitch.Framework.Base;

namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class NwDomainServiceData : Microsoft.LightSwitch.Framework.Base.DataService<NwDomainServiceData, NwDomainServiceData.DetailsClass>
    {
        public NwDomainServiceData()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EntitySet<Customer> Customers
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<NwDomainServiceData, DetailsClass>.GetValue<Customer>(this, DetailsClass.PropertySetProperties.Customers);
            }
        }


        public IDataServiceQueryable<Customer> GetCustomersbyCountry(string country)
        {
            return ((MethodInvocation<NwDomainServiceData, DetailsClass, IDataServiceQueryable<Customer>>)Details.Methods.GetCustomersbyCountry.CreateInvocation(new object[] { country })).Execute();
        }

        public Customer Customers_Single(string CustomerID)
        {
            return ((MethodInvocation<NwDomainServiceData, DetailsClass, Customer>)Details.Methods.Customers_Single.CreateInvocation(new object[] { CustomerID })).Execute();
        }

        public Customer Customers_SingleOrDefault(string CustomerID)
        {
            return ((MethodInvocation<NwDomainServiceData, DetailsClass, Customer>)Details.Methods.Customers_SingleOrDefault.CreateInvocation(new object[] { CustomerID })).Execute();
        }

        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<NwDomainServiceData, DetailsClass, DetailsClass.PropertySet, DetailsClass.MethodSet>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DataServiceEntitySetProperty<NwDomainServiceData, DetailsClass, Customer>.Data _Customers;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Data _GetCustomersbyCountry;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Data _Customers_Single;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Data _Customers_SingleOrDefault;

            static DetailsClass()
            {
                var methodEntry = MethodSetProperties.GetCustomersbyCountry;
                var propertyEntry = PropertySetProperties.Customers;
            }

            public DetailsClass()
            {
            }

            public new DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }


            public new DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }


            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : DataServicePropertySet<NwDomainServiceData, DetailsClass>
            {
                public DataServiceEntitySetProperty<NwDomainServiceData, DetailsClass, Customer> Customers
                {
                    get
                    {
                        return this.GetItem(PropertySetProperties.Customers) as DataServiceEntitySetProperty<NwDomainServiceData, DetailsClass, Customer>;
                    }
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class MethodSet : DataServiceMethodSet<NwDomainServiceData, DetailsClass>
            {
                public CreateQueryMethod<NwDomainServiceData, DetailsClass, Customer> GetCustomersbyCountry
                {
                    get
                    {
                        return this.GetItem(MethodSetProperties.GetCustomersbyCountry) as CreateQueryMethod<NwDomainServiceData, DetailsClass, Customer>;
                    }
                }


                public CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer> Customers_Single
                {
                    get
                    {
                        return this.GetItem(MethodSetProperties.Customers_Single) as CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer>;
                    }
                }


                public CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer> Customers_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(MethodSetProperties.Customers_SingleOrDefault) as CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer>;
                    }
                }

            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly DataServiceEntitySetProperty<NwDomainServiceData, DetailsClass, Customer>.Entry Customers = new DataServiceEntitySetProperty<NwDomainServiceData, DetailsClass, Customer>.Entry("Customers", new DetailsStub<DetailsClass, DataServiceEntitySetProperty<NwDomainServiceData, DetailsClass, Customer>.Data>(_Customers_Stub));

                private static void _Customers_Stub(DetailsCallback<DetailsClass, DataServiceEntitySetProperty<NwDomainServiceData, DetailsClass, Customer>.Data> callback, DetailsClass details, object stubContext)
                {
                    callback.Invoke(details, ref details._Customers, stubContext);
                }

            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal class MethodSetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Entry GetCustomersbyCountry = new CreateQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Entry("GetCustomersbyCountry", new DetailsStub<DetailsClass, CreateQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Data>(_GetCustomersbyCountry_Stub));

                private static void _GetCustomersbyCountry_Stub(DetailsCallback<DetailsClass, CreateQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Data> callback, DetailsClass details, object stubContext)
                {
                    callback.Invoke(details, ref details._GetCustomersbyCountry, stubContext);
                }


                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Entry Customers_Single = new CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Entry("Customers_Single", new DetailsStub<DetailsClass, CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Data>(_Customers_Single_Stub));

                private static void _Customers_Single_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Data> callback, DetailsClass details, object stubContext)
                {
                    callback.Invoke(details, ref details._Customers_Single, stubContext);
                }


                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Entry Customers_SingleOrDefault = new CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Entry("Customers_SingleOrDefault", new DetailsStub<DetailsClass, CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Data>(_Customers_SingleOrDefault_Stub));

                private static void _Customers_SingleOrDefault_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<NwDomainServiceData, DetailsClass, Customer>.Data> callback, DetailsClass details, object stubContext)
                {
                    callback.Invoke(details, ref details._Customers_SingleOrDefault, stubContext);
                }

            }
        }
    }
}
