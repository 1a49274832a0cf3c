/*
 * Exposes a CAN message's variables (enable, CRC, timing, ID fields, raw bytes and so on) as
 * IVariable objects built lazily from a DSRTIMessage's TX or RX settings. Each property getter
 * checks whether its field is still null and the instance was created with a message; if so, it
 * asks a private helper to build the variable and caches the result, while a setter replaces the
 * cached value outright. Most variables come from GetMsgVariableInfo, which picks the TX or RX
 * Generics table by the stored direction and looks up a name taken from MessageVarNames. Raw bytes
 * and the raw switch come from the raw-data settings instead, and the ECU enable is borrowed from
 * the sending network node's variable info. An instance made without a message returns only what
 * callers have assigned.
 */
using System;
using System.Xml.Serialization;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class CANMessageVariableInfo : BnObject, ICanMessageVariableInfo, IMessageVariableInfoInternal
	{
		#region Private Data Members
		/// <summary>
		/// True only when the message-taking constructor ran; every lazy getter checks it, so an
		/// instance built without a message never attempts a lookup.
		/// </summary>
		private bool intializedViaCanmm;
		#region IVariablePathsInfo
		private DSRTIMessage message;
		private Direction messageDirection;
		/// <summary>
		/// Cache fields behind the lazy properties; null means "not resolved", so a getter whose
		/// lookup yields null repeats the lookup on every later read.
		/// </summary>
		private IVariable en, crcSw, crcAlg, crcDyCnt, crcDyAlg, tout, msgLen, msgLenDynVal, msgLenDynCd;
		#endregion

		#region RawBytes
		private IVariablePaths rawBytes;
		#endregion

		#region Human Readable Variables
		private IVariable time, deltaTime, crc, messageStatus, messageEcuEnable, cyclic, preCrc, postCrc, cycleTime, delay, kout, baseTime, adjustPrio;
		private IVariable id, format, switchMember, idSwitch, stdId, adjustPrioSwitch, ps, sa, da, dppf, pgn, snidx, dnidx, var, uTime, uTimeNum, cEn, counter, prio, error = null;
		#endregion

		#endregion

		#region Message Variable Paths
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Parent Object</param>
		/// <param name="message">Message</param>
		public CANMessageVariableInfo(IBnObject parent, DSRTIMessage message, Direction messageDirection) : base(parent)
		{
			this.message = message;
			this.messageDirection = messageDirection;
			// Turns on lazy resolution for all getters; the helpers later read the message and
			// direction stored just above.
			this.intializedViaCanmm = true;
		}

		/// <summary>
		/// Message-less variant: intializedViaCanmm stays false and message stays null, so each
		/// property is null until a setter fills it.
		/// </summary>
		public CANMessageVariableInfo(IBnObject parent, Direction messageDirection) : base(parent)
		{
			this.messageDirection = messageDirection;
		}

		/// <see cref="IMessageVariablePathsInfo.En"/>
		public IVariable En
		{
			get
			{
				// Unlike the plain lookups, En goes through GetMsgEnableDetails, so the resolved
				// variable also receives the key name MsgEn.
				if (this.en == null && intializedViaCanmm)
				{
					this.en = GetMsgEnableDetails();
				}
				return this.en;
			}
			// Assigning null clears the cache, so the next read on a message-backed instance
			// resolves the variable again; this holds for every property below with the same
			// pattern.
			set
			{
				this.en = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.Error"/>
		public IVariable Error
		{
			get
			{
				if (this.error == null && intializedViaCanmm)
				{
					this.error = GetMsgVariableInfo(MessageVarNames.Err.ToString());
				}
				return this.error;
			}
			set
			{
				this.error = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.CRCSw"/>
		public IVariable CRCSw
		{
			get
			{
				if (this.crcSw == null && intializedViaCanmm)
				{
					this.crcSw = GetMsgVariableInfo(MessageVarNames.CRCSw.ToString());
				}
				return this.crcSw;
			}
			set
			{
				this.crcSw = value;
			}
		}
		/// <see cref="IMessageVariablePathsInfo.CRCAlg"/>
		public IVariable CRCAlg
		{
			get
			{
				if (this.crcAlg == null && intializedViaCanmm)
				{
					this.crcAlg = GetMsgVariableInfo(MessageVarNames.CRCAlg.ToString());
				}
				return this.crcAlg;
			}
			set
			{
				this.crcAlg = value;
			}
		}
		/// <see cref="IMessageVariablePathsInfo.CRCDyCnt"/>
		public IVariable CRCDyCnt
		{
			get
			{
				if (this.crcDyCnt == null && intializedViaCanmm)
				{
					this.crcDyCnt = GetMsgVariableInfo(MessageVarNames.CRCDyCnt.ToString());
				}
				return this.crcDyCnt;
			}
			set
			{
				this.crcDyCnt = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.CRCDyAlg"/>
		public IVariable CRCDyAlg
		{
			get
			{
				if (this.crcDyAlg == null && intializedViaCanmm)
				{
					this.crcDyAlg = GetMsgVariableInfo(MessageVarNames.CRCDyAlg.ToString());
				}
				return this.crcDyAlg;
			}
			set
			{
				this.crcDyAlg = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.Tout"/>
		public IVariable Tout
		{
			get
			{
				if (this.tout == null && intializedViaCanmm)
				{
					this.tout = GetMsgVariableInfo(MessageVarNames.Tout.ToString());
				}
				return this.tout;
			}
			set
			{
				this.tout = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.MsgLen"/>
		public IVariable MsgLen
		{ 
			get 
			{
				if (this.msgLen == null && intializedViaCanmm)
				{
					// The generic name depends on direction: Tx looks up MsgLen, while Rx (or any
					// other direction) looks up Len. For a direction other than Tx or Rx,
					// GetMsgVariableInfo finds no table and yields null anyway.
					this.msgLen = GetMsgVariableInfo(this.messageDirection == Direction.Tx ? MessageVarNames.MsgLen.ToString() : MessageVarNames.Len.ToString());
				}
				return this.msgLen; 
			} 
			set
			{
				this.msgLen = value;
			} 
		}
		
		/// <see cref="IMessageVariablePathsInfo.MsgLenDynVal"/>
		public IVariable MsgLenDynVal
		{
			get
			{
				if (this.msgLenDynVal == null && intializedViaCanmm)
				{
					this.msgLenDynVal = GetMsgVariableInfo(MessageVarNames.MsgLenDynVal.ToString());
				}
				return this.msgLenDynVal;
			}
			set
			{
				this.msgLenDynVal = value;
			}
		}
		
		/// <see cref="IMessageVariablePathsInfo.MsgLenDynCd"/>
		public IVariable MsgLenDynCd
		{
			get
			{
				if (this.msgLenDynCd == null && intializedViaCanmm)
				{
					this.msgLenDynCd = GetMsgVariableInfo(MessageVarNames.MsgLenDynCd.ToString());
				}
				return this.msgLenDynCd;
			}
			set
			{
				this.msgLenDynCd = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.Switch"/>
		public IVariable Switch
		{
			get
			{
				// Resolved from TXSettings.EditRawData regardless of messageDirection, so an Rx
				// instance still gets a switch if the message's TX side has an active one.
				if (this.switchMember == null && intializedViaCanmm)
				{
					this.switchMember = GetRawSwitch();
				}
				return this.switchMember;
			}
			set
			{
				this.switchMember = value;
			}
		}

		/// <summary>
		/// Gets & Sets raw bytes
		/// </summary>
		public IVariablePaths RawBytes
		{
			get
			{
				// Yields a collection with one variable per byte-map entry rather than a single
				// variable; null when raw data is inactive or the byte map is empty.
				if (this.rawBytes == null && intializedViaCanmm)
				{
					this.rawBytes = GetRawBytes();
				}
				return this.rawBytes;
			}
			set
			{
				this.rawBytes = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.Time"/>
		public IVariable Time
		{
			get
			{
				if (this.time == null && intializedViaCanmm)
				{
					this.time = GetMsgVariableInfo(MessageVarNames.Time.ToString());
				}
				return this.time;
			}
			set
			{
				this.time = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.DeltaTime"/>
		public IVariable DeltaTime
		{
			get
			{
				if (this.deltaTime == null && intializedViaCanmm)
				{
					this.deltaTime = GetMsgVariableInfo(MessageVarNames.DeltaTime.ToString());
				}
				return this.deltaTime;
			}
			set
			{
				this.deltaTime = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.CRC"/>
		public IVariable CRC
		{
			get
			{
				if (this.crc == null && intializedViaCanmm)
				{
					this.crc = GetMsgVariableInfo(MessageVarNames.CRC.ToString());
				}
				return this.crc;
			}
			set
			{
				this.crc = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.MessageStatus"/>
		public IVariable MessageStatus
		{
			get
			{
				if (this.messageStatus == null && intializedViaCanmm)
				{
					this.messageStatus = GetMsgVariableInfo(MessageVarNames.Status.ToString());
				}
				return this.messageStatus;
			}
			set 
			{
				this.messageStatus = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.MessageECUEnable"/>
		public IVariable MessageECUEnable
		{
			get
			{
				if (this.messageEcuEnable == null && intializedViaCanmm)
				{
					// Not read from the message's own generics: it comes from the ECU that sends
					// the message, so it stays null unless this object's parent is a message that
					// itself has a parent and a resolvable sending node.
					this.messageEcuEnable = GetMsgEcuEnableDetails();
				}
				return this.messageEcuEnable;
			}
			set
			{
				this.messageEcuEnable = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.Cyclic"/>
		public IVariable Cyclic
		{
			get
			{
				if (this.cyclic == null && intializedViaCanmm)
				{
					this.cyclic = GetMsgVariableInfo(MessageVarNames.Cyclic.ToString());
				}
				return this.cyclic;
			}
			set
			{
				this.cyclic = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.CCPreCRC"/>
		public IVariable CCPreCRC
		{
			get
			{
				if (this.preCrc == null && intializedViaCanmm)
				{
					// Lookup keys are not always the property names: CCp here, CCa for CCPostCRC,
					// BTime for BaseTime, Status for MessageStatus and AdjustPrioSw for
					// AdjustPrioSwitch. Renaming a property does not change which generic it
					// reads.
					this.preCrc = GetMsgVariableInfo(MessageVarNames.CCp.ToString());
				}
				return this.preCrc;
			}
			set
			{
				this.preCrc = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.CCPostCRC"/>
		public IVariable CCPostCRC
		{
			get
			{
				if (this.postCrc == null && intializedViaCanmm)
				{
					this.postCrc = GetMsgVariableInfo(MessageVarNames.CCa.ToString());
				}
				return this.postCrc;
			}
			set
			{
				this.postCrc = value;
			}
		}
		
		/// <see cref="IMessageVariablePathsInfo.CycleTime"/>
		public IVariable CycleTime
		{
			get
			{
				if (this.cycleTime == null && intializedViaCanmm)
				{
					this.cycleTime = GetMsgVariableInfo(MessageVarNames.CycleTime.ToString());
				}
				return this.cycleTime;
			}
			set
			{
				this.cycleTime = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.Delay"/>
		public IVariable Delay
		{
			get
			{
				if (this.delay == null && intializedViaCanmm)
				{
					this.delay = GetMsgVariableInfo(MessageVarNames.Delay.ToString());
				}
				return this.delay;
			}
			set
			{
				this.delay = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.Kout"/>
		public IVariable Kout
		{
			get
			{
				if (this.kout == null && intializedViaCanmm)
				{
					this.kout = GetMsgVariableInfo(MessageVarNames.Kout.ToString());
				}
				return this.kout;
			}
			set
			{
				this.kout = value;
			}
		}

		/// <see cref="IMessageVariablePathsInfo.BaseTime"/>
		public IVariable BaseTime
		{
			get
			{
				if (this.baseTime == null && intializedViaCanmm)
				{
					this.baseTime = GetMsgVariableInfo(MessageVarNames.BTime.ToString());
				}
				return this.baseTime;
			}
			set
			{
				this.baseTime = value;
			}
		}

		/// <summary>
		/// Gets & Sets AdjustPrio
		/// </summary>
		public IVariable AdjustPrio
		{
			get 
			{
				if (this.adjustPrio == null && intializedViaCanmm)
				{
					this.adjustPrio = GetMsgVariableInfo(MessageVarNames.AdjustPrio.ToString());
				}
				return this.adjustPrio; 
			}
			set
			{
				this.adjustPrio = value;
			}
		}

		/// <see cref="ICanMessageVariablePathInfo.ID"/>
		public IVariable ID
		{
			get
			{
				if (this.id == null && intializedViaCanmm)
				{
					this.id = GetMsgVariableInfo(MessageVarNames.ID.ToString());
				}
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		
		/// <see cref="ICanMessageVariablePathInfo.IDFormat"/>
		public IVariable IDFormat
		{
			get
			{
				if (this.format == null && intializedViaCanmm)
				{
					this.format = GetMsgVariableInfo(MessageVarNames.IDFormat.ToString());
				}
				return this.format;
			}
			set
			{
				this.format = value;
			}
		}

		/// <see cref="ICanMessageVariablePathInfo.IDSwitch"/>
		public IVariable IDSwitch
		{
			get
			{
				if (this.idSwitch == null && intializedViaCanmm)
				{
					this.idSwitch = GetMsgVariableInfo(MessageVarNames.IDSwitch.ToString());
				}
				return this.idSwitch;
			}
			set
			{
				this.idSwitch = value;
			}
		}

		/// <see cref="ICanMessageVariablePathInfo.StdID"/>
		public IVariable StdID
		{
			get
			{
				if (this.stdId == null && intializedViaCanmm)
				{
					this.stdId = GetMsgVariableInfo(MessageVarNames.StdID.ToString());
				}
				return this.stdId;
			}
			set
			{
				this.stdId = value;
			}
		}

		/// <summary>
		/// Gets & Sets AdjustPrioSwitch
		/// </summary>
		public IVariable AdjustPrioSwitch
		{
			get 
			{
				if (this.adjustPrioSwitch == null && intializedViaCanmm)
				{
					this.adjustPrioSwitch = GetMsgVariableInfo(MessageVarNames.AdjustPrioSw.ToString());
				}
				return this.adjustPrioSwitch; 
			}
			set
			{
				this.adjustPrioSwitch = value;
			}
		}

		/// <summary>
		/// Gets & Sets PS
		/// </summary>
		public IVariable PS
		{
			get 
			{
				if (this.ps == null && intializedViaCanmm)
				{
					this.ps = GetMsgVariableInfo(MessageVarNames.PS.ToString());
				}
				return this.ps; 
			}
			set
			{
				this.ps = value;
			}
		}

		/// <summary>
		/// Gets & Sets SA
		/// </summary>
		public IVariable SA
		{
			get 
			{
				if (this.sa == null && intializedViaCanmm)
				{
					this.sa = GetMsgVariableInfo(MessageVarNames.SA.ToString());
				}
				return this.sa; 
			}
			set
			{
				this.sa = value;
			}
		}

		/// <summary>
		/// Gets & Sets DA
		/// </summary>
		public IVariable DA
		{
			get 
			{
				if (this.da == null && intializedViaCanmm)
				{
					this.da = GetMsgVariableInfo(MessageVarNames.DA.ToString());
				}
				return this.da; 
			}
			set
			{
				this.da = value;
			}
		}

		/// <summary>
		/// Gets & Sets DPPF
		/// </summary>
		public IVariable DPPF
		{
			get 
			{
				if (this.dppf == null && intializedViaCanmm)
				{
					this.dppf = GetMsgVariableInfo(MessageVarNames.DPPF.ToString());
				}
				return this.dppf; 
			}
			set
			{
				this.dppf = value;
			}
		}

		/// <summary>
		/// Gets & Sets PGN
		/// </summary>
		public IVariable PGN
		{
			get 
			{
				if (this.pgn == null && intializedViaCanmm)
				{
					this.pgn = GetMsgVariableInfo(MessageVarNames.PGN.ToString());
				}
				return this.pgn; 
			}
			set
			{
				this.pgn = value;
			}
		}

		/// <summary>
		/// Gets & Sets SNIDX
		/// </summary>
		public IVariable SNIDX
		{
			get 
			{
				if (this.snidx == null && intializedViaCanmm)
				{
					this.snidx = GetMsgVariableInfo(MessageVarNames.SNIDX.ToString());
				}
				return this.snidx; 
			}
			set
			{
				this.snidx = value;
			}
		}

		/// <summary>
		/// Gets & Sets DNIDX
		/// </summary>
		public IVariable DNIDX
		{
			get 
			{
				if (this.dnidx == null && intializedViaCanmm)
				{
					this.dnidx = GetMsgVariableInfo(MessageVarNames.DNIDX.ToString());
				}
				return this.dnidx; 
			}
			set
			{
				this.dnidx = value;
			}
		}

		/// <summary>
		/// Gets & Sets Var 
		/// </summary>
		public IVariable Var
		{
			get 
			{
				if (this.var == null && intializedViaCanmm)
				{
					// Reads the VarsSw generic, not one named Var.
					this.var = GetMsgVariableInfo(MessageVarNames.VarsSw.ToString());
				}
				return this.var; 
			}
			set
			{
				this.var = value;
			}
		}

		/// <summary>
		/// Gets & Sets UTime
		/// </summary>
		public IVariable UTime
		{
			get 
			{
				if (this.uTime == null && intializedViaCanmm)
				{
					this.uTime = GetMsgVariableInfo(MessageVarNames.UTime.ToString());
				}
				return this.uTime; 
			}
			set
			{
				this.uTime = value;
			}
		}

		/// <summary>
		/// Gets & Sets UTimeNum
		/// </summary>
		public IVariable UTimeNum
		{
			get 
			{
				if (this.uTimeNum == null && intializedViaCanmm)
				{
					this.uTimeNum = GetMsgVariableInfo(MessageVarNames.UTimeNum.ToString());
				}
				return this.uTimeNum; 
			}
			set
			{
				this.uTimeNum = value;
			}
		}

		/// <summary>
		/// Gets & Sets CEn
		/// </summary>
		public IVariable CEn
		{
			get 
			{
				if (this.cEn == null && intializedViaCanmm)
				{
					this.cEn = GetMsgVariableInfo(MessageVarNames.CEn.ToString());
				}
				return this.cEn; 
			}
			set
			{
				this.cEn = value;
			}
		}

		/// <summary>
		/// Gets & Sets Counter
		/// </summary>
		public IVariable Counter
		{
			get 
			{
				if (this.counter == null && intializedViaCanmm)
				{
					// Counter reads the Cnt generic; the separate Cnt property below is not linked
					// to it.
					this.counter = GetMsgVariableInfo(MessageVarNames.Cnt.ToString());
				}
				return this.counter; 
			}
			set
			{
				this.counter = value;
			}
		}

		/// <summary>
		/// Gets & Sets Prio
		/// </summary>
		public IVariable Prio
		{
			get 
			{
				if (this.prio == null && intializedViaCanmm)
				{
					this.prio = GetMsgVariableInfo(MessageVarNames.Prio.ToString());
				}
				return this.prio; 
			}
			set
			{
				this.prio = value;
			}
		}

		/// <summary>
		/// Gets & Sets Cnt
		/// </summary>
		public IVariable Cnt
		{
			// Plain auto-property with no lazy lookup, so it stays null unless assigned, even when
			// the message holds a Cnt generic (that one is exposed through Counter).
			get;
			set;
		}

		#region Private Helpers
		/// <summary>
		/// Builds an IVariable from the named generic template in the TX or RX settings chosen by
		/// messageDirection. It returns null when there is no message, when the settings or
		/// Generics table is missing, or when the indexer gives null. Example: for a Tx message and
		/// the name CRC, TXSettings.Generics["CRC"] is read; its DisplayName names the new
		/// Variable, its Name becomes the variable name, and FQVariableName becomes TrcPath only
		/// when TRCVarName is non-empty.
		/// </summary>
		private IVariable GetMsgVariableInfo(string msgVarName)
		{
			IVariable variable = null;
			DSRTIGenericVariableTemplate msgVarTRC = null;
			if (this.message != null)
			{
				if (this.messageDirection == Direction.Tx)
				{
					if (this.message.TXSettings != null && this.message.TXSettings.Generics != null)
					{
						msgVarTRC = this.message.TXSettings.Generics[msgVarName];
					}
				}
				else if (this.messageDirection == Direction.Rx)
				{
					if (this.message.RXSettings != null && this.message.RXSettings.Generics != null)
					{
						msgVarTRC = this.message.RXSettings.Generics[msgVarName];
					}
				}
				if (msgVarTRC != null)
				{
					// The variable is parented to this object's Parent rather than to this object,
					// unlike the raw byte variables built in GetRawBytes.
					variable = new Variable(msgVarTRC.DisplayName, this.Parent);
					// The check is on TRCVarName but the copied value is FQVariableName; a
					// template with an empty TRCVarName leaves TrcPath unset.
					if (!string.IsNullOrEmpty(msgVarTRC.TRCVarName))
					{
						variable.TrcPath = msgVarTRC.FQVariableName;
					}
					variable.Name = msgVarTRC.Name;					
					// An empty Type leaves the variable's Type as the Variable constructor set it
					// instead of overwriting it with an empty string.
					if(!string.IsNullOrEmpty(msgVarTRC.Type))
					{
						variable.Type = msgVarTRC.Type;
					}
				}
			}
			return variable;
		}

		/// <summary>
		/// Creates the switch variable only when TXSettings.EditRawData.Switch exists and its
		/// IsActive is exactly "ON". This test is case-sensitive, whereas the raw-data checks below
		/// ignore case, so "on" passes those but not this one. The variable is always named RawSw
		/// and takes its DisplayName and TrcPath from the switch template.
		/// </summary>
		private IVariable GetRawSwitch()
		{
			IVariable switchMem = null;
			if (this.message != null && this.message.TXSettings != null && this.message.TXSettings.EditRawData != null)
			{
				DSRTIMessageVariable switchTRC = this.message.TXSettings.EditRawData.Switch;
				if (switchTRC != null && switchTRC.IsActive == "ON")
				{
                    switchMem = new Variable(switchTRC.DisplayName, this.Parent)
                    {
						TrcPath = switchTRC.FQVariableName,
						DisplayName = switchTRC.DisplayName,
						Name = "RawSw"
					};
				}
			}
			return switchMem;
		}

		/// <summary>
		/// Picks the byte map by direction: Rx uses RXSettings.RawDataSettings.RawDataTRC.ByteMap
		/// once IsRXSettingsValid passes, and Tx uses
		/// TXSettings.EditRawData.RawDataSettings.ByteMap once IsTXSettingsValid passes. Each entry
		/// becomes one Variable, in order, with TrcPath always copied from FQVariableName. Example:
		/// a map of 8 entries yields a VariablePaths of 8 variables, while a null or zero-length
		/// map yields null rather than an empty collection.
		/// </summary>
		private IVariablePaths GetRawBytes()
		{
			DSRTIRawDataByteMap[] rawData = null;
			IVariablePaths rawBytes = null;
			if (this.messageDirection == Direction.Rx && IsRXSettingsValid())
			{
				rawData = this.message.RXSettings.RawDataSettings.RawDataTRC.ByteMap;
			}
			else if (this.messageDirection == Direction.Tx && IsTXSettingsValid())
			{
				rawData = this.message.TXSettings.EditRawData.RawDataSettings.ByteMap;
			}
			if (rawData != null && rawData.Length > 0)
			{
				// Here the collection and each byte variable are parented to this object, not to
				// Parent as in GetMsgVariableInfo.
				rawBytes = new VariablePaths(this);
				foreach (DSRTIRawDataByteMap datum in rawData)
				{
					IVariable var = new Variable(datum.DisplayName, this);
					var.TrcPath = datum.FQVariableName;
					if(!string.IsNullOrEmpty(datum.Type))
					{
						var.Type = datum.Type;
					}
					(rawBytes as VariablePaths).Add(var);
				}
			}
			return rawBytes;
		}

		/// <summary>
		/// Case-insensitive "ON" check; the second alternative is evaluated when the RX raw data
		/// settings are present but inactive.
		/// </summary>
		private bool IsRXSettingsValid()
		{
			// IsRDDValid inspects TXSettings.RawDataDisplay, so the message's TX display flag can
			// enable reading the RX raw bytes.
			return this.message != null && this.message.RXSettings != null && this.message.RXSettings.RawDataSettings != null &&
					(String.Compare(this.message.RXSettings.RawDataSettings.IsActive, "ON", true) == 0 || IsRDDValid());
		}
		private bool IsTXSettingsValid()
		{
			// message is checked before IsERDValid runs, because that helper dereferences message
			// without testing it.
			return this.message != null && this.message.TXSettings != null && IsERDValid();
		}
		/// <summary>
		/// Both EditRawData and its RawDataSettings must be present and active.
		/// </summary>
		private bool IsERDValid()
		{
			return (this.message.TXSettings != null && this.message.TXSettings.EditRawData != null &&
					string.Compare(this.message.TXSettings.EditRawData.IsActive, "ON", true) == 0 &&
                    this.message.TXSettings.EditRawData.RawDataSettings != null &&
                    string.Compare(this.message.TXSettings.EditRawData.RawDataSettings.IsActive, "ON", true) == 0);
		}
		/// <summary>
		/// Dereferences message directly, relying on IsRXSettingsValid having checked it for null
		/// first; true only when TXSettings.RawDataDisplay exists and is active, ignoring case.
		/// </summary>
		private bool IsRDDValid()
		{
			return (this.message.TXSettings != null && this.message.TXSettings.RawDataDisplay != null &&
					string.Compare(this.message.TXSettings.RawDataDisplay.IsActive, "ON", true) == 0);
		}

		/// <summary>
		/// Casts Parent to IMessage and asks ConfigurationHelper for the sending network node; the
		/// result is that node's VariableInfo.ECUEnable, shared with the node rather than built
		/// here. Returns null when Parent is not an IMessage, the message has no parent, or no node
		/// is found.
		/// </summary>
		private IVariable GetMsgEcuEnableDetails()
		{
			IVariable variable = null;
			torneTec.BusNavigator.Data.Model.Bus.Interfaces.IMessage msg = this.Parent as torneTec.BusNavigator.Data.Model.Bus.Interfaces.IMessage;
			if (msg != null && msg.Parent != null)
			{
				torneTec.BusNavigator.Data.Model.Bus.Interfaces.INetworkNode node = ConfigurationHelper.GetSendingNetworkNode(msg);
				if (node != null)
				{
					variable = node.VariableInfo.ECUEnable;
				}
			}
			return variable;
		}

		/// <summary>
		/// Resolves the En generic like the other properties, then sets KeyName to MsgEn when the
		/// variable implements IVariableInternal. The ECU-level enable in
		/// CANNetworkNodeVariableInfo reads a generic of the same En name but never gets this key
		/// name.
		/// </summary>
		private IVariable GetMsgEnableDetails()
		{
			IVariable msgVarInfo = this.GetMsgVariableInfo(MessageVarNames.En.ToString());
			if(msgVarInfo != null)
			{
				IVariableInternal variableinternal = msgVarInfo as IVariableInternal;
				if(variableinternal != null)
				{
					variableinternal.KeyName = "MsgEn";
				}
			}
			return msgVarInfo;
		}

	
        #endregion
		#endregion

	}
}
