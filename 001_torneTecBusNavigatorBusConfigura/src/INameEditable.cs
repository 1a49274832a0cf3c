/*
 * Marks an object whose Name can be both read and set.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface INameEditable 
    {
        string Name { get; set; }
    }
}
