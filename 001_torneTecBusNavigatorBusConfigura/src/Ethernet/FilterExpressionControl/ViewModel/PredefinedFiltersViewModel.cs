/*
 * Presents the predefined capture filters as a filter set: the model supplies string pairs from
 * global settings, and each pair becomes a FilterItemViewModel tagged with the localized
 * predefined-filters category.
 */
using torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.Model;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel
{
    /// <summary>
    /// ViewModel of predefined filters
    /// </summary>
    internal class PredefinedFiltersViewModel : FilterSetViewModel
    {
        private readonly PredefinedFiltersModel predefinedFilters = new PredefinedFiltersModel();
        private ObservableCollection<FilterItemViewModel> filterItems = new ObservableCollection<FilterItemViewModel>();

        /// <summary>
        /// Returns the list of predefined filters
        /// </summary>
        private IEnumerable<System.Tuple<string, string>> PredefinedFilters
        {
            get { return predefinedFilters.PredefinedFilters; }
        }

        /// <summary>
        /// Returns the list of predefined filters
        /// </summary>
        public override ObservableCollection<FilterItemViewModel> Elements
        {
            get
            {
                // An empty collection triggers the fill, so items are built on the first read; if
                // settings yield no filters, every later read tries again, and the same collection
                // instance is always returned to bound views.
                if (filterItems.Count == 0)
                {
                    foreach (System.Tuple<string, string> filter in PredefinedFilters)
                    {
                        // Each pair maps in order, so a pair (a, b) becomes FilterItemViewModel(a,
                        // b, Category).
                        filterItems.Add(new FilterItemViewModel(filter.Item1, filter.Item2, Category));
                    }
                }
                return filterItems;
            }
        }

        /// <summary>
        /// Returns Category name
        /// </summary>
        public override string Category
        {
            get { return Properties.Resources.CaptureFilterPredefinedFiltersCategory; }
        }
    }
}
