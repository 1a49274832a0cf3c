/*
 * Marks a type that holds a settable IMonitoringFilters collection, named Filters.
 */
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public interface IMonitoringFilterSupport
    {
        IMonitoringFilters Filters { get; set; }
    }
}
