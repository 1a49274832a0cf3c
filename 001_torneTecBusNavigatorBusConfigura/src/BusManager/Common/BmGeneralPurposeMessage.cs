/*
 * A message that extends the common bus message with a get-only collection of global time domains,
 * created with the message as parent.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmGeneralPurposeMessage : BmMessage, IBmGeneralPurposeMessage
{
    public BmGeneralPurposeMessage(string name, object parent)
        : base(name, parent)
    {
        GlobalTimeDomains = new BmGlobalTimeDomains(this);
    }
    public IBmGlobalTimeDomains GlobalTimeDomains { get; }
}
