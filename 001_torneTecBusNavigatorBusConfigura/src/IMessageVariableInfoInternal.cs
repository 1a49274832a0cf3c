/*
 * Lets internal code read and set an untyped Parent reference.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IMessageVariableInfoInternal
    {
        object Parent { get; set; }
    }
}
