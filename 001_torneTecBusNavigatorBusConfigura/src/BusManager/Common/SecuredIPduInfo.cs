/*
 * Optional secured-PDU settings. Both properties are nullable and start out null.
 */
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;


namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class SecuredIPduInfo : ISecuredIPduInfo
{
    public bool? UseAsCryptographicIPdu { get; set; }

    public SecuredPduHeader? UseSecuredPduHeader { get; set; }
}
