/*
 * Collects a LIN signal's physical conversion ranges as ILinPhysicalCompuScale entries in a
 * BnNamedCollection tied to a parent.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin;


namespace torneTec.BusNavigator.BusConfigurationDocument.LIN
{
    public class LINPhysicalSignalCompuScales : BnNamedCollection<ILinPhysicalCompuScale>, ILinPhysicalCompuScales
    {
        #region Constructors

        public LINPhysicalSignalCompuScales( object parent ) : base( parent )
        {
        }

        #endregion
    }
}
