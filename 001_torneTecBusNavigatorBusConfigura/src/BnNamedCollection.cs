/*
 * Adds lookup by name to BnCollection for items that have a Name. Item with an int delegates to
 * lookup by position. With a string it returns the first item whose Name matches exactly and
 * case-sensitively, or default(T) if none matches. Any other key type also gives default(T).
 */
using System;
using System.Linq;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
  public class BnNamedCollection<T> : BnCollection<T>, IBnNamedCollection<T> where T : IBnNamedObject
  {

    #region Constructors

    public BnNamedCollection(object parent)
      : base(parent)
    {
    }

    #endregion Constructors

    #region IBnNamedCollection<T> Members

    public override T Item(object index)
    {
      if (index is int)
      {
        return base.Item(index);
      }

      if (index is string)
      {
        return this.FirstOrDefault((T h) => h.Name.Equals(index));
      }

      return default(T);
    }

    public bool IsNameUnique(string name)
    {
      // The comparison ignores case with the invariant culture, so "Msg" and "msg" clash here even
      // though Item("msg") will not find "Msg".
      return !this.Any((T k) => k.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
    }

    #endregion  IBnNamedCollection<T> Members
  }
}
