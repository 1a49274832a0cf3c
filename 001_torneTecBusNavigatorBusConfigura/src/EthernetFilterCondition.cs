/*
 * A filter condition that is hidden from COM and holds only an expression string.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(false)]
	public class EthernetFilterCondition : BnNamedObject, IEthernetFilterCondition
	{
		public EthernetFilterCondition(object parent) : base(string.Empty, parent)
		{
			Expression = null;
		}

		public string Expression { get; set; }

		public object Clone()
		{
			// The copy keeps the same parent. Because strings are immutable, copying the reference
			// is enough.
			EthernetFilterCondition clone = new(Parent)
			{
				Expression = Expression,
			};
			return clone;
		}
	}
}
