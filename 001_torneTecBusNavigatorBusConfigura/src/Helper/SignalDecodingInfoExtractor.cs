/*
 * Copies one signal's configuration parameters and value-name pairs into an ISignalDecodingInfo.
 * ExtractSignalDataIntoDecodingInfo builds a lookup of the parameters keyed by lower-cased name.
 * It then fills the layout, data type, length, start bit, factor, offset, unit and mode index from
 * that lookup. ExtractValueNamePairsIntoDecodingInfo turns each value-name pair into a physical
 * value using the factor and offset already stored on the same decodingInfo. It must therefore run
 * after the first method, or it scales with whatever values the info held before.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusConfigurationDocument.Helper;

internal class SignalDecodingInfoExtractor : ISignalDecodingInfoExtractor {
    public void ExtractSignalDataIntoDecodingInfo(DSSignal signal, ISignalDecodingInfo decodingInfo) {
        // Keys are lower-cased so that lookups ignore case. Two parameters whose names differ only
        // in case make ToDictionary throw ArgumentException, and each lookup below throws
        // KeyNotFoundException when its parameter is absent.
        var parameters = signal.SignalConfigParameters.ToDictionary(c => c.Name.ToLower(), c => c);
        decodingInfo.ByteLayout = GetMessageEndianessValue(parameters, SignalVarNames.ByteLayout);
        decodingInfo.DataType = GetIntegerValue(parameters, SignalVarNames.DataType);
        decodingInfo.Length = GetIntegerValue(parameters, SignalVarNames.Len);
        decodingInfo.MonitoringScalingInfo.Factor = GetDoubleValue(parameters, SignalVarNames.Fac);
        decodingInfo.MonitoringScalingInfo.Offset = GetDoubleValue(parameters, SignalVarNames.Offs);
        decodingInfo.SignalStartBit = GetIntegerValue(parameters, SignalVarNames.SgnStartBit);
        // Unit and ModeIndex have no fallback value: a non-numeric mode value makes int.Parse
        // throw.
        decodingInfo.Unit = parameters["unit".ToLower()].Value;
        decodingInfo.ModeIndex = int.Parse(parameters["modeval".ToLower()].Value, NumberFormatInfo.InvariantInfo);
    }

    public void ExtractValueNamePairsIntoDecodingInfo(DSSignal signal, ISignalDecodingInfo decodingInfo,
        IBnObject parent) {
        if (signal.VNPContainer?.VNPList != null) {
            foreach (var pair in signal.VNPContainer.VNPList) {
                var valName = pair.Name;
                var rawValue = Convert.ToDouble(pair.Value, NumberFormatInfo.InvariantInfo);
                var factor = decodingInfo.MonitoringScalingInfo.Factor;
                var offset = decodingInfo.MonitoringScalingInfo.Offset;
                // Example: raw 10 with factor 0.5 and offset 2 gives physical 7. The decimal round
                // trip keeps at most 15 significant digits, so 0.1 * 3 comes back as 0.3 rather
                // than 0.30000000000000004.
                double physicalValue = (double)(decimal)(rawValue * factor + offset);
                // The cast truncates toward zero, so a raw value of 2.7 is stored at the
                // controller as 2.
                var valueAtController = (long)rawValue;
                var newValueNamePair = new PhysicalSignalValueNamePair(valName, parent, valueAtController,
                    physicalValue, valueAtController, physicalValue);
                decodingInfo.ValueNamePairs.Add(newValueNamePair);
            }
        }
    }

    private static double GetDoubleValue(Dictionary<string, DSSignalConfigParameter> signals,
        SignalVarNames varName, double defaultValue = -1) {
        // NumberStyles.Any with invariant info accepts forms such as "1,000" or " 2.5 ". Text that
        // does not parse yields defaultValue, which is -1 unless the caller gives another value.
        if (!double.TryParse(signals[varName.ToString().ToLower()].Value, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out var token)) {
            return defaultValue;
        }

        return token;
    }

    private static int GetIntegerValue(Dictionary<string, DSSignalConfigParameter> signals, SignalVarNames varName,
        int defaultValue = -1) {
        if (!int.TryParse(signals[varName.ToString().ToLower()].Value, NumberStyles.Any,
                NumberFormatInfo.InvariantInfo, out var token)) {
            return defaultValue;
        }

        return token;
    }

    private static MessageEndianess GetMessageEndianessValue(Dictionary<string, DSSignalConfigParameter> signals,
        SignalVarNames varName) {
        // The integer is cast as is, so a layout that failed to parse reaches the enum as
        // (MessageEndianess)-1.
        return (MessageEndianess)GetIntegerValue(signals, varName);
    }
}
