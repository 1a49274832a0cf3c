using System.Runtime.InteropServices;
using torneTec.BusNavigator.Data.Model;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument;

/// <summary>
/// Matrix-level variables of a LIN bus; only VariationRead is ever filled, and only by the
/// variation-switch constructor.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class LINMatrixVariableInfo : BnObject, IMatrixVariableInfo
{
    /// <summary>
    /// Leaves every variable null, for a bus without a variation switch.
    /// </summary>
    public LINMatrixVariableInfo(object parent)
        : base(parent)
    {
    }

    public LINMatrixVariableInfo(object parent, BusSystemVariationSwitch variationSwitch)
        : base(parent)
    {
        // The variable is parented to the given parent, not to this object; variationSwitch and
        // its ActiveVariation must be non-null.
        VariationRead = new Variable(string.Empty, parent) { TrcPath = variationSwitch.ActiveVariation.TrcFileHierarchy };
    }

    #region IMatrixVariableInfo Members

    /// <summary>
    ///     Gets or sets variation variable which specifies multiple LIN databases that define the communication parameters and
    ///     data of the network hardware.
    /// </summary>
    public IVariable VariationRead { get; set; }

    /// <summary>
    ///     Gets or sets prefix for all variables that are created as model code result variables for a bus configuration.
    /// </summary>
    public IVariable ReplayPrefix { get; set; }

    /// <summary>
    ///     Gets or sets enable variable which is used to control if the RTI model processes messages or not.
    /// </summary>
    public IVariable GlobalEnable { get; set; }

    /// <summary>
    ///     Gets or sets enable variable which is used to control if the RTI model transmits messages or not.
    /// </summary>
    public IVariable GlobalEnableTx { get; set; }

    #endregion
}
