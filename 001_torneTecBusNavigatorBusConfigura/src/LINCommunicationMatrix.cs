/*
 * Represents one LIN communication matrix built from a single bus system variation under a LIN
 * controller. Construction sets defaults, then copies names, IDs and adjusted TRC paths from the
 * variation. It then creates one LINMessage per unique LPDU and one network node per listed node.
 * The active flag changes through the Active setter, which asks the bus configuration to activate
 * this matrix, through OnValueChanged, which matches a received variation value, and through
 * DeActivate. Each change notifies the bus configuration's object model events, and failures there
 * are reported to the error message service rather than thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Accessor;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Data.Model;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services;
using torneTec.BusNavigator.Services.ErrorService;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LINCommunicationMatrix : BnObject, ICommunicationMatrix, IValueChangedReceiver, ICommunicationMatrixInternal
    {
        public LINCommunicationMatrix(object parent)
            : base(parent)
        {
            SourceDBCFile = string.Empty;
            Name = string.Empty;
            UniqueID = 0;
            GlobalEnable = false;
            GlobalEnableTX = false;
            DatabaseID = 0;
            VariationValue = 0;
            IsGatewayEnabled = false;
            LastCreated = string.Empty;
            CommunicationMatrixCRC = null;
            TRCPrefixGlobalPath = string.Empty;
            NetworkNodes = new NetworkNodes(this);
            BusMessages = new Messages(this);
            J1939Setting = null;
            VariationPath = string.Empty;
            TRCSWPath = string.Empty;
            TRCPath = string.Empty;
            ID = 0;
            VariableInfo = null;
        }

        public LINCommunicationMatrix(object parent, BusSystemVariation variationDetails, BusSystemVariationSwitch variationSwitch)
            : this(parent)
        {
            Init(variationDetails, variationSwitch);
        }

        #region ICommunicationMatrix Members

        public string SourceDBCFile { get; set; }

        public string Name { get; set; }

        public int UniqueID { get; set; }

        public bool GlobalEnable { get; set; }

        public bool GlobalEnableTX { get; set; }

        public int DatabaseID { get; set; }

        public int VariationValue { get; set; }

        public bool IsGatewayEnabled { get; set; }

        public string LastCreated { get; set; }

        public ArrayList CommunicationMatrixCRC { get; private set; }

        public string TRCPrefixGlobalPath { get; set; }

        public INetworkNodes NetworkNodes { get; set; }

        public IMessages BusMessages { get; set; }

        public ICommunicationMatrixSettings CommunicationMatrixSettings { get; set; }

        public string J1939Setting { get; set; }

        public string VariationPath { get; private set; }

        public string TRCSWPath { get; set; }

        public string TRCPath { get; set; }

        public int ID { get; private set; }

        public IMatrixVariableInfo VariableInfo { get; set; }

        private bool active = false;

        /// <summary>
        /// Turning on only takes effect when a bus configuration is found and its ActivateMatrix
        /// accepts this matrix; otherwise the flag stays false and no event fires. Turning off
        /// always succeeds, and assigning the current value does nothing.
        /// </summary>
        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                if (active != value)
                {
                    if (value)
                    {
                        if (ConfigurationHelper.GetBusConfiguration(this) is IBusConfigurationInternal busConfig && busConfig.ActivateMatrix(this))
                        {
                            active = true;
                            RaiseActiveStatusChanged();
                        }
                    }
                    else
                    {
                        active = false;
                        RaiseActiveStatusChanged();
                    }
                }
            }
        }

        #endregion ICommunicationMatrix Members

        #region ILocatable Members

        public object GenerateView()
        {
            return null;
        }

        public object GenerateErrorStatusView()
        {
            return null;
        }

        #endregion ILocatable Members

        #region IValueChangedReceiver Members

        /// <summary>
        /// Sets the flag directly from the received value without going through ActivateMatrix.
        /// With VariationValue 3, a value of 3 activates the matrix and any other value deactivates
        /// it. Both sides are converted to byte before comparing, and the event fires only when the
        /// flag actually changes.
        /// </summary>
        public void OnValueChanged(object value, string variablePath)
        {
            bool isMatchWithTRCValue = false;
            if (Convert.ToByte(((ICommunicationMatrix)this).VariationValue) == Convert.ToByte(value))
            {
                isMatchWithTRCValue = true;
            }
            if (active != isMatchWithTRCValue)
            {
                active = isMatchWithTRCValue;
                RaiseActiveStatusChanged();
            }
        }

        #endregion IValueChangedReceiver Members

        public void SetRTICANMMBlockVariationValue(int variationValue)
        {
        }

        /// <summary>
        /// Unlike the Active setter, this raises the event even when the matrix was already
        /// inactive.
        /// </summary>
        public void DeActivate()
        {
            active = false;
            RaiseActiveStatusChanged();
        }

        private void Init(BusSystemVariation variationDetails, BusSystemVariationSwitch variationSwitch)
        {
            // The parent must be an IController. LINController sets its UniqueID before creating
            // its matrices, so the value copied here is the controller's.
            UniqueID = ((IController)Parent).UniqueID;
            SourceDBCFile = GetSourceDBCName(variationDetails);
            Name = variationDetails.BusName;
            // The variation ID is parsed with invariant culture, and the same number serves as
            // VariationValue, DatabaseID and ID; for ID "2" all three become 2.
            VariationValue = Convert.ToInt32(variationDetails.ID, System.Globalization.NumberFormatInfo.InvariantInfo);
            LastCreated = variationDetails.LastCreatedDateTime;
            DatabaseID = Convert.ToInt32(variationDetails.ID, System.Globalization.NumberFormatInfo.InvariantInfo);
            ID = Convert.ToInt32(variationDetails.ID, System.Globalization.NumberFormatInfo.InvariantInfo);
            TRCSWPath = ConfigurationHelper.AdjustTRCPath(variationSwitch.Switch.TrcFileHierarchy, this);
            TRCPath = ConfigurationHelper.AdjustTRCPath(variationSwitch.Variation.TrcFileHierarchy, this);
            VariationPath = ConfigurationHelper.AdjustTRCPath(variationSwitch.ActiveVariation.TrcFileHierarchy, this);
            VariableInfo = new LINMatrixVariableInfo(this, variationSwitch);
            // Messages are filled before network nodes. LINChannel resolves its alias messages by
            // name from this matrix's BusMessages.
            PopulateMessages(variationDetails);
            PopulateNetworkNodes(variationDetails);
        }

        private void PopulateNetworkNodes(BusSystemVariation variationDetails)
        {
            foreach (BusSystemNetworkNode busSystemNetworkNode in variationDetails.NetworkNodes.NetworkNodeList)
            {
                ((NetworkNodes)NetworkNodes).Add(new LINNetworkNode(this, busSystemNetworkNode));
            }
        }

        private void PopulateMessages(BusSystemVariation variationDetails)
        {
            // get LPDU list of current variation
            // Dictionary key name RX or TX LPDU name,
            foreach (KeyValuePair<string, UniqueLPDUs> keyValuePair in variationDetails.GetVariationUniqueLPDUs())
            {
                // Each unique LPDU entry yields one message carrying both its TX and RX LPDU,
                // marked as having its ECU present.
                IMessage message = new LINMessage(this, keyValuePair.Value.TxLPDU, keyValuePair.Value.RxLPDU);

                ((ILINMessageInternal)message).IsECUPresent = true;

                BusMessages.Add(message);
            }
        }

        private void RaiseActiveStatusChanged()
        {
            try
            {
                // Any exception here, including a missing IBusConfigurationInternal ancestor, is
                // caught and reported, so the active flag keeps its new value either way.
                this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new ObjectModelEventHandlerArgs(this, null));
            }
            catch (Exception ex)
            {
                var errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
                errorMessageService.SetStackTraceMessage(string.Format(Properties.Resources.AnErrorOccurredWhileChangingTheActiveStatus, ex));
            }
        }

        /// <summary>
        /// Keeps only the part after the last backslash: "dir\sub\body.ldf" becomes "body.ldf", and
        /// a name without a backslash is returned unchanged. If the name is null, the failure is
        /// caught and reported and null is returned.
        /// </summary>
        private string GetSourceDBCName(BusSystemVariation variationDetails)
        {
            string sourceDBC = variationDetails.DatabaseName;
            try
            {
                int sourceDBCindex = variationDetails.DatabaseName.LastIndexOf("\\");
                if (sourceDBCindex > -1)
                {
                    sourceDBC = variationDetails.DatabaseName.Substring(sourceDBCindex + 1);
                }
            }
            catch
            {
                var errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
                errorMessageService.SetStackTraceMessage(Properties.Resources.AnErrorOccurredWhileRetrievingTheDatabaseName);
            }
            return sourceDBC;
        }

        /// <summary>
        /// Formats as the name followed by the source file in brackets, for example "Bus1
        /// [body.ldf]".
        /// </summary>
        public override string ToString()
        {
            return $"{Name} [{SourceDBCFile}]";
        }
    }
}
