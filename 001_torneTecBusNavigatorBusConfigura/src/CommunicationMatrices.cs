/*
 * Named collection of communication matrices; its only added behavior is passing the owning parent
 * object to the base collection.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class CommunicationMatrices : BnNamedCollection<ICommunicationMatrix>, ICommunicationMatrices
    {
        public CommunicationMatrices(object parent)
            : base(parent)
        {
        }
	}
}
