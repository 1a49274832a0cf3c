/*
 * Reads the predefined Ethernet filter string pairs from the global settings service on first
 * access and caches them in the model.
 */
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Services.GlobalSettingsService;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.Model
{
    /// <summary>
    /// Data model for predefined wpcap filters
    /// </summary>
    internal class PredefinedFiltersModel
    {

        private List<System.Tuple<string, string>> predefinedFilters;

        /// <summary>
        /// Returns the list with predefined filters
        /// </summary>
        public IEnumerable<System.Tuple<string, string>> PredefinedFilters
        {
            get 
            {
                // Null only before the first read; after that the cached list is returned, so
                // later changes to the settings are not picked up.
                if (predefinedFilters == null)
                {
                    var settings = BusNavigatorServiceProvider.GetService<IGlobalSettingsService>();

                    predefinedFilters = new List<System.Tuple<string, string>>();
                    // Copies each pair into a fresh list rather than keeping the settings' own
                    // collection.
                    foreach (System.Tuple<string, string> filter in settings.PredefinedEthernetFilters)
                    {
                        predefinedFilters.Add(filter);
                    }
                }
                return predefinedFilters; 
            }
        }
    }
}
