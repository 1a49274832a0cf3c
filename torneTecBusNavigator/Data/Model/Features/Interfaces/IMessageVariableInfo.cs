namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The variables of a message.
    /// </summary>
    public interface IMessageVariableInfo
    {
        IVariable CRCSw { get; set; }

        IVariable CRCAlg { get; set; }

        IVariable CRCDyCnt { get; set; }

        IVariable CRCDyAlg { get; set; }

        IVariable Tout { get; set; }

        IVariable MsgLen { get; set; }

        IVariable MsgLenDynVal { get; set; }

        IVariable MsgLenDynCd { get; set; }

        IVariable Switch { get; set; }

        IVariablePaths RawBytes { get; set; }

        IVariable Time { get; set; }

        IVariable DeltaTime { get; set; }

        IVariable CRC { get; set; }
    }
}
