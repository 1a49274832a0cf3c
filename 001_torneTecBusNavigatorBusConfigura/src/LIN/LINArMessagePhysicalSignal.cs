/*
 * Physical signal for AUTOSAR LIN messages that adds LIN compu scales to the base PhysicalSignal
 * and always reports itself as decodable.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.BusNavigator.BusConfigurationDocument.LIN
{
    public class LINArMessagePhysicalSignal : PhysicalSignal, ILinPhysicalSignal
    {
        [SuppressMessage("MigrationTool", "MT0187:Fieldinitializer removed", Justification = "Constructors are empty")]
        public LINArMessagePhysicalSignal(string name, object parent) : base(name, parent) { }

        public ILinPhysicalCompuScales CompuScales { get; set; }

        /// <summary>
        /// Constant true: every instance counts as valid for decoding, whether or not CompuScales
        /// is set.
        /// </summary>
        public bool IsValidForDecoding => true;
    }
}
