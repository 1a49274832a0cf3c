/*
 * Represents a LIN controller built from controller details. It first creates empty replay,
 * monitor, logging, filter and matrix collections, then fills in the name, unique ID and variable
 * info and adds one LINCommunicationMatrix per variation. ActiveCommunicationMatrix picks which of
 * those matrices is current.
 */
using System;
using System.Linq;
using torneTec.BusNavigator.Data.Model;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Services;
using torneTec.BusNavigator.Services.ErrorService;
using IControllerVariableInfo = torneTec.BusNavigator.Data.Model.Features.Interfaces.IControllerVariableInfo;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class LINController : BnNamedObject, IController, IControllerInternal, ILoggerSupport, IMonitorSupport, IMonitoringFilterSupport
    {
        public LINController(string name, object parent)
            : base(name, parent)
        {
            Replays = new Replays(this, new UserObjectRenamer());
            Monitors = new Monitors(this, new UserObjectRenamer());
            Loggings = new Loggings(this, new UserObjectRenamer());
            Filters = new MonitoringFilters(this, new UserObjectRenamer());
            // Init keeps -1 when the controller details have no Monitoring section.
            UniqueID = -1;
            LastCreated = string.Empty;
            ActiveReplay = null;
            CommunicationMatrices = new CommunicationMatrices(this);
        }

        public LINController(object parent, BusSystemController controllerDetails)
            : this(string.Empty, parent)
        {
            Init(controllerDetails);
        }

        #region IController Members

        /// <summary>
        /// Walks every matrix, so if several report Active the last one wins. With none active it
        /// falls back to ConfigurationHelper.GetCommunicationMatrix with argument 1. Failing that
        /// it returns the first matrix, or null when the collection is empty.
        /// </summary>
        public ICommunicationMatrix ActiveCommunicationMatrix
        {
            get
            {
                ICommunicationMatrix currentCommunicationMatrix = null;
                foreach (ICommunicationMatrix communicationMatrix in CommunicationMatrices)
                {
                    if (communicationMatrix.Active)
                    {
                        currentCommunicationMatrix = communicationMatrix;
                    }
                }

                if (currentCommunicationMatrix == null)
                {
                    currentCommunicationMatrix = ConfigurationHelper.GetCommunicationMatrix(this, 1);
                }

                if (currentCommunicationMatrix == null)
                {
                    return CommunicationMatrices.FirstOrDefault();
                }
                return currentCommunicationMatrix;
            }
        }

        public ICommunicationMatrices CommunicationMatrices { get; set; }

        public IMonitoringFilters Filters { get; set; }

        public string Identifier { get; set; }

        public bool Enabled { get; set; }

        public bool VariationEnabled { get; set; }

        public IReplays Replays { get; set; }

        public IMonitors Monitors { get; set; }

        public ILoggings Loggings { get; set; }

        public int UniqueID { get; set; }

        public string LastCreated { get; set; }

        public IControllerVariableInfo VariableInfo { get; set; }

        public IReplay ActiveReplay { get; private set; }

        #endregion

        public string UniqueObjectIdentifier { get; set; }

        private void Init(BusSystemController controllerDetails)
        {
            Name = controllerDetails.Name;
            // Identifier receives a copy of the name at load time, so later changes to Name do not
            // update it.
            Identifier = Name;
            // Parsed with invariant culture, so "12" gives 12 whatever the current culture is.
            UniqueID = controllerDetails.Monitoring != null ? Convert.ToInt32(controllerDetails.Monitoring.LINUniqueID, System.Globalization.NumberFormatInfo.InvariantInfo) : -1;
            LastCreated = controllerDetails.LastCreated;
            VariableInfo = new LINControllerVariableInfo(this, controllerDetails);

            // Name, UniqueID and VariableInfo are set before the matrices are built because each
            // LINCommunicationMatrix copies its UniqueID from this controller during its own Init.
            foreach (BusSystemVariation variation in controllerDetails.Variations.VariationList)
            {
                LINCommunicationMatrix linCommMatrix = new LINCommunicationMatrix(this, variation, controllerDetails.VariationSwitch);
                CommunicationMatrices.Add(linCommMatrix);
            }
        }
    }
}
