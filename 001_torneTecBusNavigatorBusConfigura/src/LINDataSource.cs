/*
 * Represents one selectable value of a LIN data source, tied to a TRC variable path. Selection is
 * read from and written to the bus configuration instead of being kept locally.
 */
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Data.Model;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LINDataSource : BnNamedObject, IDataSource
    {
        private bool selected;
        private uint dataSourceValue;
        private string trcPath = string.Empty;

        public LINDataSource(object parent, string name, double value, string trcPath)
            : base(name, parent)
        {
            // The double is cast to uint, so a fractional value such as 3.7 is stored as 3.
            dataSourceValue = (uint)value;
            this.trcPath = trcPath;
        }

        #region IDataSource Members

        uint IDataSource.Value
        {
            get
            {
                return dataSourceValue;
            }
            set
            {
                dataSourceValue = value;
            }
        }

        /// <summary>
        /// Reads true only when the variable at trcPath holds a value equal to this source's value.
        /// Assigning false writes nothing, while assigning true writes this source's value to that
        /// path.
        /// </summary>
        public bool Selected
        {
            get
            {
                object value = (ConfigurationHelper.GetBusConfiguration(this) as IBusConfigurationInternal).ReadValue(trcPath);
                return (value != null) && (dataSourceValue == (int)value);
            }
            set
            {
                if (value && (ConfigurationHelper.GetBusConfiguration(this) as IBusConfigurationInternal).WriteValue(dataSourceValue, trcPath))
                {
                    selected = value;
                }
            }
        }

        #endregion IDataSource Members
    }
}
