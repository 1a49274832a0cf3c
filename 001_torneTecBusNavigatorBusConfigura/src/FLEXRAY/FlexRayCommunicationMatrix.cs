/*
 * Represents a FlexRay communication matrix built from a bus system description. The constructor
 * that takes the bus system names the matrix after its short name and adds one network node per
 * ECU of the first variation. It also records that variation's communication matrix file as
 * SourceDBCFile. View generation and consumer location are handed to the nearest parent
 * implementing IBusConfigurationInternal and do nothing when there is none. Value change
 * notifications and variation values are not supported and throw.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Internal;
using System;
using System.Collections;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Provides methods to manipulate FlexRayCommunicationMatrix
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FlexRayCommunicationMatrix : BnNamedObject, ICommunicationMatrix, IValueChangedReceiver, ICommunicationMatrixInternal, ILocatable
    {
        /// <summary>
        /// Gives every setting a fixed default: global enable and TX enable on, gateway off,
        /// numeric IDs zero and text paths empty rather than null.
        /// </summary>
        public FlexRayCommunicationMatrix(object parent, string name)
            : base(name, parent)
        {
            UniqueID = 0;
            VariableInfo = null;
            VariationValue = 0;
            BusMessages = new Messages(this);
            GlobalEnable = true;
            GlobalEnableTX = true;
            IsGatewayEnabled = false;
            LastCreated = string.Empty;
            NetworkNodes = new NetworkNodes(this);
            StatusLayoutName = string.Empty;
            VariationPath = string.Empty;
            TRCSWPath = string.Empty;
            TRCPath = string.Empty;
            ID = 0;
            CommunicationMatrixCRC = null;
            TRCPrefixGlobalPath = string.Empty;
            J1939Setting = string.Empty;
            DatabaseID = 0;
        }

        /// <summary>
        /// Chains to the default constructor first so NetworkNodes exists before InitMembers fills
        /// it.
        /// </summary>
        public FlexRayCommunicationMatrix(object parent, BUSSYSTEMTYPE bussystemtype)
            : this(parent, string.Empty)
        {
            InitMembers(bussystemtype);
        }
        private void InitMembers(BUSSYSTEMTYPE bussystemtype)
        {
            Name = bussystemtype.SHORTNAME;
            #region Initializing NetworkNodes collection
            // Only the first variation is read; a bus system without variations or without ECUs
            // yields no nodes.
            if (bussystemtype.VARIATIONS != null && bussystemtype.VARIATIONS.VARIATION != null && bussystemtype.VARIATIONS.VARIATION.Count > 0)
            {
                if (bussystemtype.VARIATIONS.VARIATION[0].ELEMENTS != null && bussystemtype.VARIATIONS.VARIATION[0].ELEMENTS.ECUS != null)
                {
                    foreach (ECUTYPE ecu in bussystemtype.VARIATIONS.VARIATION[0].ELEMENTS.ECUS)
                    {
                        // Nodes are added in the order the ECUs appear in the first variation.
                        var networkNode = new FlexRayNetworkNode(this, bussystemtype, bussystemtype.VARIATIONS.VARIATION[0], ecu);
                        ((NetworkNodes)NetworkNodes).Add(networkNode);
                    }
                }
            }
            #endregion

            // Set the SourceDBCFile ... used for cluster
            if (bussystemtype.VARIATIONS != null && bussystemtype.VARIATIONS.VARIATION != null && bussystemtype.VARIATIONS.VARIATION.Count > 0)
            {
                var variationinfo = bussystemtype.VARIATIONS.VARIATION[0].VARIATIONINFO;
                // When the variation info or the file info is absent, SourceDBCFile keeps its
                // previous value, which is null for a new instance.
                if (variationinfo != null)
                {
                    var commatrixfile = variationinfo.COMMATRIXFILEINFO;
                    if (commatrixfile != null)
                    {
                        SourceDBCFile = commatrixfile.COMMATRIXFILENAME;
                    }
                }
            }
        }
        public string SourceDBCFile { get; set; }
        public bool Active { get; set; }
        public int UniqueID { get; set; }
        public IMatrixVariableInfo VariableInfo { get; set; }
        public int VariationValue { get; set; }
        public IMessages BusMessages { get; set; }
        public bool GlobalEnable { get; set; }
        public bool GlobalEnableTX { get; set; }
        public bool IsGatewayEnabled { get; set; }
        public string LastCreated { get; set; }
        public INetworkNodes NetworkNodes { get; set; }
        public string StatusLayoutName { get; set; }
        public string VariationPath { get; set; }
        public string TRCSWPath { get; set; }
        public string TRCPath { get; set; }
        public int ID { get; set; }
        public ArrayList CommunicationMatrixCRC { get; set; }
        public string TRCPrefixGlobalPath { get; set; }
        public ICommunicationMatrixSettings CommunicationMatrixSettings { get; set; }
        public string J1939Setting { get; set; }
        public int DatabaseID { get; set; }
        public object DecodingDataBase { get; set; }
        /// <summary>
        /// Neither constructor assigns ClusterParameters, so it is null until a caller sets it.
        /// </summary>
        public FlexRayClusterParameters ClusterParameters { get; set; }

        #region ICommunicationMatrix Members
        public void OnValueChanged(object value, string variablePath)
        {
            // Throws for every call, so this matrix cannot be driven through value-change
            // notifications.
            throw new NotSupportedException();
        }
        public object GenerateView()
        {
            var busConfig = this.GetParent<IBusConfigurationInternal>();
            // The null-conditional call returns null when no IBusConfigurationInternal parent is
            // found, so callers must handle a null view.
            return busConfig?.OnTxStatusViewVisibleChange(this, new EventArgs());
        }
        public object GenerateErrorStatusView()
        {
            var busConfig = this.GetParent<IBusConfigurationInternal>();
            return busConfig?.OnErrorStatusViewVisibleChange(this, new EventArgs());
        }
        public void LocateConsumer()
        {
            var busConfig = this.GetParent<IBusConfigurationInternal>();
            // Without a bus configuration parent the request is dropped without notice.
            busConfig?.OnLocateConsumer(this);
        }
        public void SetRTICANMMBlockVariationValue(int variationValue)
        {
            throw new NotSupportedException();
        }
        public void DeActivate()
        {
            // Only clears the Active flag; collections and settings stay as they are.
            this.Active = false;
        }
        #endregion
        #region ToString() override.
        public override string ToString()
        {
            // For Name Body and no source file this gives Body [], since concatenating null adds
            // nothing.
            return this.Name + " [" +  this.SourceDBCFile + "]";
        }
        #endregion
    }
}
