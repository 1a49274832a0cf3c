using System.Collections.ObjectModel;
using System.Collections.Generic;
using torneTec.BusNavigator.Services.GlobalSettingsService;
using torneTec.BusNavigator.BusNavigatorCommonTypes;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.Model
{
    /// <summary>
    /// Data model for custom filters
    /// </summary>
    public class CustomFiltersModel : System.ICloneable
    {
        private ObservableCollection<CustomFilterModel> customFilters;

        /// <summary>
        /// Returns a copy of CustomFiltersModel 
        /// </summary>
        /// <returns> Copy of of CustomFiltersModel </returns>
        public object Clone()
        {
            // Each filter is copied into a new CustomFilterModel, so editing the copy leaves this
            // instance's filters untouched.
            var copy = new CustomFiltersModel();
            copy.customFilters = new ObservableCollection<CustomFilterModel>();
            foreach (CustomFilterModel filter in this.CustomFilters)
            {
                copy.CustomFilters.Add(new CustomFilterModel(filter.Name, filter.Value));
            }

            return copy;
        }

        /// <summary>
        /// This method replaces the complete data object with the given container.
        /// </summary>
        /// <param name="filterList">List of CustomFilterModels to insert in customFilters</param>
        public void CopyFrom(ObservableCollection<CustomFilterModel> filterList)
        {
            // The given collection is stored as-is, not copied. Later changes to it show up here
            // and are written by Save. A null argument makes the next read of CustomFilters reload
            // from global settings.
            this.customFilters = filterList;
        }

        /// <summary>
        /// Returns the custom filter list
        /// </summary>
        public ObservableCollection<CustomFilterModel> CustomFilters
        {
            get
            {
                // On first read the list is loaded from global settings. After that, edits live
                // only in this collection until Save is called.
                if (this.customFilters == null)
                {
                    var settings = BusNavigatorServiceProvider.GetService<IGlobalSettingsService>();

                    customFilters = new ObservableCollection<CustomFilterModel>();
                    foreach (System.Tuple<string, string> filter in settings.CustomEthernetFilters)
                    {
                        CustomFilterModel customFilter = new CustomFilterModel(filter.Item1, filter.Item2);
                        customFilters.Add(customFilter);
                    }
                }
                return this.customFilters;
            }
            set { customFilters = value; }
        }

        /// <summary>
        /// Saves the list or custom filters to global settings
        /// </summary>
        public void Save()
        {
            // If the list was never read or assigned, there is nothing to write. This keeps Save
            // from replacing the stored filters with an empty list.
            if (this.customFilters != null)
            {
                var settings = BusNavigatorServiceProvider.GetService<IGlobalSettingsService>();

                var list = new List<System.Tuple<string, string>>();
                foreach (CustomFilterModel filter in this.customFilters)
                {
                    list.Add(new System.Tuple<string, string>(filter.Name, filter.Value));
                }
                // The stored list is replaced as a whole, so filters removed here are removed from
                // settings too.
                settings.CustomEthernetFilters = list;
            }
        }
    }
}
