/*
 * Turns a received raw-data group into a list of per-byte FlexRay variables plus an optional
 * payload-length variable. Each byte variable is built from a synthetic trace entry, derived from
 * the RXBYTES entry by appending an index to its path.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

public class FlexRayPduTrcRawDataGroupRx : BnNamedObject, IPduTrcRawDataGroupRx
{
	public FlexRayPduTrcRawDataGroupRx(object parent,
                                        string name) : base(name, parent)
	{
    }

	public FlexRayPduTrcRawDataGroupRx(object parent,
                                        BUSSYSTEMTYPE bussystemtype,
                                        PDUTRCRAWDATAGROUPRX pdutrcrawdatagrouprx)
                                        : this(parent, string.Empty)
	{
		if (pdutrcrawdatagrouprx.RXBYTES != null)
		{
			// Created whenever RXBYTES is present, even if the loop below adds nothing. RxBytes is
			// therefore non-null but empty when RXBYTES is not a pointer or its ARRAYLENGTH is 0.
			RxBytes = new VariablePaths(this);
			if (pdutrcrawdatagrouprx.RXBYTES.ISPOINTER)
			{
				for (uint idx = 0; idx < pdutrcrawdatagrouprx.RXBYTES.ARRAYLENGTH; idx++)
				{
					// The index is formatted with two digits. With TRCPATH "p" and ARRAYLENGTH 3,
					// the paths are p[00], p[01] and p[02]; indices from 100 up get three digits.
					// Data type, coding reference and variable name are copied from RXBYTES.
					TRCENTRYTYPE trcentry = new TRCENTRYTYPE(pdutrcrawdatagrouprx.RXBYTES.TRCPATH + "[" + idx.ToString("D2") + "]",
															pdutrcrawdatagrouprx.RXBYTES.TRCDATATYPE,
															false,
															true,
															pdutrcrawdatagrouprx.RXBYTES.CODINGREF,
															0,
															false,
															pdutrcrawdatagrouprx.RXBYTES.VARIABLENAME);
					// RxBytes is typed as the interface, so a cast back to VariablePaths is needed
					// to add to it. Elements are added in index order.
					IVariable variable = new FlexRayVariable(this, bussystemtype, trcentry);
					((VariablePaths)RxBytes).Add(variable);
				}
			}
		}

		if (pdutrcrawdatagrouprx.PAYLOADLENGTHVALUE != null)
		{
			PayloadLengthValue = new FlexRayVariable(this, bussystemtype, pdutrcrawdatagrouprx.PAYLOADLENGTHVALUE);
		}

		GroupName = pdutrcrawdatagrouprx.GROUPNAME;
	}

    public IVariablePaths RxBytes { get; set; }
    public IVariable PayloadLengthValue { get; set; }
    public string GroupName { get; set; }
}
