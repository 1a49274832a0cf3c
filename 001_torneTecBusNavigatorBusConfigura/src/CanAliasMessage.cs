/*
 * Wraps an existing CAN message so it can appear again under another owner. Nearly every member
 * forwards to the wrapped message, while the direction, switch code and raw-switch flag are kept
 * on the alias itself. Writes through the alias therefore change the original and are seen by
 * every other alias of it. Equality and hashing go by the wrapped message, so two aliases of one
 * message compare equal. The internal members reach the original through an IMessageInternal cast.
 */
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
  [ComVisible(true)]
  [ClassInterface(ClassInterfaceType.None)]
  public class CanAliasMessage : BnNamedObject, IAliasBusMessage, ICanMessage, IMessageInternal, ILocatable
  {
    /// <summary>
    /// The wrapped message that almost every member reads and writes. It is assigned only in the
    /// constructor.
    /// </summary>
    private ICanMessage originalMessage;
    /// <summary>
    /// Kept on the alias and not forwarded. It is null until SwitchCode is set.
    /// </summary>
    private System.Nullable<int> switchCode;

    /// <summary>
    /// The direction is stored per alias and is never forwarded. The Rx default is replaced by the
    /// constructor argument.
    /// </summary>
    private Direction msgDirForNetworkNode = Direction.Rx;
    /// <summary>
    /// message must not be null, since nearly every member dereferences it.
    /// </summary>
    public CanAliasMessage(ICanMessage message,Direction msgDirForNetworkNode, IBnObject parent, string name) : base(name, parent)
    {
      originalMessage = message;
      this.msgDirForNetworkNode = msgDirForNetworkNode;
    }
    /// <summary>
    /// Forwards to the original, so renaming through the alias renames the original and changes the
    /// Name seen through all its aliases.
    /// </summary>
    public override string Name
    {
      get
      {
        return originalMessage.Name;
      }
      set
      {
        originalMessage.Name = value;
      }
    }

    /// <summary>
    /// Explicit implementations such as this one are reachable only through an IMessage or
    /// ICanMessage reference. This one returns whatever the original returns.
    /// </summary>
    IPhysicalSignals IMessage.PhysicalSignals
    {
      get
      {
        return originalMessage.PhysicalSignals;
      }
    }

    /// <summary>
    /// Unlike most members, Direction reads and writes the alias's own field, so aliases of one
    /// message can differ here.
    /// </summary>
    public Direction Direction
    {
      get
      {
        return msgDirForNetworkNode;
      }
      set
      {
        msgDirForNetworkNode = value;
      }
    }

    MessageType IMessage.MessageType
    {
      get
      {
        return originalMessage.MessageType;
      }
    }

    /// <summary>
    /// Both views are generated by the original, so the alias gets the same views as its message.
    /// </summary>
    public object GenerateTXView()
    {
      return originalMessage.GenerateTXView();
    }

    public object GenerateRXView()
    {
      return originalMessage.GenerateRXView();
    }

    public IMessages SubPDUs
    {
      get
      {
        return originalMessage.SubPDUs;
      }
      set
      {
        originalMessage.SubPDUs = value;
      }
    }

    ProtocolType IMessage.ProtocolType
    {
      get
      {
        return originalMessage.ProtocolType;
      }
    }

    ICanMessageVariableInfo ICanMessage.TXVariableInfo
    {
      get
      {
        return originalMessage.TXVariableInfo;
      }
    }

    ICanPhysicalSignal ICanMessage.ModeSignal
    {
      get
      {
        return originalMessage.ModeSignal;
      }
    }

    /// <summary>
    /// Setting the ID through the alias changes the original's ID for every alias that wraps it.
    /// </summary>
    int IMessage.ID
    {
      get
      {
        return originalMessage.ID;
      }
      set
      {
        originalMessage.ID = value;
      }
    }

    int ICanMessage.J1939PDU
    {
      get
      {
        return originalMessage.J1939PDU;
      }
      set
      {
        originalMessage.J1939PDU = value;
      }
    }

    MessageFormat ICanMessage.MessageFormat
    {
      get
      {
        return originalMessage.MessageFormat;
      }
      set
      {
        originalMessage.MessageFormat = value;
      }
    }

    ICanMessageVariableInfo ICanMessage.RXVariableInfo
    {
      get
      {
        return originalMessage.RXVariableInfo;
      }
    }

    int IMessage.Length
    {
      get
      {
        return originalMessage.Length;
      }
      set
      {
        originalMessage.Length = value;
      }
    }

    double ICanMessage.DelayT
    {
      get
      {
        return originalMessage.DelayT;
      }
      set
      {
        originalMessage.DelayT = value;
      }
    }

    double ICanMessage.BTime
    {
      get
      {
        return originalMessage.BTime;
      }
      set
      {
        originalMessage.BTime = value;
      }
    }

    double ICanMessage.UTime
    {
      get
      {
        return originalMessage.UTime;
      }
      set
      {
        originalMessage.UTime = value;
      }
    }

    string ICanMessage.SendType
    {
      get
      {
        return originalMessage.SendType;
      }
      set
      {
        originalMessage.SendType = value;
      }
    }

    int ICanMessage.J1939Priority
    {
      get
      {
        return originalMessage.J1939Priority;
      }
      set
      {
        originalMessage.J1939Priority = value;
      }
    }

    int ICanMessage.J1939Dest
    {
      get
      {
        return originalMessage.J1939Dest;
      }
      set
      {
        originalMessage.J1939Dest = value;
      }
    }

    int ICanMessage.J1939Source
    {
      get
      {
        return originalMessage.J1939Source;
      }
      set
      {
        originalMessage.J1939Source = value;
      }
    }

    string ICanMessage.J1939Mapping
    {
      get
      {
        return originalMessage.J1939Mapping;
      }
      set
      {
        originalMessage.J1939Mapping = value;
      }
    }

    IList<string> ICanMessage.Modes
    {
      get
      {
        return originalMessage.Modes;
      }
      set
      {
        originalMessage.Modes = value;
      }
    }

    IList<string> IMessage.RECUs
    {
      get
      {
        return originalMessage.RECUs;
      }
    }

    IList<string> IMessage.SendECU
    {
      get
      {
        return originalMessage.SendECU;
      }
    }

    bool ICanMessage.ModeMsg
    {
      get
      {
        return originalMessage.ModeMsg;
      }
      set
      {
        originalMessage.ModeMsg = value;
      }
    }

    string ICanMessage.J1939Container
    {
      get
      {
        return originalMessage.J1939Container;
      }
      set
      {
        originalMessage.J1939Container = value;
      }
    }

    int ICanMessage.J1939ParamGroupNum
    {
      get
      {
        return originalMessage.J1939ParamGroupNum;
      }
      set
      {
        originalMessage.J1939ParamGroupNum = value;
      }
    }

    string ICanMessage.MsgStartValue
    {
      get
      {
        return originalMessage.MsgStartValue;
      }
      set
      {
        originalMessage.MsgStartValue = value;
      }
    }

    int ICanMessage.Variations
    {
      get
      {
        return originalMessage.Variations;
      }
      set
      {
        originalMessage.Variations = value;
      }
    }

    int ICanMessage.ModeMsgData
    {
      get
      {
        return originalMessage.ModeMsgData;
      }
      set
      {
        originalMessage.ModeMsgData = value;
      }
    }

    string ICanMessage.Comment
    {
      get
      {
        return originalMessage.Comment;
      }
      set
      {
        originalMessage.Comment = value;
      }
    }

    double ICanMessage.CycleT
    {
      get
      {
        return originalMessage.CycleT;
      }
      set
      {
        originalMessage.CycleT = value;
      }
    }

    /// <summary>
    /// A write-only property that forwards to the original, the same as the Configured setter.
    /// </summary>
    public bool InternalConfigured {
        set
        {
            originalMessage.InternalConfigured = value;
        }
    }

    bool IMessage.Configured
    {
      get
      {
        return originalMessage.Configured;
      }
      set
      {
        originalMessage.Configured = value;
      }
    }

    bool ICanMessage.MessageEnable
    {
      get
      {
        return originalMessage.MessageEnable;
      }
      set
      {
        originalMessage.MessageEnable = value;
      }
    }

    /// <summary>
    /// An auto-property stored on the alias and not forwarded. It starts out false.
    /// </summary>
    public bool MessageRawSwitch { get; set; }

    bool ICanMessage.Cyclic
    {
      get
      {
        return originalMessage.Cyclic;
      }
      set
      {
        originalMessage.Cyclic = value;
      }
    }

    IDataSources ICanMessage.CheckSumAlgorithm
    {
      get
      {
        return originalMessage.CheckSumAlgorithm;
      }
      set
      {
        originalMessage.CheckSumAlgorithm = value;
      }
    }

    public bool IsEnableRXReadOnlyRawBytes
    {
      get
      {
        return originalMessage.IsEnableRXReadOnlyRawBytes;
      }
    }

    IVariable ICanMessage.FreeRawMessagePath
    {
      get
      {
        return originalMessage.FreeRawMessagePath;
      }
    }

    /// <summary>
    /// The original must implement IMessageInternal. Otherwise the as-cast yields null and both
    /// accessors throw NullReferenceException.
    /// </summary>
    IVariable IMessageInternal.FreeRawMessage
    {
      get
      {
        return (originalMessage as IMessageInternal).FreeRawMessage;
      }
      set
      {
        (originalMessage as IMessageInternal).FreeRawMessage = value;
      }
    }

    bool IMessage.IsEnableTXReadOnlyRawBytes
    {
      get
      {
        return originalMessage.IsEnableTXReadOnlyRawBytes;
      }
    }

    bool IMessage.IsEnableTXReadWriteRawBytes
    {
      get
      {
        return originalMessage.IsEnableTXReadWriteRawBytes;
      }
    }

    /// <summary>
    /// Has the same precondition as FreeRawMessage: the original must implement IMessageInternal.
    /// </summary>
    public bool IsECUPresent
    {
      get
      {
        return (originalMessage  as IMessageInternal).IsECUPresent;
      }
      set
      {
        (originalMessage as IMessageInternal).IsECUPresent = value;
      }
    }

    /// <summary>
    /// Gives the wrapped message typed as ICanMessage. The IAliasBusMessage version below returns
    /// the same reference typed as object.
    /// </summary>
    public ICanMessage InternalMessage
    {
      get
      {
        return originalMessage;
      }
    }

    object IAliasBusMessage.InternalMessage
    {
      get { return originalMessage; }
    }

    /// <summary>
    /// Read-only, and it relies on the IMessageInternal cast, as does MessageTypeInternal below.
    /// </summary>
    public DSRTIMessage RTIMessage
    {
        get
        {
          return (originalMessage as IMessageInternal).RTIMessage;
        }
    }

     public MessageTypes MessageTypeInternal
     {
         get
         {
            return (originalMessage as IMessageInternal).MessageTypeInternal;
         }
     }

     public IList<string> VariationSwitch
    {
        get
        {
            return originalMessage.VariationSwitch;
        }
        set
        {
            originalMessage.VariationSwitch = value;
        }
    }

    /// <summary>
    /// Kept per alias and not forwarded, so aliases of one message can hold different codes.
    /// </summary>
    public int? SwitchCode
    {
        get
        {
            return switchCode;
        }
        set
        {
            switchCode = value;
        }
    }

    /// <summary>
    /// An alias equals another alias of the same original, or equals a CANMessage that the original
    /// equals. Any other object, including null, gives false.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj is CanAliasMessage)
        {
            return originalMessage.Equals(((CanAliasMessage)obj).originalMessage);
        }
        else if (obj is CANMessage)
        {
            return originalMessage.Equals(obj);
        }
        return false;
    }

    /// <summary>
    /// Matches Equals: aliases of the same original return the same hash.
    /// </summary>
    public override int GetHashCode()
    {
        return originalMessage.GetHashCode();
    }

    /// <summary>
    /// Forwards only when the original implements ILocatable, and does nothing otherwise.
    /// </summary>
    public void LocateConsumer() {
        ILocatable documentElementInfo = originalMessage as ILocatable;
        if (documentElementInfo != null) {
            documentElementInfo.LocateConsumer();
        }
    }
  }
}
