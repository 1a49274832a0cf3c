/*
 * Exposes user-defined filters as filter items under the user-defined category and writes edits
 * back to the model. Elements is built from the model's CustomFilters and then kept. Save rebuilds
 * the model's list from the current items, keeping only name and value, and calls the model's
 * Save.
 */
using System.Collections.ObjectModel;
using torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.Model;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel
{
    public class CustomFiltersViewModel : FilterSetViewModel
    {
        private readonly CustomFiltersModel customFiltersModel;
        private ObservableCollection<FilterItemViewModel> filterItems;

        public CustomFiltersViewModel(CustomFiltersModel customEthernetFiltersModel = null)
        {
            customFiltersModel = customEthernetFiltersModel;
            if (customFiltersModel is null)
                customFiltersModel = new CustomFiltersModel();
        }

        public override ObservableCollection<FilterItemViewModel> Elements
        {
            get
            {
                // Built only on first read, so later changes to the model's list do not appear
                // here.
                if (filterItems is null)
                {
                    filterItems = new ObservableCollection<FilterItemViewModel>();
                    foreach (var customEthernetFilterModel in customFiltersModel.CustomFilters)
                    {
                        var filterItem = new CustomFilterItemViewModel(customEthernetFilterModel, Category);
                        filterItems.Add(filterItem);
                    }
                }

                return filterItems;
            }
        }


        /// <summary>
        /// Items added to or removed from Elements reach the model, because a fresh model list is
        /// created from Elements on every call.
        /// </summary>
        public void Save()
        {
            ObservableCollection<CustomFilterModel> customFilterModels = new ObservableCollection<CustomFilterModel>();
            foreach (FilterItemViewModel viewModel in filterItems)
            {
                CustomFilterModel customFilterModel = new CustomFilterModel(viewModel.Name, viewModel.Value);
                customFilterModels.Add(customFilterModel);
            }

            customFiltersModel.CustomFilters = customFilterModels;
            customFiltersModel.Save();
        }

        public override string Category => Properties.Resources.CaptureFilterUserdefinedFiltersCategory;
    }
}
