/*
 * Carries the data needed to decode a signal: start bit, length, byte layout, data type code,
 * unit, monitoring scaling and value names. The expandable converters let property grids show the
 * nested parts inline.
 */
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using System.ComponentModel;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;


[TypeConverter(typeof(ExpandableObjectConverter))]
public class SignalDecodingInfo : ISignalDecodingInfo
{
    /// <summary>
    /// Codes of <see cref="DataType"/> as the signal configuration gives them (0 unsigned, 1 signed).
    /// </summary>
    public static class SignalDataType
    {
        public const int Unsigned = 0;
    }

    /// <summary>
    /// Starts as an empty string rather than null, so reading the unit needs no null check.
    /// </summary>
    public string Unit { get; set; } = string.Empty;

    public MessageEndianess ByteLayout { get; set; }

	public int DataType { get; set; }

	public bool IsModeManager { get; set; }

	public int Length { get; set; }

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public ILinearScalingInfo MonitoringScalingInfo { get; set; }

    /// <summary>
    /// Starts at -1 rather than 0, so an index that was never assigned can be told apart from index
    /// 0.
    /// </summary>
    public int ModeIndex { get; set; } = -1;
    
    public int SignalStartBit { get; set; }

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public IPhysicalSignalValueNamePairs ValueNamePairs { get; set; }
}
