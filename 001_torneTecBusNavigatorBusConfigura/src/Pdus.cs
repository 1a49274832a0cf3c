using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class for storing Protocol Data Unit (PDU) collection.
    /// </summary>
    public class Pdus : BnNamedCollection<IPdu>
    {
        /// <summary>
        /// Ctor PDUs.
        /// </summary>
        /// <param name="parent">Parent object</param>
        public Pdus(object parent) : base(parent)
        {
        }
    }
}
