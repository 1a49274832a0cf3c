/*
 * Turns a transmitted raw-data group into a list of per-byte FlexRay variables plus optional
 * raw-data-enable and source-switch variables. It mirrors the receive-side raw-data class but uses
 * TXBYTES for the byte expansion. Entries absent from the group leave their properties null, and
 * GroupName is copied from the group.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

public class FlexRayPduTrcRawDataGroupTx : BnNamedObject, IPduTrcRawDataGroupTx
{
	public FlexRayPduTrcRawDataGroupTx(object parent,
                                        string name) : base(name, parent)
	{
    }

	public FlexRayPduTrcRawDataGroupTx(object parent,
                                        BUSSYSTEMTYPE bussystemtype,
                                        PDUTRCRAWDATAGROUPTX pdutrcrawdatagrouptx)
                                        : this(parent, string.Empty)
	{
		if (pdutrcrawdatagrouptx.TXBYTES != null)
		{
			// Non-null whenever TXBYTES exists. It stays empty unless ISPOINTER is set and
			// ARRAYLENGTH is above zero.
			TxBytes = new VariablePaths(this);
			if (pdutrcrawdatagrouptx.TXBYTES.ISPOINTER)
			{
				for (uint idx = 0; idx < pdutrcrawdatagrouptx.TXBYTES.ARRAYLENGTH; idx++)
				{
					// Uses the same path scheme as the receive side: TRCPATH plus a two-digit
					// index in brackets, so index 7 gives "[07]". The literal arguments are the
					// same for every element, and only the path differs between elements.
					TRCENTRYTYPE trcentry = new(pdutrcrawdatagrouptx.TXBYTES.TRCPATH + "[" + idx.ToString("D2") + "]",
											pdutrcrawdatagrouptx.TXBYTES.TRCDATATYPE,
											false,
											true,
											pdutrcrawdatagrouptx.TXBYTES.CODINGREF,
											0,
											false,
											pdutrcrawdatagrouptx.TXBYTES.VARIABLENAME);

					// Each byte variable takes this group as parent. The cast is needed because
					// TxBytes is exposed as IVariablePaths.
					IVariable variable = new FlexRayVariable(this, bussystemtype, trcentry);
					((VariablePaths)TxBytes).Add(variable);
				}
			}
		}

		if (pdutrcrawdatagrouptx.RAWDATAENABLE != null)
		{
			RawDataEnable = new FlexRayVariable(this, bussystemtype, pdutrcrawdatagrouptx.RAWDATAENABLE);
		}

		if (pdutrcrawdatagrouptx.SOURCESWITCH != null)
		{
			SourceSwitch = new FlexRayVariable(this, bussystemtype, pdutrcrawdatagrouptx.SOURCESWITCH);
		}

		GroupName = pdutrcrawdatagrouptx.GROUPNAME;
	}

    public IVariablePaths TxBytes { get; set; }
    public IVariable RawDataEnable { get; set; }
    public IVariable SourceSwitch { get; set; }
    public string GroupName { get; set; }
}
