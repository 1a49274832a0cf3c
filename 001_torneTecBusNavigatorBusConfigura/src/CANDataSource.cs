/*
 * Represents one selectable CAN data source whose selection lives in the bus configuration's value
 * store at a trace path: reading Selected compares the stored value with this source's number, and
 * setting it to true writes that number.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces;
    using System.Runtime.InteropServices;

    [ComVisible(true),
        ClassInterface(ClassInterfaceType.None)]
    public class CANDataSource : BnNamedObject, IDataSource
    {
        private bool isSelected;
        private uint dataSourceValue;
        private string tracePath = String.Empty;

        public CANDataSource(string name, torneTec.BusNavigator.Data.Model.Base.Interfaces.IBnObject parent, int value, string trcPath) : base(name, parent)
        {
            // Convert.ToUInt32 throws an OverflowException for a negative value.
            this.dataSourceValue = Convert.ToUInt32(value);
            this.tracePath = trcPath;
        }

        bool IDataSource.Selected
        {
            get
            {
                var busConfig = ConfigurationHelper.GetBusConfiguration(this) as IBusConfigurationInternal;
                var storedValue = busConfig.ReadValue(this.tracePath);
                // True only when a value is stored and equals this source's number, with the
                // stored object unboxed as int; e.g. source 3 reads as selected when the store
                // holds 3.
                return (storedValue != null && dataSourceValue == (int)storedValue);
            }
            set
            {
                var busConfig = ConfigurationHelper.GetBusConfiguration(this) as IBusConfigurationInternal;
                // Assigning false short-circuits and writes nothing, so the stored value and the
                // getter's answer stay as they were.
                bool OperationResult = value && busConfig.WriteValue(this.dataSourceValue, this.tracePath);
                if (OperationResult == true)
                {
                    this.isSelected = value;
                }
            }
        }
        uint IDataSource.Value
        {
            get
            {
                return this.dataSourceValue;
            }
            set
            {
                this.dataSourceValue = value;
            }
        }

    }
}
