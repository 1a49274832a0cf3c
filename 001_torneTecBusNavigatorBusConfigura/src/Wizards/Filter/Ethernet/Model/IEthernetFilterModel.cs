using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.Model
{
    /// <summary>
    /// IEthernetFilterModel interface.
    /// </summary>
    public interface IEthernetFilterModel
    {
        #region Properties

        /// <summary>
        /// Gets the filter.
        /// </summary>
        /// <value>
        /// The filter.
        /// </value>
        IMonitoringFilter Filter { get; }

        /// <summary>
        /// Gets the monitoring filters.
        /// </summary>
        /// <value>
        /// The monitoring filters.
        /// </value>
        IMonitoringFilters MonitoringFilters { get; }

        /// <summary>
        /// Gets the dialog mode.
        /// </summary>
        /// <value>
        /// The dialog mode.
        /// </value>
        DialogMode DialogMode { get; }

        /// <summary>
        /// Gets or sets the filter name.
        /// </summary>
        /// <value>
        /// The filter name.
        /// </value>
        string FilterName { get; set; }

        /// <summary>
        /// Gets or sets the dbc expression.
        /// </summary>
        /// <value>
        /// The dbc expression.
        /// </value>
        string Expression { get; set; }

        #endregion
    }   
}
