/*
 * Presents one gateway filter row as IVariable objects. Each variable property, on its first read,
 * searches the row's Variable list for an entry whose ShortName equals the name of a TableNames
 * member. It builds a Variable with that entry's name and this object as parent, and sets its
 * trace path to the global prefix, a slash and the entry's Trc. A result is cached in its field,
 * but a failed lookup returns null and is retried on the next read. MessageName is read from the
 * row's message while the cached name is empty.
 */
using System;
using System.Runtime.InteropServices;

using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this class only through the interfaces it
    /// implements, not through a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
    public class GatewayCanFilter : BnObject, IGatewayCanFilter
    {
        /// <summary>
        /// filterRow must be non-null before any variable getter or MessageName runs, because they
        /// read it without a check. trcPrefixGlobalPath begins every trace path built here.
        /// </summary>
        public GatewayCanFilter(DsGateWayFilter filterRow, string trcPrefixGlobalPath, object parent)
           : base(parent)
        {
            this.filterRow = filterRow;
            this.trcPrefixGlobalPath = trcPrefixGlobalPath;
        }

        /// <summary>
        /// CAN Fliter Type
        /// </summary>
        ProtocolType IGatewayCanFilter.Type
        {
            // An explicit interface member, so Type can be read and set only through an
            // IGatewayCanFilter reference. Until it is set it holds the enum's default value.
            get { return (this.protocolType); }
            set { this.protocolType = value; }
        }

        /// <summary>
        /// Gets or sets the MessageName
        /// </summary>
        public string MessageName
        {
            // While the cached name is empty, each read takes it from filterRow.Message.Name.
            // Assigning a non-empty name overrides the row's name.
            get { if (string.Empty == messageName) { messageName = this.filterRow.Message.Name; } return messageName; }
            set { this.messageName = value; }
        }

        /// <summary>
        /// Gets or sets the MessageIDVariable
        /// </summary>
        public IVariable MessageIDVariable
        {
            // ToString on an enum member gives its name, so this matches a row variable whose
            // ShortName is exactly "id" (ordinal, case-sensitive).
            get { if (messageIDVariable == null) { messageIDVariable = GetVariableInfo(TableNames.id.ToString()); } return messageIDVariable; }
            set { this.messageIDVariable = value; }
        }

        /// <summary>
        /// Gets or sets the Message Id Format
        /// </summary>
        public IVariable MessageIdFormatVariable
        {
            get { if (messageIdFormatVariable == null) { messageIdFormatVariable = GetVariableInfo(TableNames.id_format.ToString()); } return messageIdFormatVariable; }
            set { this.messageIdFormatVariable = value; }
        }

        /// <summary>
        /// Gets or sets the FilterMaskVariable
        /// </summary>
        public IVariable FilterMaskVariable
        {
            get { if (filterMaskVariable == null) { filterMaskVariable = GetVariableInfo(TableNames.mask.ToString()); } return filterMaskVariable; }
            set { this.filterMaskVariable = value; }
        }

        /// <summary>
        /// Gets or sets the HitCounterVariable
        /// </summary>
        public IVariable HitCounterVariable
        {
            get { if (hitCounterVariable == null) { hitCounterVariable = GetVariableInfo(TableNames.hits.ToString()); } return hitCounterVariable; }
            set { this.hitCounterVariable = value; }
        }

        /// <summary>
        /// Gets or sets the EnableSwitchVariable
        /// </summary>
        public IVariable EnableSwitchVariable
        {
            get { if (enableSwitchVariable == null) { enableSwitchVariable = GetVariableInfo(TableNames.enable.ToString()); } return enableSwitchVariable; }
            set { this.enableSwitchVariable = value; }
        }

        /// <summary>
        /// Gets Variable specified by short name
        /// </summary>
        /// <param name="shortName">Cam Monitoring Variable Short Name </param>
        /// <returns>IVariable object</returns>
        private IVariable GetVariableInfo(string shortName)
        {
            IVariable variable = null;
            // Only the first entry with a matching ShortName is used; the loop stops there.
            foreach (DsVariable dsVariable in filterRow.Variable)
            {
                if (dsVariable.ShortName == shortName)
                {
                    variable = new Variable(dsVariable.Name, this);
                    variable.ShortName = shortName;
                    // An entry with no Trc still yields a Variable, but one without a TrcPath.
                    if (string.IsNullOrEmpty(dsVariable.Trc))
                        break;
                    // For example, prefix "P/Q" and Trc "filt/id" give "P/Q/filt/id"; no slash is
                    // trimmed or doubled-checked.
                    variable.TrcPath = trcPrefixGlobalPath + slashToken + dsVariable.Trc;
                    break;
                }
            }
            return variable;

        }

        private const string slashToken = "/";

        private DsGateWayFilter filterRow;

        private ProtocolType protocolType;

        /// <summary>
        /// Null means either not read yet or not found in the row; both cases trigger a new search
        /// on the next read.
        /// </summary>
        private IVariable messageIDVariable = null;
        private IVariable messageIdFormatVariable = null;
        private IVariable filterMaskVariable = null;
        private IVariable hitCounterVariable = null;
        private IVariable enableSwitchVariable = null;

        /// <summary>
        /// Starts empty so that the first read of MessageName pulls the name from the filter row.
        /// </summary>
        private string messageName = string.Empty;
        private string trcPrefixGlobalPath = string.Empty;
    }
}
