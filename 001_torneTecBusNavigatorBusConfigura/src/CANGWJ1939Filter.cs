/*
 * Represents a J1939 gateway filter. It extends the generic CAN gateway filter, caching the base
 * filter's mask, hit counter, enable switch, message ID, ID format and message name on first read,
 * and adds the J1939 PDU format, PDU-S, priority and source. The extra variables come from the
 * filter row's variables, matched by the names of TableNames members. Every setter overwrites the
 * cache, and a variable left null is looked up again on the next read.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Data.Model.Bus.Enums;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces;

    public class CANGWJ1939Filter : GatewayCanFilter, IGatewayJ1939Filter
    {
        private readonly DsGateWayFilter filterRow;
        private IVariable enableSwitchVariable;
        private IVariable filterMaskVariable;
        private IVariable hitCounterVariable;
        private IVariable messageIdVariable;
        private IVariable messageIdFormatVariable;
        private IVariable pduVariable;
        private IVariable priorityVariable;
        private IVariable sourceVariable;
        private readonly string trcPrefixGlobalPath = string.Empty;
        private string messageName = string.Empty;
        private string pduFormat = string.Empty;
        /// <summary>
        /// Starts as J1939; only the setter changes it.
        /// </summary>
        private ProtocolType protocolType = ProtocolType.J1939;
        public CANGWJ1939Filter(DsGateWayFilter filterRow, string trcPrefixGlobalPath, object parent) : base(filterRow, trcPrefixGlobalPath, parent)
        {
            this.filterRow = filterRow;
            this.trcPrefixGlobalPath = trcPrefixGlobalPath;
        }

        public IVariable FilterMaskVariable
        {
            // The ?? pattern reads the base value only while the field is null and keeps it
            // afterwards.
            get { return filterMaskVariable ?? (filterMaskVariable = base.FilterMaskVariable); }
            set { filterMaskVariable = value; }
        }

        public IVariable HitCounterVariable
        {
            get { return hitCounterVariable ?? (hitCounterVariable = base.HitCounterVariable); }
            set { hitCounterVariable = value; }
        }

        public string MessageName
        {
            get
            {
                // Compared by value, so an empty name, including an empty one from the base,
                // causes a new read next time, while a null is returned as it is.
                if (string.Empty == messageName)
                {
                    messageName = base.MessageName;
                }
                return messageName;
            }
            set { messageName = value; }
        }

        public ProtocolType Type
        {
            get { return protocolType; }
            set { protocolType = value; }
        }

        public string PDUFormat
        {
            get
            {
                if (string.Empty == pduFormat)
                {
                    // Read straight from the filter row; as with MessageName, only an empty string
                    // causes a re-read.
                    pduFormat = this.filterRow.PDUFormat;
                }
                return pduFormat;
            }
            set { pduFormat = value; }
        }

        public IVariable PDU_SVariable
        {
            get { return pduVariable ?? (pduVariable = GetVariableInfo(TableNames.pdu_s.ToString())); }
            set { pduVariable = value; }
        }

        public IVariable PriorityVariable
        {
            get { return priorityVariable ?? (priorityVariable = GetVariableInfo(TableNames.prio.ToString())); }
            set { priorityVariable = value; }
        }

        public IVariable SourceVariable
        {
            get { return sourceVariable ?? (sourceVariable = GetVariableInfo(TableNames.src.ToString())); }
            set { sourceVariable = value; }
        }

        public IVariable EnableSwitchVariable
        {
            get { return enableSwitchVariable ?? (enableSwitchVariable = base.EnableSwitchVariable); }
            set { enableSwitchVariable = value; }
        }

        public IVariable MessageIDVariable
        {
            get { return messageIdVariable ?? (messageIdVariable = base.MessageIDVariable); }
            set { messageIdVariable = value; }
        }

        public IVariable MessageIdFormatVariable
        {
            get { return messageIdFormatVariable ?? (messageIdFormatVariable = base.MessageIdFormatVariable); }
            set { messageIdFormatVariable = value; }
        }

        /// <summary>
        /// Returns a variable for the first filter-row variable with this short name, or null if
        /// there is none. An empty Trc yields a variable with a name and short name but no trace
        /// path; otherwise the path is the global prefix, a slash and the Trc. filterRow.Variable
        /// must not be null, because it is enumerated without a check.
        /// </summary>
        private IVariable GetVariableInfo(string shortName)
        {
            IVariable variableInfo = null;
            foreach (DsVariable variable in filterRow.Variable)
            {
                if (variable.ShortName == shortName)
                {
                    variableInfo = new Variable(variable.Name, this) {ShortName = shortName};
                    if (string.IsNullOrEmpty(variable.Trc))
                    {
                        break;
                    }
                    variableInfo.TrcPath = trcPrefixGlobalPath + @"/" + variable.Trc;
                    break;
                }
            }
            return variableInfo;
        }
    }
}
