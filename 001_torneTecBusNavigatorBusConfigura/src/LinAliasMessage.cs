/*
 * Presents a shared LINMessage under its own direction, so LINChannel can list the same message as
 * Rx, Tx or Rx_Tx. Direction and SwitchCode belong to the alias. Every other member reads from and
 * writes to the original, so a change made through any alias, such as a new Name or ID, is seen by
 * the original and by all its other aliases. Equality and hashing also follow the original.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Data.Model;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LinAliasMessage : BnObject, ILinMessage, ILINMessageInternal
    {
        private readonly LINMessage originalLinMessage;
        /// <summary>
        /// The Tx default is replaced by the direction passed to the constructor.
        /// </summary>
        private Direction msgDirForNetworkNode = Direction.Tx;

        public LinAliasMessage(object parent, LINMessage linMessage, Direction direction)
            : base(parent)
        {
            originalLinMessage = linMessage;
            msgDirForNetworkNode = direction;
        }

        /// <summary>
        /// Held only on the alias and never forwarded to the original message.
        /// </summary>
        public int? SwitchCode { get; set; }

        #region ILinMessage Members

        public IDataSources CheckSumAlgorithm
        {
            get => OriginalLinMessage.CheckSumAlgorithm;
            set => OriginalLinMessage.CheckSumAlgorithm = value;
        }

        /// <summary>
        /// Changing it affects this alias only; other aliases of the same message keep their own
        /// direction.
        /// </summary>
        public Direction Direction
        {
            get => msgDirForNetworkNode;
            set => msgDirForNetworkNode = value;
        }

        public IDataSources DynamicAlgorithm
        {
            get => OriginalLinMessage.DynamicAlgorithm;
            set => OriginalLinMessage.DynamicAlgorithm = value;
        }

        public LinFrameType FrameType => OriginalLinMessage.FrameType;

        public int ID
        {
            get => OriginalLinMessage.ID;
            set => OriginalLinMessage.ID = value;
        }

        public bool IsECUPresent
        {
            get => OriginalLinMessage.IsECUPresent;
            set => OriginalLinMessage.IsECUPresent = value;
        }

        public int Length
        {
            get => OriginalLinMessage.Length;
            set => OriginalLinMessage.Length = value;
        }

        public uint LinFrameChecksum
        {
            get => OriginalLinMessage.LinFrameChecksum;
            set => OriginalLinMessage.LinFrameChecksum = value;
        }

        public MessageType MessageType => OriginalLinMessage.MessageType;

        public string Name
        {
            get => OriginalLinMessage.Name;
            set => OriginalLinMessage.Name = value;
        }

        public IPhysicalSignals PhysicalSignals => OriginalLinMessage.PhysicalSignals;

        public IMessages SubPDUs
        {
            get => OriginalLinMessage.SubPDUs;
            set => OriginalLinMessage.SubPDUs = value;
        }

        public ProtocolType ProtocolType => OriginalLinMessage.ProtocolType;

        public IList<string> RECUs => OriginalLinMessage.RECUs;

        public ILinMessageVariableInfo RXVariableInfo => OriginalLinMessage.RXVariableInfo;

        public IList<string> SendECU => OriginalLinMessage.SendECU;

        public ILinMessageVariableInfo TXVariableInfo => OriginalLinMessage.TXVariableInfo;

        #endregion ILinMessage Members

        #region ILinMessageInternal Members

        public bool Configured
        {
            get => OriginalLinMessage.Configured;
            set
            {
            }
        }

        public bool IsEnableRXReadOnlyRawBytes => OriginalLinMessage.IsEnableRXReadOnlyRawBytes;

        public bool IsEnableTXReadOnlyRawBytes => OriginalLinMessage.IsEnableTXReadOnlyRawBytes;

        public bool IsEnableTXReadWriteRawBytes => OriginalLinMessage.IsEnableTXReadWriteRawBytes;

        public LINMessage OriginalLinMessage => originalLinMessage;

        #endregion ILinMessageInternal Members

        /// <summary>
        /// An alias equals another alias over the same original and also equals the original
        /// itself. For example, two aliases of message M with directions Rx and Tx compare equal.
        /// Comparison with any other object type returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is LinAliasMessage message)
            {
                return OriginalLinMessage.Equals(message.OriginalLinMessage);
            }
            if (obj is LINMessage message1)
            {
                return OriginalLinMessage.Equals(message1);
            }
            return false;
        }

        #region ILocatable Members

        /// <summary>
        /// View generation and consumer lookup are delegated, so they act on the original message
        /// rather than on the alias.
        /// </summary>
        public object GenerateRXView()
        {
            return OriginalLinMessage.GenerateRXView();
        }

        public object GenerateTXView()
        {
            return OriginalLinMessage.GenerateTXView();
        }

        #endregion ILocatable Members

        /// <summary>
        /// Uses the original's hash so that objects Equals treats as the same, such as the Rx and
        /// Tx aliases above, also share a hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return OriginalLinMessage.GetHashCode();
        }

        public void LocateConsumer()
        {
            OriginalLinMessage.LocateConsumer();
        }
    }
}
