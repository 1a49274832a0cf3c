using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// A physical signal of a message.
    /// </summary>
    public interface IPhysicalSignal : IBnNamedObject
    {
        IDataSources DataSources { get; set; }

        bool IsConstantInputEnabled { get; }

        bool IsErrorEnabled { get; }

        bool IsDynamicValueEnabled { get; }

        bool IsDataSourceSelectionEnabled { get; }

        /// <summary>
        /// Gets/sets information about the framework for transmit variables of a DLL.
        /// </summary>
        IPhysicalSignalVariableInfo TxVariableInfo { get; set; }
    }
}
