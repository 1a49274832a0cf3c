/*
 * Declares two steps for filling an ISignalDecodingInfo from a DSSignal: its signal data, and its
 * value-name pairs.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;

#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument.Helper
{
    internal interface ISignalDecodingInfoExtractor
    {
        void ExtractSignalDataIntoDecodingInfo(DSSignal signal, ISignalDecodingInfo decodingInfo);

        /// <summary>
        /// Only this step also takes the parent IBnObject.
        /// </summary>
        void ExtractValueNamePairsIntoDecodingInfo(DSSignal signal, ISignalDecodingInfo decodingInfo, IBnObject parent);
    }
}

#pragma warning restore 1591
