/*
 * The base for document objects. It holds a parent reference that is set at construction, may be
 * null, and can be changed later through the setter.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
  public class BnObject : IBnObject
  {
    #region Constructors
    public BnObject(object parent)
    {
      this.Parent = parent;
    }

    #endregion Constructors

    #region IBnObject Members

    public object Parent
    {
      get;
      set;
    }

    #endregion IBnObject Members
  }
}
