#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Names of the variables the BusManager button handling makes use of.
    /// </summary>
    /// <remarks>
    /// The code is a bit sensitive against changes because
    /// matches the column positions in a specific table.
    /// </remarks>
    public enum MessageVarNames
    {
        /// <summary>
        /// Member order is significant: the remarks tie these names to column positions in a table,
        /// so reordering or inserting members shifts the columns.
        /// </summary>
        IDFormat,

        CANFD_BRS,

        MessageType,

        Err,

        Len,

        ECU,

        NumSig,

        Com,

        CycleT,

        DelayT,

        BTime,

        UTime,

        SendType,

        Prio,

        Dest,

        Source,

        Modes,

        RECUs,

        Variations,

        MsgStartValue,

        J1939Mapping,

        SendECU,

        ModeMsg,

        ModeMsgData,

        ModeSignal,

        MessageEnable,

        Cyclic,

        CCp,

        CCa,

        CS,

        CRCSw,

        CRCAlg,

        CRCDyCnt,

        CycleTime,

        Delay,

        Kout,

        Tout,

        AdjustPrio,

        /// <summary>
        /// Members are matched by name as well as by position; renaming one breaks the lookup.
        /// </summary>
        ID,

        IDSwitch,

        StdID,

        MsgLenDynVal,

        MsgLenDynCd,

        RawBytes,

        Time,

        DeltaTime,

        CRCDyAlg,

        AdjustPrioSw,

        PS,

        SA,

        DA,

        DPPF,

        VarsSw,

        UTimeNum,

        CEn,

        Cnt,

        CRC,

        Container,

        PGN,

        MsgLen,

        En,

        Status,

        SNIDX,

        /// <summary>
        /// Append new members only at the end so that existing positions stay intact.
        /// </summary>
        DNIDX,

        MsgIdNumFormat
    }
}

#pragma warning restore 1591
