/*
 * Supplies the fixed keyword list as nameless filter items under the keywords category, so each
 * Caption is the keyword itself. Items are created from the model whenever Elements is read while
 * the collection is empty, and are kept otherwise.
 */
using System.Collections.ObjectModel;
using torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.Model;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel
{
    public class FilterKeywordsViewModel : FilterSetViewModel
    {
        private readonly FilterKeywordsModel filterKeywordsModel = new FilterKeywordsModel();
        private readonly ObservableCollection<FilterItemViewModel> filterItems = new ObservableCollection<FilterItemViewModel>();
        public override ObservableCollection<FilterItemViewModel> Elements
        {
            get
            {
                if (filterItems.Count == 0)
                {
                    foreach (string keyword in filterKeywordsModel.Keywords)
                    {
                        filterItems.Add(new FilterItemViewModel(null, keyword, Category));
                    }
                }

                return filterItems;
            }
        }

        public override string Category => Properties.Resources.CaptureFilterKeywordsCategory;
    }
}
