using System;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// The dialog that edits a monitoring filter of one protocol.
    /// </summary>
    public interface IFilterSettingsDialog : IDisposable
    {
        /// <summary>
        /// Gives the dialog the filter to edit and its parent.
        /// </summary>
        /// <param name="isAdd">The filter is new (create mode) rather than edited.</param>
        void SetFilterObject(IBnObject busNavigatorObject, IBnObject parentObject, ProtocolType protocolType, bool isAdd);

        /// <summary>
        /// Shows the dialog; returns true when the filter shall be kept.
        /// </summary>
        bool ShowSettingsDialog();
    }
}
