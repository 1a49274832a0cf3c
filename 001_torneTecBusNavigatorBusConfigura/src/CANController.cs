using torneTec.BusNavigator.Accessor;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal;
using System;
using System.Linq;
using torneTec.BusNavigator.Services.VCC;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// CAN controller contains all communication matrices.
    /// </summary>
    public class CANController : BnNamedObject, IController, IControllerInternal, ICanController, IBnUniqueIdentifier, ILoggerSupport, IReplaySupport, IMonitorSupport, IMonitoringFilterSupport
    {
        #region local variables
        /// <summary>
        /// string for TRC Switch Path.
        /// </summary>
        private string trcSwitchPath;
        /// <summary>
        /// string for TRC Path.
        /// </summary>
        private string trcPath;
        /// <summary>
        /// _canmmController field contains DSRTI CAN MM Control Board.
        /// </summary>
        private DSRTICANMMControllerSettings canmmController;
        /// <summary>
        /// Holds the setting-derived value; the IsCanFdEnabled getter may return a platform answer
        /// instead.
        /// </summary>
        private bool isCanFdEnabled = false;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CANController"/> class.
        /// </summary>
        /// <param name="parent">The CAN card.</param>
        /// <param name="name">The name.</param>
        public CANController(object parent, string name) : base(name, parent)
        {
            this.CommunicationMatrices = new CommunicationMatrices(this);
            this.Filters = new MonitoringFilters(this, new UserObjectRenamer());
            this.Identifier = name;
            this.Enabled = false;
            this.VariationEnabled = false;
            this.UniqueObjectIdentifier = null;
            this.Loggings = new Loggings(this, new UserObjectRenamer());
            this.Replays = new Replays(this, new UserObjectRenamer());
            this.Monitors = new Monitors(this, new UserObjectRenamer());
            this.UniqueID = 1;
            this.LastCreated = String.Empty;
            // Reset here so a controller built from a name alone reports no CAN FD until settings
            // say otherwise.
            this.IsCanFdEnabled = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CANController"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="rtiCANMMControllerSettings">The RTI CAN MM controller settings.</param>
        public CANController(object parent, DSRTICANMMControllerSettings rtiCANMMControllerSettings)
            : this(parent, rtiCANMMControllerSettings.Name)
        {
            this.canmmController = rtiCANMMControllerSettings;
            Initialize(rtiCANMMControllerSettings);
        }
        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Initializes the specified canmm contoller.
        /// </summary>
        /// <param name="canmmController">The canmm contoller.</param>
        private void Initialize(DSRTICANMMControllerSettings canmmController)
        {
            if (canmmController != null)
            {
                this.VariableInfo = new CANControllerVariableInfo(canmmController, this);
                // Reads VariationBlk only when present, as InitCommunicationMatrices does; both TRC
                // paths must be read before the matrices are created, because each matrix copies
                // them.
                if (canmmController.GenInfos != null && canmmController.GenInfos.VariationBlk != null)
                {
                    this.trcSwitchPath = canmmController.GenInfos.VariationBlk.TrcSW;
                    this.trcPath = canmmController.GenInfos.VariationBlk.Trc;
                }
                this.InitCommunicationMatrices(canmmController);
                this.InitCanUniqueId(canmmController);

                if (canmmController.GenInfos != null && canmmController.GenInfos.CANFDSupport != null)
                {
                    // Case-insensitive here, unlike the matrix gateway check, which needs exactly
                    // "ON".
                    this.IsCanFdEnabled = canmmController.GenInfos.CANFDSupport.Equals("ON", StringComparison.InvariantCultureIgnoreCase);
                }
            }
        }

        /// <summary>
        /// Inits the CAN unique id.
        /// </summary>
        /// <param name="canmmController">The canmm controller.</param>
        private void InitCanUniqueId(DSRTICANMMControllerSettings canmmController)
        {
            // The controller-level ID takes priority; otherwise the first main block's ID is used,
            // and if there is none the ID stays 1 from the base constructor.
            if (canmmController.GenInfos != null && canmmController.GenInfos.CANUniqueID_isSet)
            {
                this.UniqueID = canmmController.GenInfos.CANUniqueID;
            }
            else
            {
                if (canmmController.RTICANMMMainBlocks != null)
                {
                    if (canmmController.RTICANMMMainBlocks.Count > 0)
                    {
                        DSRTICANMMMainBlock block = canmmController.RTICANMMMainBlocks[0];
                        if (block.GenInfo != null)
                        {
                            this.UniqueID = block.GenInfo.CANUniqueID;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Initializes the communication matrices.
        /// </summary>
        /// <param name="canmmController">The canmm controller.</param>
        private void InitCommunicationMatrices(DSRTICANMMControllerSettings canmmController)
        {
            foreach (DSRTICANMMMainBlock msg in canmmController.RTICANMMMainBlocks)
            {
                ICommunicationMatrix matrix = new CANCommunicationMatrix(this, msg);
                // Matrices keep empty TRC paths when there is no variation block.
                if (canmmController.GenInfos != null && canmmController.GenInfos.VariationBlk != null)
                {
                    (matrix as ICommunicationMatrixInternal).TRCSWPath = trcSwitchPath;
                    (matrix as ICommunicationMatrixInternal).TRCPath = trcPath;
                }
                this.CommunicationMatrices.Add(matrix);
            }
        }
        #endregion Private Methods

        #region IController Members

        /// <summary>
        /// Gets the current active communication matrix.
        /// </summary>
        /// <value>The active communication matrix.</value>
        public ICommunicationMatrix ActiveCommunicationMatrix
        {
            get
            {
                // The first matrix flagged active wins. Otherwise the matrix found for variation 1
                // is used, then the one with the smallest variation. An empty controller returns
                // null.
                ICommunicationMatrix activeMatrix = this.CommunicationMatrices.FirstOrDefault(a => a.Active);
                if (null == activeMatrix)
                {
                    activeMatrix = ConfigurationHelper.GetCommunicationMatrix(this, 1);
                }
                if (null == activeMatrix && this.CommunicationMatrices.Count > 0)
                {
                    activeMatrix = ConfigurationHelper.GetMatrixWithMinimumVariation(this);
                }
                return activeMatrix;
            }
        }

        /// <summary>
        /// Gets the active replay.
        /// </summary>
        /// <value>The active replay.</value>
        public IReplay ActiveReplay
        {
            get
            {
                IReplay activeReplay = null;
                for (int index = 0; index < this.Replays.Count; index++)
                {
                    IReplay replay = this.Replays[index];
                    if (replay.Active)
                    {
                        activeReplay = replay;
                        break;
                    }
                }
                return activeReplay;
            }
        }

        /// <summary>
        /// Gets or sets the variable info.
        /// </summary>
        /// <value>The variable info.</value>
        public IControllerVariableInfo VariableInfo { get; set; }

        /// <summary>
        /// Gets or sets the communication matrices.
        /// </summary>
        /// <value>The communication matrices.</value>
        public ICommunicationMatrices CommunicationMatrices { get; set; }

        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        /// <value>The filters.</value>
        public IMonitoringFilters Filters { get; set; }
        #endregion

        #region IntactCANController Members

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public string Identifier { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ICanController"/> is enabled.
        /// </summary>
        /// <value>
        ///  <c>true</c> if enabled; otherwise, <c>false</c>.
        /// </value>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ICanController"/> is variation enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if variation enabled; otherwise, <c>false</c>.
        /// </value>
        public bool VariationEnabled { get; set; }

        /// <summary>
        /// Gets or sets the unique object identifier.
        /// </summary>
        /// <value>The unique object identifier.</value>
        public string UniqueObjectIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the loggings.
        /// </summary>
        /// <value>The loggings.</value>
        public ILoggings Loggings { get; set; }

        /// <summary>
        /// Gets or sets the replays.
        /// </summary>
        /// <value>The replays.</value>
        public IReplays Replays { get; set; }

        /// <summary>
        /// Gets or sets the monitors.
        /// </summary>
        /// <value>The monitors.</value>
        public IMonitors Monitors { get; set; }

        #endregion

        #region ICanControllerInternal Members

        /// <summary>
        /// Gets or sets the unique ID.
        /// </summary>
        /// <value>The unique ID.</value>
        public int UniqueID { get; set; }

        /// <summary>
        /// Gets or sets the last created.
        /// </summary>
        /// <value>The last created.</value>
        public string LastCreated { get; set; }

        /// <summary>
        /// Indicates whether CAN FD is enabled for the active Communication Matrix or no
        /// </summary>
        /// <value><c>true</c> if this <see cref="ICanController"/> is CAN FD enabled; otherwise, <c>false</c>.</value>
        public bool IsCanFdEnabled
        {
            get 
            {
                IBusConfiguration configuration = this.GetParent<IBusConfiguration>();

                if (null != configuration)
                {
                    // On VehicleCommAccess systems the platform service decides. Elsewhere, or
                    // when that service is missing, the value read from settings is used.
                    if (configuration.SystemType == SystemType.VehicleCommAccess)
                    {
                        IPlatformInfoService platformInfoService = BusNavigatorServiceProvider.GetService<IPlatformInfoService>();

                        if (null != platformInfoService)
                        {
                            return platformInfoService.IsCanFdEnabled(this);
                        }
                    }
                }

                return this.isCanFdEnabled;
            }
            private set { this.isCanFdEnabled = value; }
        }
        #endregion

        #region other members

        /// <summary>
        /// Gets the CANMM controller.
        /// That stores the Gen Info and TRC Info.
        /// </summary>
        /// <value>The DSRTICANMMControllerSettings.</value>
        public DSRTICANMMControllerSettings CANMMController
        {
            get
            {
                return this.canmmController;
            }
        }
        #endregion
    }
}
