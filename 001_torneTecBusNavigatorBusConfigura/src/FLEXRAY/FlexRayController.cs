/*
 * Models one FlexRay controller built from a bus system description. The bus system constructor
 * adds a single communication matrix when the bus system has at least one variation. It then joins
 * the short names of its controllers into the controller name and their IDs into a slash-delimited
 * identifier. ActiveCommunicationMatrix returns the first matrix in the collection, or null when
 * there is none. FlexRayControllerVariableInfo supplies the controller's three variables, each
 * created with an empty path.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.BusConfigurationDocument;

using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Exposed to COM without a generated class interface, so COM clients reach it only through the
    /// interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FlexRayController : BnNamedObject, IController, IControllerInternal, ILoggerSupport, IMonitorSupport, IMonitoringFilterSupport
    {
        /// <summary>
        /// Starts enabled with UniqueID -1 and empty text, and gives each user object collection
        /// its own renamer; VariableInfo is created here so it is set right after construction.
        /// </summary>
        public FlexRayController(object parent, string name)
            : base(name, parent)
        {
            Identifier = string.Empty;
            Enabled = true;
            LastCreated = string.Empty;
            UniqueID = -1;
            VariationEnabled = true;
            CommunicationMatrices = new CommunicationMatrices(this);
            Filters = new MonitoringFilters(this, new UserObjectRenamer());
            Loggings = new Loggings(this, new UserObjectRenamer());
            Monitors = new Monitors(this, new UserObjectRenamer());
            Replays = new Replays(this, new UserObjectRenamer());
            VariableInfo = new FlexRayControllerVariableInfo(this);
        }
        public FlexRayController(object parent, BUSSYSTEMTYPE bussystemtype)
            : this(parent, string.Empty)
        {
            InitMembers(bussystemtype);
        }
        private void InitMembers(BUSSYSTEMTYPE bussystemtype)
        {
            #region Initializing ICommunicationMatrices collection
            // Without variations the collection stays empty, and ActiveCommunicationMatrix then
            // returns null.
            if (bussystemtype.VARIATIONS != null && bussystemtype.VARIATIONS.VARIATION != null && bussystemtype.VARIATIONS.VARIATION.Count > 0)
            {
                ICommunicationMatrix commatrix = new FlexRayCommunicationMatrix(this, bussystemtype);
                ((CommunicationMatrices)CommunicationMatrices).Add(commatrix);
            }
            #endregion
           
            #region Setup controller name
            string controllerName = string.Empty;
            // CONTROLLERS is enumerated without a null check, so the bus system must supply it,
            // even if empty. For short names FR1 and FR2 the loop builds FR1_FR2_.
            foreach (CONTROLLERTYPE controller in bussystemtype.CONTROLLERS)
            {
                controllerName = controllerName + controller.SHORTNAME + "_";
            }
            // Removes the trailing underscore; with no controllers the name stays empty.
            if (controllerName.Length > 0)
            {
                controllerName = controllerName.Remove(controllerName.Length - 1, 1);
            }
            Name = controllerName;
            #endregion
            #region Initializing Identifier for controller
            // The identifier starts and ends with a slash: IDs c1 and c2 give /c1/c2/, and no
            // controllers give just /.
            string identifier = "/";
            foreach (CONTROLLERTYPE controller in bussystemtype.CONTROLLERS)
            {
                identifier = identifier + controller.ID + "/";
            }
            Identifier = identifier;
            #endregion
        }
        /// <summary>
        /// Computed from the collection on each read rather than stored.
        /// </summary>
        public ICommunicationMatrix ActiveCommunicationMatrix
        {
            get
            {
                ICommunicationMatrix communicationMatrix = null;
                if (this.CommunicationMatrices != null && this.CommunicationMatrices.Count > 0)
                {
                    communicationMatrix = this.CommunicationMatrices[0];
                }
                return communicationMatrix;
            }
        }
        public string Identifier { get; set; }
        public ICommunicationMatrices CommunicationMatrices { get; set; }
        public bool Enabled { get; set; }
        public IMonitoringFilters Filters { get; set; }
        public string LastCreated { get; set; }
        public ILoggings Loggings { get; set; }
        public IMonitors Monitors { get; set; }
        public IReplays Replays { get; set; }
        public int UniqueID { get; set; }
        public IControllerVariableInfo VariableInfo { get; set; }
        public bool VariationEnabled { get; set; }
        /// <summary>
        /// No replay is ever reported as active for this controller.
        /// </summary>
        public IReplay ActiveReplay => null;
        public string UniqueObjectIdentifier { get; set; }
    }

    /// <summary>
    /// Class FlexRayControllerVariableInfo
    /// </summary>
    public class FlexRayControllerVariableInfo : BnObject, IControllerVariableInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayControllerVariableInfo"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public FlexRayControllerVariableInfo(object parent) : base(parent)
        {
            // All three variables start with an empty path and this info object as parent.
            this.VariationEnable = new Variable(string.Empty, this);
            this.VariationWrite = new Variable(string.Empty, this);
            this.MonitoringEnable = new Variable(string.Empty, this);
        }

        /// <summary>
        /// Gets or sets the variation enable.
        /// </summary>
        /// <value>The variation enable.</value>
        public IVariable VariationEnable { get; set; }

        /// <summary>
        /// Gets or sets the variation write.
        /// </summary>
        /// <value>The variation write.</value>
        public IVariable VariationWrite { get; set; }

        /// <summary>
        /// Gets or sets the monitoring enable.
        /// </summary>
        /// <value>The monitoring enable.</value>
        public IVariable MonitoringEnable { get; set; }
    }
}
