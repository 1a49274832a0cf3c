/*
 * Adds a settable IsECUPresent flag to a LIN message.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface ILINMessageInternal
    {
        bool IsECUPresent { get; set; }
    }
}
