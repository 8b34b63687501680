using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.DataStructures;
using System.ComponentModel;
using System.Diagnostics;

namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class DataWorkspace : Microsoft.LightSwitch.Framework.Base.DataWorkspace<DataWorkspace, DataWorkspace.DetailsClass>
    {
        public DataWorkspace()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public NwDomainServiceData NwDomainServiceData
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<DataWorkspace, DetailsClass>.GetValue<NwDomainServiceData>(this, DetailsClass.PropertySetProperties.NwDomainServiceData);
            }
        }


        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<DataWorkspace, DetailsClass, DetailsClass.PropertySet>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, NwDomainServiceData>.Data _NwDomainServiceData;

            static DetailsClass()
            {
                var propertyEntry = PropertySetProperties.NwDomainServiceData;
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


            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : DataWorkspacePropertySet<DataWorkspace, DetailsClass>
            {
                public DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, NwDomainServiceData> NwDomainServiceData
                {
                    get
                    {
                        return this.GetItem(PropertySetProperties.NwDomainServiceData) as DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, NwDomainServiceData>;
                    }
                }
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, NwDomainServiceData>.Entry NwDomainServiceData = new DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, NwDomainServiceData>.Entry("NwDomainServiceData", new DetailsStub<DetailsClass, DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, NwDomainServiceData>.Data>(_NwDomainServiceData_Stub));

                private static void _NwDomainServiceData_Stub(DetailsCallback<DetailsClass, DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, NwDomainServiceData>.Data> callback, DetailsClass details, object stubContext)
                {
                    callback.Invoke(details, ref details._NwDomainServiceData, stubContext);
                }

            }
        }
    }
}
