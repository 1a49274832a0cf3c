using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	/// <summary>
	/// Implemented by objects that own monitoring filters.
	/// </summary>
	public interface IMonitoringFilterSupport
    {
        IBnMonitoringFilters Filters { get; set; }
    }
}
