/*
 * A named communication controller that keeps a bus manager identifier, a configured flag and a
 * feature collection created with the controller as parent.
 */
using System.ComponentModel;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmCommunicationController : BnNamedObject, IBmCommunicationController
{
    public BmCommunicationController(string name, object parent)
        : base(name, parent)
    {
        Features = new BmFeatures(this);
    }

    /// <summary>
    ///     Stored BM ID, automatically updated by compiler generator
    /// </summary>
    public string BmIdentifier { get; set; }
    public bool IsConfigured { get; set; }


    /// <summary>
    /// The converter lets a property grid expand Features in place. The private setter keeps the
    /// collection built in the constructor.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public IBmFeatures Features { get; private set; }
}
