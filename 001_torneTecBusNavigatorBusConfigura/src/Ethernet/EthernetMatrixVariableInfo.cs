/*
 * Matrix-level variable slots for Ethernet: variation read, replay prefix and the two global
 * enables. The constructor only passes the parent on, so all four properties start null until they
 * are assigned from outside.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet
{
  public class EthernetMatrixVariableInfo : BnObject,
                                            IMatrixVariableInfo
  {
    #region constructors

    /// <summary>
    /// This constructor takes an IBnObject parent, whereas its sibling classes accept a plain
    /// object.
    /// </summary>
    public EthernetMatrixVariableInfo(IBnObject parent)
      : base(parent)
    {
    }

    #endregion constructors

    #region properties

    public IVariable VariationRead
    { get; set; }

    public IVariable ReplayPrefix
    { get; set; }

    public IVariable GlobalEnable
    { get; set; }

    public IVariable GlobalEnableTx
    { get; set; }

    #endregion properties
  }
}
