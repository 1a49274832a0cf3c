/*
 * Filter item built from a custom filter model, copying its Name and Value and taking the category
 * from the caller.
 */
using torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.Model;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel
{
    public class CustomFilterItemViewModel : FilterItemViewModel
    {
        public CustomFilterItemViewModel(CustomFilterModel customFilter, string category) : base(customFilter.Name,
            customFilter.Value, category)
        {
        }
    }
}
