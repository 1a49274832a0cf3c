using System;

namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Kind of a message; the flags combine (e.g. a dynamic FlexRay PDU that belongs to a multi-sender PDU).
    /// </summary>
    [Flags]
    public enum MessageType
    {
        Unknown = 0,
        // A CAN message is a frame instance; simple PDUs and N-SDUs are PDUs (the filter tree
        // lists the PDUs and instances).
        CANMSG = 1 << 0 | Instance,
        FREERAWMSG = 1 << 1,
        CAPTURING = 1 << 2,
        ECU = 1 << 3,
        Ethernet = 1 << 4,
        Normal = 1 << 5,
        Monitored = 1 << 6,
        Static = 1 << 7,
        VarLength = 1 << 8,
        FlexRayDynamic = 1 << 9,
        IsBelongingToMultiSenderPdu = 1 << 10,
        PDU = 1 << 11,
        SimplePDU = 1 << 12 | PDU,
        N_SDU = 1 << 13 | PDU,
        Instance = 1 << 14,
        InvalidCodedSignal = 1 << 15
    }
}
