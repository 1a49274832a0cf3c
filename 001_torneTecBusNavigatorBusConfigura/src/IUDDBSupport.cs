/*
 * Marks a type that holds settable UDDB communication matrices as IBnCommunicationMatrices.
 */
using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IUDDBSupport
    {
        IBnCommunicationMatrices UDDBCommunicationMatrices { get; set; }
    }
}
