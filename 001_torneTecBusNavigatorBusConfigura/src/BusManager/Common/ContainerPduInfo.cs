/*
 * Holds optional container PDU settings. Each constructor fills only its own fields and leaves
 * every other property null.
 */
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;


namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;


public class ContainerPduInfo : IContainerPduInfo
{
	public ContainerIpduHeaderType? HeaderType { get; }

	public uint? Offset { get; }

	public uint? ShortHeaderId { get; }

	public uint? LongHeaderId { get; }

	public ContainerPduInfo(ContainerIpduHeaderType headerType)
	{
		HeaderType = headerType;
	}
	public ContainerPduInfo(uint offset)
	{
		Offset = offset;
	}

	/// <summary>
	/// Either ID may be null, and a null argument leaves its property null. For example, (5, null)
	/// gives ShortHeaderId 5 and no LongHeaderId.
	/// </summary>
	public ContainerPduInfo(uint? headerIdShortHeader, uint? headerIdLongHeader)
	{
		if (headerIdLongHeader.HasValue)
		{
			LongHeaderId = headerIdLongHeader;
		}
		if (headerIdShortHeader.HasValue)
		{
			ShortHeaderId = headerIdShortHeader;
		}
	}
}
