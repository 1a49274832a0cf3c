/*
 * A named collection of IMessage items with a parent. It adds no members and exposes the
 * collection through the IMessages and IBnMessages interfaces.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
  public class Messages : BnNamedCollection<IMessage>, IMessages, Automation.Internal.IBnMessages
  {
    #region Constructors
    
    public Messages(object parent)
      : base(parent)
    {
    }

    #endregion
  }
}
