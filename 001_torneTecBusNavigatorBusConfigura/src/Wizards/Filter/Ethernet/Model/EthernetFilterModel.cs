namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.Model
{
    using System.Linq;
    using BusNavigator.BusNavigatorCommonTypes;
    using BusNavigator.Data.Model.Base.Interfaces;
    using BusNavigator.Data.Model.Extensions;
    using BusNavigator.Data.Model.UserObjects;
    using BusNavigator.Data.Model.UserObjects.Interfaces;
    using BusNavigator.Services.ErrorService;
    using torneTec.BusNavigator.Internal;
    using Common.OsUtilities;

    /// <summary>
    /// ethernet filter model
    /// </summary>
    public class EthernetFilterModel : IEthernetFilterModel
    {
        private string filterName;
        private string expression;

        /// <summary>
        /// gets the ethernet filter
        /// </summary>
        public IMonitoringFilter Filter { get; private set; }

        /// <summary>
        /// gets the monitoring filters
        /// </summary>
        public IMonitoringFilters MonitoringFilters { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EthernetFilterModel"/> class.
        /// </summary>
        public EthernetFilterModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EthernetFilterModel"/> class.
        /// </summary>
        /// <param name="busnavigatorObject">
        /// The busnavigator object.
        /// </param>
        /// <param name="monitoringFilters">The monitoring filters</param>
        /// <param name="dialogMode">The dialog mode</param>
        public EthernetFilterModel(object busnavigatorObject, object monitoringFilters, DialogMode dialogMode)
        {
            this.DialogMode = dialogMode;
            // Direct casts throw InvalidCastException if the passed objects are not the expected
            // interfaces.
            this.Filter = (IMonitoringFilter)busnavigatorObject;
            this.MonitoringFilters = (IMonitoringFilters)monitoringFilters;

            // Goes through the setter, which writes the same name back to Filter.
            this.FilterName = this.Filter.Name;
        }

        /// <summary>
        /// gets the dialog mode
        /// </summary>
        public DialogMode DialogMode { get; private set; }

        /// <summary>
        /// gets or sets the filter name
        /// </summary>
        public string FilterName
        {
            get
            {
                return this.filterName;
            }

            set
            {
                this.filterName = value;
                if (this.Filter != null)
                {
                    this.Filter.Name = this.filterName;
                }
            }
        }

        /// <summary>
        /// gets or sets the ethernet filter expression
        /// </summary>
        public string Expression
        {
            get
            {
                if (this.Filter != null)
                {
                    // When a Filter exists, the getter always rereads the first condition, so the
                    // backing field is only a fallback when Filter is null; no conditions gives
                    // null.
                    this.expression = this.Filter.EthernetFilterConditions.FirstOrDefault()?.Expression;
                }

                return this.expression;
            }

            set
            {
                this.expression = value;
                if (this.Filter != null)
                {
                    if (this.Filter.EthernetFilterConditions.Count > 0)
                    {
                        // Warns only when an existing expression actually changes while a
                        // measurement is running; the change is still applied afterwards.
                        if (this.Filter.EthernetFilterConditions[0].Expression != value)
                        {
                            var clients = ConfigurationHelper.GetRunningMonitoringClients(this.Filter);
                            if (clients.Count > 0)
                            {
                                // Charge filter while measurement is running!
                                BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowWarning((int)CommonError.IDS_MONITORFILTER_EDIT_WARNING, DialogFormat.Expanded, null);
                            }
                        }
                    }

                    // The filter always ends up with exactly one condition holding the new
                    // expression, even if it was unchanged or null.
                    this.Filter.EthernetFilterConditions.Clear();
                    // Parent is set before adding so the new condition belongs to this filter.
                    this.Filter.EthernetFilterConditions.Parent = this.Filter;
                    var condition = new EthernetFilterCondition(this.Filter);
                    condition.Expression = this.expression;
                    this.Filter.EthernetFilterConditions.Add(condition);
                    // Change notification and configuration update come after the condition is in
                    // place so listeners see the new expression.
                    this.Filter.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new Accessor.ObjectModelEventHandlerArgs(this.Filter, null));
                    ConfigurationHelper.ConfigurationUpdated(this.Filter);
                }
            }
        }
    }
}
