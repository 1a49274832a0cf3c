/*
 * Gives internal code a communication matrix's paths, IDs, CRC list and J1939 setting, and lets it
 * set the RTICANMM variation value or deactivate the matrix.
 */
using System.Collections;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface ICommunicationMatrixInternal 
    {
        string VariationPath { get; }
        string TRCSWPath { get; set; }

        string TRCPath { get; set; }
        int ID { get; }
        /// <summary>
        /// An untyped ArrayList, so element types are unchecked.
        /// </summary>
        ArrayList CommunicationMatrixCRC { get; }

        string TRCPrefixGlobalPath { get; set; }

        string J1939Setting { get; }

        void SetRTICANMMBlockVariationValue(int variationValue);

        int DatabaseID { get; }

        void DeActivate();

    }
}
