/*
 * Builds the in-memory model of one FlexRay signal from configuration types, plus one sub-signal
 * for each array element of its trace entries. InitMembers reads unit, name, limits and bit length
 * from the signal's coding, then splits the trace entries in two. CreateParentSignalTRCEntry keeps
 * the scalar entries for the parent. CreateSubSignalTRCEntry clones each array entry once per
 * index and gives the clone an indexed TRCPATH. GetSignalTrcEntryTypeRX and
 * GetSignalTrcEntryTypeTX apply either factory to every entry of an Rx or Tx container, and
 * NumberOfSubsignals decides how many indices are tried.
 */
using System;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{


    /// <summary>
    /// Parent signal: owns the scalar trace entries through RxVariableInfo and TxVariableInfo, and
    /// the per-index FlexRayPhysicalSubSignal objects through SubSignals.
    /// </summary>
    public class FlexRayPhysicalSignal : PhysicalSignal, IFlexRayPhysicalSignal
    {
        /// <summary>
        /// Sets neutral defaults only and reads nothing from configuration. It writes into
        /// DecodingInfo and its MonitoringScalingInfo, so the base class must have created both by
        /// the time this body runs.
        /// </summary>
        public FlexRayPhysicalSignal(object parent, string name) : base(name, parent)
        {
            this.RxVariableInfo = null;
            this.TxVariableInfo = null;
            this.SubSignals = new PhysicalSignals(this);
            this.IsConstantInputEnabled = false;

            this.DecodingInfo.Length = 0;
            this.Min = 0;
            this.Max = 0;
            this.DecodingInfo.Unit = string.Empty;
            this.DataSources = null;

            this.DecodingInfo.SignalStartBit = 0;
            this.DecodingInfo.MonitoringScalingInfo.Offset = 0;
            
         

        }

        /// <summary>
        /// Passes an empty name to the other constructor, which sets the defaults first;
        /// InitMembers then overwrites them and takes the real name from SHORTNAME.
        /// </summary>
        public FlexRayPhysicalSignal(object parent, BUSSYSTEMTYPE bussystemtype, VARIATIONTYPE variation, INCLUDEDPDUTYPE2 includedpdutype2, INCLUDEDSIGNALTYPE1 includedsignaltype1) : this(parent, string.Empty)
        {
            this.InitMembers(bussystemtype, variation, includedpdutype2, includedsignaltype1);
        }

        /// <summary>
        /// Order matters here. The variable infos are built first. Name is set before the
        /// sub-signals are created, because each sub-signal copies it into its own name.
        /// IsConstantInputEnabled is computed last, from the finished TxVariableInfo.
        /// </summary>
        private void InitMembers(BUSSYSTEMTYPE bussystemtype, VARIATIONTYPE variation, INCLUDEDPDUTYPE2 includedpdutype2, INCLUDEDSIGNALTYPE1 includedsignaltype1)
        {




            SIGNALTRCENTRIESRX? rxEntries = includedsignaltype1.Item as SIGNALTRCENTRIESRX;
            if (rxEntries is not null)
            {
                // Only scalar entries reach the parent: CreateParentSignalTRCEntry drops every
                // array entry, and the sub-signals take those instead.
                SIGNALTRCENTRIESRX signalTRCEntriesRX = this.GetSignalTrcEntryTypeRX(CreateParentSignalTRCEntry, includedsignaltype1);
                this.RxVariableInfo = new FlexRaySignalRxVariableInfo(this, bussystemtype, signalTRCEntriesRX);
            }
            
            SIGNALTRCENTRIESTX? txEntries = includedsignaltype1.Item as SIGNALTRCENTRIESTX;
            if (txEntries is not null)
            {
                SIGNALTRCENTRIESTX signalTRCEntriesTX = this.GetSignalTrcEntryTypeTX(CreateParentSignalTRCEntry, includedsignaltype1);
                this.TxVariableInfo = new FlexRaySignalTxVariableInfo(this, bussystemtype, signalTRCEntriesTX);
            }

            // Each of these lines resolves the signal source again through GetSource with the same
            // variation and PDU source. Unit and limits come only from the first compu method; the
            // limits come from its first internal constraint.
            this.DecodingInfo.Unit = includedsignaltype1.GetSource(variation, includedpdutype2.GetSource(variation)).EXTENDEDSIGNALINFO.CODINGREF.GetSource(bussystemtype).COMPUMETHODS[0].UNIT;
            this.Name = includedsignaltype1.GetSource(variation, includedpdutype2.GetSource(variation)).SHORTNAME;
            this.Min = includedsignaltype1.GetSource(variation, includedpdutype2.GetSource(variation)).EXTENDEDSIGNALINFO.CODINGREF.GetSource(bussystemtype).COMPUMETHODS[0].INTERNALCONSTRS[0].LOWERLIMIT.Value;
            this.Max = includedsignaltype1.GetSource(variation, includedpdutype2.GetSource(variation)).EXTENDEDSIGNALINFO.CODINGREF.GetSource(bussystemtype).COMPUMETHODS[0].INTERNALCONSTRS[0].UPPERLIMIT.Value;
            // The bit length is stored as text in the first item of CODEDTYPE. int.Parse turns
            // "16" into 16 and throws FormatException when the text is not an integer.
            string text = includedsignaltype1.GetSource(variation, includedpdutype2.GetSource(variation)).EXTENDEDSIGNALINFO.CODINGREF.GetSource(bussystemtype).CODEDTYPE.Items[0].ToString();
            this.DecodingInfo.Length = int.Parse(text);
            
            // check if subsignals exists
            this.SubSignals = new PhysicalSignals(this);
          
            // This is the largest ARRAYLENGTH among the entries. With entries of length 3 and 2 it
            // yields 3, so indices 0 to 2 are built. With 0 no sub-signals are built and
            // SubSignals stays empty.
            long numberOfSubsignals = this.NumberOfSubsignals(includedsignaltype1);
            if (numberOfSubsignals > 0)
            {
                this.SubSignals = new PhysicalSignals(this);
                for (int i = 0; i < numberOfSubsignals; i++)
                {   
                    
                    // The lambdas capture this per-iteration copy rather than the for-loop
                    // variable, which C# shares across all iterations.
                    int index = i;
                    // For index i, each array entry long enough to have element i becomes a clone
                    // whose TRCPATH ends in "[i]"; scalar entries and shorter arrays give null.
                    // With lengths 3 and 2, index 2 gets a container holding only the clone of the
                    // length-3 entry.
                    SIGNALTRCENTRIESRX signalTRCEntriesRx = this.GetSignalTrcEntryTypeRX((e) => CreateSubSignalTRCEntry(e, index), includedsignaltype1);
                    SIGNALTRCENTRIESTX signalTRCEntriesTx = this.GetSignalTrcEntryTypeTX((e) => CreateSubSignalTRCEntry(e, index), includedsignaltype1);
                    // The sub-signal gets this parent and the index, and builds its name from the
                    // parent's Name, which was set above.
                    IPhysicalSignal subSignal = new FlexRayPhysicalSubSignal(this, bussystemtype, signalTRCEntriesRx, signalTRCEntriesTx, i);
                    (this.SubSignals as PhysicalSignals).Add(subSignal);
                }
            }

            if (this.TxVariableInfo is not null)
            {

                // TxVariableInfo was built from parent entries only. Constant input is therefore
                // enabled only when a scalar Tx VALUE or PHYSICALVALUE exists; array-only values
                // leave it false.
                this.IsConstantInputEnabled = (this.TxVariableInfo.Value is not null) ||
                                              (this.TxVariableInfo.PhysicalValue is not null);
            }
        }

        /// <summary>
        /// Factory passed to the getters when building sub-signals; it is called per entry for
        /// every index from 0 up to NumberOfSubsignals.
        /// </summary>
        private static TRCENTRYTYPE? CreateSubSignalTRCEntry(TRCENTRYTYPE? original, int index)
        {
            if (original is null)
            {
                return null;
            }

            // Scalar entries return null here so they are not repeated on every sub-signal; they
            // stay on the parent. Indices past the entry's own array length also return null.
            if (!IsArrayEntry(original) || index >= original.ARRAYLENGTH)
            {
                return null;
            }

            // Clones rather than edits the entry, because the same original is passed in again for
            // every index. A path P with index 2 becomes P[2].
            var subSignalTrc = original.clone();
            subSignalTrc.TRCPATH = original.TRCPATH + "[" + index + "]";
            return subSignalTrc;
        }


        /// <summary>
        /// Factory for the parent signal and the complement of CreateSubSignalTRCEntry. It keeps a
        /// clone of each scalar entry and returns null for array entries, which belong to the
        /// sub-signals.
        /// </summary>
        private static TRCENTRYTYPE? CreateParentSignalTRCEntry(TRCENTRYTYPE? original)
        {
            if (original is null)
            {
                return null;
            }

            if (IsArrayEntry(original))
            {
                return null;
            }

            return original.clone();
        }


        /// <summary>
        /// Rebuilds the Rx container through the given factory. Returns null when Item is not an Rx
        /// container. Otherwise it returns a new container whose PHYSICALVALUE, STATUS and VALUE
        /// are set only where the factory gives non-null.
        /// </summary>
        private SIGNALTRCENTRIESRX? GetSignalTrcEntryTypeRX(Func<TRCENTRYTYPE?, TRCENTRYTYPE?> createSignalEntry,
            INCLUDEDSIGNALTYPE1 includedsignaltype1)
        {
            SIGNALTRCENTRIESRX? result = null;
            SIGNALTRCENTRIESRX? rxEntries = includedsignaltype1.Item as SIGNALTRCENTRIESRX;
            if (rxEntries is not null)
            {
                SIGNALTRCENTRIESRX signalTRCEntriesRX = (SIGNALTRCENTRIESRX)includedsignaltype1.Item;
                result = new SIGNALTRCENTRIESRX();
                if (createSignalEntry(signalTRCEntriesRX.PHYSICALVALUE) is not null)
                {
                    result.PHYSICALVALUE = createSignalEntry(signalTRCEntriesRX.PHYSICALVALUE);
                }

                if (createSignalEntry(signalTRCEntriesRX.STATUS) is not null)
                {
                    result.STATUS = createSignalEntry(signalTRCEntriesRX.STATUS);
                }

                if (createSignalEntry(signalTRCEntriesRX.VALUE) is not null)
                {
                    result.VALUE = createSignalEntry(signalTRCEntriesRX.VALUE);
                }
            }

            return result;
        }


        /// <summary>
        /// Tx counterpart of GetSignalTrcEntryTypeRX. Returns null when Item is not a Tx container.
        /// Otherwise it returns a new container filled through the factory for VALUE,
        /// PHYSICALVALUE, the dynamic values, VALIDITY, COUNTDOWNVALUE, SOURCESWITCH and the
        /// entries inside the two groups.
        /// </summary>
        private SIGNALTRCENTRIESTX? GetSignalTrcEntryTypeTX(Func<TRCENTRYTYPE?, TRCENTRYTYPE?> createSignalEntry,
            INCLUDEDSIGNALTYPE1 includedsignaltype1)
        {
            SIGNALTRCENTRIESTX? result = null;
            SIGNALTRCENTRIESTX? txEntries = includedsignaltype1.Item as SIGNALTRCENTRIESTX;
            if (txEntries is not null)
            {
                SIGNALTRCENTRIESTX signalTRCEntriesTX = (SIGNALTRCENTRIESTX)includedsignaltype1.Item;
                result = new SIGNALTRCENTRIESTX();
                if (createSignalEntry(signalTRCEntriesTX.VALUE) is not null)
                {
                    result.VALUE = createSignalEntry(signalTRCEntriesTX.VALUE);
                }

                if (createSignalEntry(signalTRCEntriesTX.PHYSICALVALUE) is not null)
                {
                    result.PHYSICALVALUE = createSignalEntry(signalTRCEntriesTX.PHYSICALVALUE);
                }

                if (createSignalEntry(signalTRCEntriesTX.DYNAMICVALUE) is not null)
                {
                    result.DYNAMICVALUE = createSignalEntry(signalTRCEntriesTX.DYNAMICVALUE);
                }

                if (createSignalEntry(signalTRCEntriesTX.DYNAMICPHYSICALVALUE) is not null)
                {
                    result.DYNAMICPHYSICALVALUE = createSignalEntry(signalTRCEntriesTX.DYNAMICPHYSICALVALUE);
                }

                if (createSignalEntry(signalTRCEntriesTX.VALIDITY) is not null)
                {
                    result.VALIDITY = createSignalEntry(signalTRCEntriesTX.VALIDITY);
                }

                if (createSignalEntry(signalTRCEntriesTX.DYNAMICVALIDTY) is not null)
                {
                    result.DYNAMICVALIDTY = createSignalEntry(signalTRCEntriesTX.DYNAMICVALIDTY);
                }

                if (createSignalEntry(signalTRCEntriesTX.COUNTDOWNVALUE) is not null)
                {
                    result.COUNTDOWNVALUE = createSignalEntry(signalTRCEntriesTX.COUNTDOWNVALUE);
                }

                if (createSignalEntry(signalTRCEntriesTX.SOURCESWITCH) is not null)
                {
                    result.SOURCESWITCH = createSignalEntry(signalTRCEntriesTX.SOURCESWITCH);
                }

                // A group object is created whenever the source has the group, even if the factory
                // rejects every member. GROUPNAME is not copied into the new group.
                if (signalTRCEntriesTX.ALIVECOUNTERGROUP is not null)
                {
                    result.ALIVECOUNTERGROUP = new SIGNALTRCALIVECOUNTERGROUPTX();

                    if (createSignalEntry(signalTRCEntriesTX.ALIVECOUNTERGROUP.VALUE) is not null)
                    {
                        result.ALIVECOUNTERGROUP.VALUE = createSignalEntry(signalTRCEntriesTX.ALIVECOUNTERGROUP.VALUE);
                    }

                    if (createSignalEntry(signalTRCEntriesTX.ALIVECOUNTERGROUP.OFFSET) is not null)
                    {
                        result.ALIVECOUNTERGROUP.OFFSET = createSignalEntry(signalTRCEntriesTX.ALIVECOUNTERGROUP.OFFSET);
                    }

                    if (createSignalEntry(signalTRCEntriesTX.ALIVECOUNTERGROUP.RUNTIMEBEHAVIOR) is not null)
                    {
                        result.ALIVECOUNTERGROUP.RUNTIMEBEHAVIOR = createSignalEntry(signalTRCEntriesTX.ALIVECOUNTERGROUP.RUNTIMEBEHAVIOR);
                    }
                }

                // Same rule as the alive counter group: the inspect group appears on the result as
                // soon as the source has one.
                if (signalTRCEntriesTX.TXINSPECTGROUP is not null)
                {
                    result.TXINSPECTGROUP = new SIGNALTRCTXINSPECTGROUP();

                    if (createSignalEntry(signalTRCEntriesTX.TXINSPECTGROUP.TXVALUE) is not null)
                    {
                        result.TXINSPECTGROUP.TXVALUE = createSignalEntry(signalTRCEntriesTX.TXINSPECTGROUP.TXVALUE);
                    }

                    if (createSignalEntry(signalTRCEntriesTX.TXINSPECTGROUP.TXPHYSICALVALUE) is not null)
                    {
                        result.TXINSPECTGROUP.TXPHYSICALVALUE = createSignalEntry(signalTRCEntriesTX.TXINSPECTGROUP.TXPHYSICALVALUE);
                    }

                    if (createSignalEntry(signalTRCEntriesTX.TXINSPECTGROUP.AVAILABLESLVALUE) is not null)
                    {
                        result.TXINSPECTGROUP.AVAILABLESLVALUE = createSignalEntry(signalTRCEntriesTX.TXINSPECTGROUP.AVAILABLESLVALUE);
                    }

                    if (createSignalEntry(signalTRCEntriesTX.TXINSPECTGROUP.AVAILABLESLPHYSICALVALUE) is not null)
                    {
                        result.TXINSPECTGROUP.AVAILABLESLPHYSICALVALUE = createSignalEntry(signalTRCEntriesTX.TXINSPECTGROUP.AVAILABLESLPHYSICALVALUE);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// An entry counts as an array only when ARRAYLENGTH is flagged as specified and is
        /// non-zero. Null, unspecified or zero-length entries are treated as scalar.
        /// </summary>
        private static bool IsArrayEntry(TRCENTRYTYPE? t) =>
            t?.ARRAYLENGTHSpecified == true && t.ARRAYLENGTH != 0;

        /// <summary>
        /// Returns the largest ARRAYLENGTH over the Rx or Tx entries present, or 0 when there are
        /// none; Tx VALUE 4 and VALIDITY 2 give 4. Unlike IsArrayEntry, it reads ARRAYLENGTH
        /// without checking ARRAYLENGTHSpecified.
        /// </summary>
        private long NumberOfSubsignals(INCLUDEDSIGNALTYPE1 includedsignaltype1)
        {
            long result = 0;

            SIGNALTRCENTRIESRX? rxEntries = includedsignaltype1.Item as SIGNALTRCENTRIESRX;
            if (rxEntries is not null)
            {
                SIGNALTRCENTRIESRX signalTRCEntriesRX = (SIGNALTRCENTRIESRX)includedsignaltype1.Item;
                if (signalTRCEntriesRX != null)
                {
                    
                    if (signalTRCEntriesRX.PHYSICALVALUE != null)
                    {
                        result = Math.Max(result, signalTRCEntriesRX.PHYSICALVALUE.ARRAYLENGTH);
                    }

                    if (signalTRCEntriesRX.STATUS != null)
                    {
                        result = Math.Max(result, signalTRCEntriesRX.STATUS.ARRAYLENGTH);
                    }

                    if (signalTRCEntriesRX.VALUE != null)
                    {
                        result = Math.Max(result, signalTRCEntriesRX.VALUE.ARRAYLENGTH);
                    }
                }
            }

            SIGNALTRCENTRIESTX? txEntries = includedsignaltype1.Item as SIGNALTRCENTRIESTX;
            if (txEntries is not null)
            {
                
                SIGNALTRCENTRIESTX signalTRCEntriesTX = (SIGNALTRCENTRIESTX)includedsignaltype1.Item;
                if (signalTRCEntriesTX != null)
                {
                    
                    // Entries inside the alive counter and inspect groups count too. They are the
                    // same group entries that GetSignalTrcEntryTypeTX passes through the factory.
                    if (signalTRCEntriesTX.ALIVECOUNTERGROUP != null)
                    {
                        if (signalTRCEntriesTX.ALIVECOUNTERGROUP.OFFSET != null)
                        {
                            result = Math.Max(result, signalTRCEntriesTX.ALIVECOUNTERGROUP.OFFSET.ARRAYLENGTH);
                        }

                        if (signalTRCEntriesTX.ALIVECOUNTERGROUP.RUNTIMEBEHAVIOR != null)
                        {
                            result = Math.Max(result, signalTRCEntriesTX.ALIVECOUNTERGROUP.RUNTIMEBEHAVIOR.ARRAYLENGTH);
                        }

                        if (signalTRCEntriesTX.ALIVECOUNTERGROUP.VALUE != null)
                        {
                            result = Math.Max(result, signalTRCEntriesTX.ALIVECOUNTERGROUP.VALUE.ARRAYLENGTH);
                        }
                    }

                    if (signalTRCEntriesTX.COUNTDOWNVALUE != null)
                    {
                        result = Math.Max(result, signalTRCEntriesTX.COUNTDOWNVALUE.ARRAYLENGTH);
                    }

                    if (signalTRCEntriesTX.DYNAMICPHYSICALVALUE != null)
                    {
                        result = Math.Max(result, signalTRCEntriesTX.DYNAMICPHYSICALVALUE.ARRAYLENGTH);
                    }

                    if (signalTRCEntriesTX.DYNAMICVALIDTY != null)
                    {
                        result = Math.Max(result, signalTRCEntriesTX.DYNAMICVALIDTY.ARRAYLENGTH);
                    }

                    if (signalTRCEntriesTX.DYNAMICVALUE != null)
                    {
                        result = Math.Max(result, signalTRCEntriesTX.DYNAMICVALUE.ARRAYLENGTH);
                    }

                    if (signalTRCEntriesTX.PHYSICALVALUE != null)
                    {
                        result = Math.Max(result, signalTRCEntriesTX.PHYSICALVALUE.ARRAYLENGTH);
                    }

                    if (signalTRCEntriesTX.SOURCESWITCH != null)
                    {
                        result = Math.Max(result, signalTRCEntriesTX.SOURCESWITCH.ARRAYLENGTH);
                    }

                    if (signalTRCEntriesTX.TXINSPECTGROUP != null)
                    {
                        if (signalTRCEntriesTX.TXINSPECTGROUP.AVAILABLESLPHYSICALVALUE != null)
                        {
                            result = Math.Max(result, signalTRCEntriesTX.TXINSPECTGROUP.AVAILABLESLPHYSICALVALUE.ARRAYLENGTH);
                        }

                        if (signalTRCEntriesTX.TXINSPECTGROUP.AVAILABLESLVALUE != null)
                        {
                            result = Math.Max(result, signalTRCEntriesTX.TXINSPECTGROUP.AVAILABLESLVALUE.ARRAYLENGTH);
                        }

                        if (signalTRCEntriesTX.TXINSPECTGROUP.TXPHYSICALVALUE != null)
                        {
                            result = Math.Max(result, signalTRCEntriesTX.TXINSPECTGROUP.TXPHYSICALVALUE.ARRAYLENGTH);
                        }

                        if (signalTRCEntriesTX.TXINSPECTGROUP.TXVALUE != null)
                        {
                            result = Math.Max(result, signalTRCEntriesTX.TXINSPECTGROUP.TXVALUE.ARRAYLENGTH);
                        }
                    }

                    if (signalTRCEntriesTX.VALIDITY != null)
                    {
                        result = Math.Max(result, signalTRCEntriesTX.VALIDITY.ARRAYLENGTH);
                    }

                    if (signalTRCEntriesTX.VALUE != null)
                    {
                        result = Math.Max(result, signalTRCEntriesTX.VALUE.ARRAYLENGTH);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Set in InitMembers from the scalar Rx entries; stays null when Item is not an Rx
        /// container.
        /// </summary>
        public ISignalTrcEntriesRx? RxVariableInfo { get; set; }

        /// <summary>
        /// Set in InitMembers from the scalar Tx entries; stays null when Item is not a Tx
        /// container.
        /// </summary>
        public ISignalTrcEntriesTx? TxVariableInfo { get; set; }

        /// <summary>
        /// Holds one FlexRayPhysicalSubSignal per array index; empty for signals without array
        /// entries.
        /// </summary>
        public IPhysicalSignals? SubSignals { get; set; }

        

    }

    /// <summary>
    /// One array element of a FlexRayPhysicalSignal. It keeps the per-index Rx and Tx containers
    /// built by the parent and has no sub-signals of its own.
    /// </summary>
    public class FlexRayPhysicalSubSignal : PhysicalSignal, IFlexRayPhysicalSignal
    {
        /// <summary>
        /// Element index; it appears in Name as the parent's name followed by [index].
        /// </summary>
        readonly int index;
        FlexRayPhysicalSignal parent;
        /// <summary>
        /// Caches filled by the getters on first read. Each stays null while its matching container
        /// is null.
        /// </summary>
        FlexRaySignalRxVariableInfo? flexRaySignalRxVariableInfo;
        FlexRaySignalTxVariableInfo? flexRaySignalTxVariableInfo;
        /// <summary>
        /// Per-index containers from the parent; their entries already carry the [index] path
        /// suffix.
        /// </summary>
        SIGNALTRCENTRIESRX? rx;
        SIGNALTRCENTRIESTX? tx;
        BUSSYSTEMTYPE bussystemtype;

        public FlexRayPhysicalSubSignal(FlexRayPhysicalSignal parent, BUSSYSTEMTYPE bussystemtype, SIGNALTRCENTRIESRX? rx, SIGNALTRCENTRIESTX? tx, int index) : base(string.Empty, parent)
        {
            this.bussystemtype = bussystemtype;
            this.rx = rx;
            this.tx = tx;
            this.parent = parent;
            this.index = index;

            this.InitMembers();
        }

        private void InitMembers()
        {
            // Fixed once from the parent's Name at construction: parent Speed with index 1 gives
            // Speed[1]. Renaming the parent later does not update it.
            this.Name = this.parent.Name + "[" + this.index + "]";
        }


        public ISignalTrcEntriesRx? RxVariableInfo
        {
            get {
                // Builds the variable info on the first get and returns the same object
                // afterwards. The setter discards values, so the info can only come from rx.
                if (this.flexRaySignalRxVariableInfo is null && this.rx is not null)
                {
                    this.flexRaySignalRxVariableInfo = new FlexRaySignalRxVariableInfo(this, this.bussystemtype, this.rx);
                }
                return this.flexRaySignalRxVariableInfo;
            }
            set { }
        }

        public ISignalTrcEntriesTx? TxVariableInfo
        {
            get {
                // Same lazy pattern as RxVariableInfo, built from tx; assignments are ignored.
                if (this.flexRaySignalTxVariableInfo is null && this.tx is not null)
                {
                    this.flexRaySignalTxVariableInfo = new FlexRaySignalTxVariableInfo(this, this.bussystemtype, this.tx);
                }
                return this.flexRaySignalTxVariableInfo;
            }
            set { }
        }

        public IPhysicalSignals? SubSignals
        {
            // Sub-signals never nest: the getter always returns null and the setter ignores
            // assignments.
            get { return null; }
            set { }
        }

        
    }
}
