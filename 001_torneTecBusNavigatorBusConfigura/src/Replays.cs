/*
 * Keeps the replays that belong to one parent object and turns off other replays under the same
 * controller when one of them becomes active. Add builds a name, creates a Replay, inserts it
 * through TryAdd and gives it a log folder. PostAdd then subscribes to the replay's active-state
 * event, and PrepareRemove stops it, deactivates it and unsubscribes. When a subscribed replay
 * switches to active, the handler climbs to the controller and deactivates the other replays in
 * the controller's own collection and in each filter's collection. StartAddWizard runs Add and
 * then a configuration dialog, and undoes the add if the dialog is not confirmed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.IO;

using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Replay;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.UserObjects; 
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Replays : UserObjectCollection<IReplay>, IReplays, IReplaysInternal
    {
        /// <summary>
        /// Stem passed to GenerateName when naming a new replay.
        /// </summary>
        private const string StrReplayToken = "Replay";

        /// <summary>
        /// Initializes a new instance of the <see cref="Replays"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        /// <param name="renamer">The renamer implemenation.</param>
        public Replays(IBnObject parent, IUserObjectRenamer renamer) :
            base(parent, Feature.Replay, UserObject.Replay, renamer)
        {

        }

        /// <inheritdoc />
        public override IReplay Add(ProtocolType protocolType)
        {
            string name = GenerateName(protocolType, StrReplayToken, Parent);
            IReplay replay = new Replay(this.Parent, null, name, protocolType);
            // The log folder is assigned only when TryAdd accepts the replay; a rejected replay is
            // discarded and the caller receives null.
            if (this.TryAdd(replay))
            {
                this.GenerateReplaySourcePath(replay);
            }
            else
            {
                replay = null;
            }
            return replay; 
        }

        #region Event Handlers

        private void OnReplayActiveStateChangedEvent(object sender, EventArgs e)
        {
            IReplay replay = (IReplay)sender;
            // Switching off is ignored, so the Active = false writes made during deactivation
            // cannot start another round of deactivation.
            if (replay.Active == true)
            {
                this.DeactivateAllReplaysBelowControllerExcept(replay);
            }
        }

        #endregion

        #region Private Helpers

        /// <summary>
        /// Covers the controller's own replays and every filter's replays, skipping only the
        /// sender; if no controller is found above this collection, nothing is changed.
        /// </summary>
        private void DeactivateAllReplaysBelowControllerExcept(IReplay sender)
        {
            IController controller;
            if (TryGetController(this, out controller))
            {
                this.DeactivateReplaysExcept(controller.Replays, sender);

                foreach (var filter in controller.Filters)
                {
                    this.DeactivateReplaysExcept(filter.Replays, sender);
                }
            }
        }

        /// <summary>
        /// Walks up through monitoring filters until a controller is reached. Example: for a
        /// collection whose parent is a filter whose parent is a controller, the first check fails,
        /// the recursion starts from the filter, and its parent yields the controller. Any other
        /// parent type ends the walk with false and a null controller.
        /// </summary>
        private static bool TryGetController(IBnObject busNavigatorObject, out IController controller)
        {
            if (busNavigatorObject.Parent is IController)
            {
                controller = (IController)busNavigatorObject.Parent;
                return true;
            }
            else if (busNavigatorObject.Parent is IMonitoringFilter)
            {
                return TryGetController((IMonitoringFilter)busNavigatorObject.Parent, out controller);
            }
            controller = null;
            return false;
        }

        /// <summary>
        /// The interfaces define no equality operator, so the comparison is by reference and only
        /// the exact passed instance stays untouched; a null collection is skipped.
        /// </summary>
        internal void DeactivateReplaysExcept(IReplays replays, IReplay replay)
        {
            if (replays != null)
            {
                foreach (var replaySettings in replays)
                {
                    if (replaySettings != replay)
                    {
                        replaySettings.Active = false;
                    }
                }
            }
        }

        #endregion

        #region Internal methods

        /// <inheritdoc />
        internal override void PostAdd(IReplay replay)
        {
            ((Replay)replay).ReplayActiveStateChangedEvent += OnReplayActiveStateChangedEvent;
            // The cast means only the concrete Replay type can pass through here; PrepareRemove
            // detaches the same handler, so each subscription is paired with a removal.
            base.PostAdd(replay);
        }

        /// <inheritdoc />
        internal override void PrepareRemove(IReplay replay)
        {
            // A running replay is stopped before it is deactivated; setting Active to false here
            // does not deactivate any other replay because the handler reacts only to true.
            if (replay.IsReplayRunning)
            {
                replay.IsReplayRunning = false;
            }
            if (replay.Active)
            {
                replay.Active = false;
            }
            ((Replay)replay).ReplayActiveStateChangedEvent -= OnReplayActiveStateChangedEvent;
            base.PrepareRemove(replay);
        }
        
        /// <summary>
        /// This method is used to generate the Replay log file path. It sets the Replay.LogFileFullPath property to the common documents folder or, if that does not exist, to the current directory.
        /// </summary>
        /// <param name="passedReplay">Replay object for which the path is required.</param>
        public void GenerateReplaySourcePath(IReplay passedReplay)
        {
            // If the folder lookup or the existence check throws, the catch writes whatever
            // initialPath held at that moment: the initial empty value or the folder already
            // resolved.
            string initialPath = System.String.Empty;
            try
            {  
                initialPath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                // Falls back to the process working directory when the common documents folder
                // does not exist.
                if (!Directory.Exists(initialPath)) initialPath = Directory.GetCurrentDirectory();
                passedReplay.LogFileFullPath = initialPath;
            }
            catch (Exception)
            {
                passedReplay.LogFileFullPath = initialPath;
            }
        }

        #endregion

        /// <summary>
        /// Starts the add wizard.
        /// </summary>
        /// <param name="protocolType">The type of the bus protocol.</param>
        /// <returns>
        /// Returns result of ShowDialog method
        /// </returns>
        public IReplay StartAddWizard(ProtocolType protocolType)
        {
            IReplay newReplay = this.Add(protocolType);
            if (newReplay != null)
            {
                // Exclusive means no other replay in this collection is active; replays in sibling
                // controller or filter collections are not checked here.
                bool isExclusive = !IsAnyReplayActiveOtherThan(newReplay);
                // The operation request is made first; because of &&, the online check runs only
                // when the request is granted, and both must hold to enable online operations in
                // the dialog.
                bool onlineOperationsEnabled = BusNavigatorServiceProvider.GetService<IOperationRequestService>().RequestOperation(newReplay, Feature.Replay, newReplay.ProtocolType.ToBusType(), UserObjectOperation.Edit, true) && IsConfigurationOnline(newReplay);
                using (ReplayConfigurationDialog dialog = new ReplayConfigurationDialog(newReplay, isExclusive, onlineOperationsEnabled, DialogMode.Create))
                {
                    // A false or null dialog result cancels the add; the replay reference is
                    // returned in either case, and the method returns null only when Add failed.
                    if (dialog.ShowDialog() != true)
                    {
                        this.CancelAdd(newReplay);
                    }
                }
            }
            return newReplay;
        }

        private bool IsConfigurationOnline(IReplay replaySettings)
        {
            // Gives false when no bus configuration ancestor is found as well as when the
            // configuration is offline.
            IBusConfigurationInternal busConfiguration = replaySettings.GetParent<IBusConfigurationInternal>();
            if (busConfiguration != null && busConfiguration.IsOnline)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check, if any replay is active other than the passed replay.
        /// </summary>
        /// <param name="replay">Replay that is not considered for checking.</param>
        public bool IsAnyReplayActiveOtherThan(IReplay replay)
        {
            bool isAnyReplayActive = false;
            // Stops at the first active replay other than the argument; an empty collection, or
            // one whose only active replay is the argument, gives false.
            foreach (IReplay item in this)
            {
                if (item.Active && item != replay)
                {
                    isAnyReplayActive = true;
                    break;
                }
            }
            return isAnyReplayActive;
        }

    }
}
