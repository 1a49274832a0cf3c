/*
 * Lists the variable names used for signals; members get the default values 0 to 20 in declaration
 * order, so inserting or reordering one renumbers every later member.
 */
#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Names of the variables the SignalEditor makes use of.
    /// </summary>
    public enum SignalVarNames
    {
        Len,

        Fac,

        Offs,

        Com,

        Unit,

        Min,

        Max,

        RECUs,

        Type,

        DataType,

        ModeVal,

        IniVal,

        MultiMsgNum,

        absMax,

        absMin,

        SgnStartBit,

        ByteLayout,

        ValueNamePairs,

        SgnDataType,

        SgnErrorValue,

        Err
    }
}

#pragma warning restore 1591
