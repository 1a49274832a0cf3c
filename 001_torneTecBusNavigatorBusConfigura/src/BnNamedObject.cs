/*
 * A BnObject carrying a name set at construction. Name is virtual, and CanAliasMessage overrides
 * it to read and write the wrapped message's name.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
  public class BnNamedObject : BnObject, IBnNamedObject
  {
    #region Fields

    private string name;

    #endregion Fields

    #region Constructors

    public BnNamedObject(string name, object parent)
      : base(parent)
    {
      this.name = name;
    }

    #endregion Constructors

    #region IBnNamedObject Members

    public virtual string Name
    {
      get { return name; }
      set { name = value; }
    }

    #endregion IBnNamedObject Members
  }
}
