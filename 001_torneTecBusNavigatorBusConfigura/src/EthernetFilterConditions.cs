/*
 * A collection of Ethernet filter conditions that can create and add a condition from an
 * expression, and can produce a deep copy of itself.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class EthernetFilterConditions : BnNamedCollection<IEthernetFilterCondition>, IEthernetFilterConditions
    {
        public EthernetFilterConditions(object parent) : base(parent)
        {
        }

        public IEthernetFilterCondition AddEthernetFilterCondition(string expression)
        {
            // The new condition's parent is this collection, and the condition is added before it
            // is returned.
            EthernetFilterCondition ethernetFilterCondition = new(this)
            {
                Expression = expression
            };
            Add(ethernetFilterCondition);
            return ethernetFilterCondition;
        }

        #region ICloneable Member

        public object Clone()
        {
            // The copy gets this collection's parent, and each item is cloned through ICloneable
            // rather than shared.
            EthernetFilterConditions clone = new(Parent);
            // The loop variable is the concrete type, so every item must be an
            // EthernetFilterCondition or the cast throws InvalidCastException.
            foreach (EthernetFilterCondition ethernetCondition in this)
            {
                clone.Add((IEthernetFilterCondition)((ICloneable)ethernetCondition).Clone());
            }
            return clone;
        }

        #endregion
    }
}
