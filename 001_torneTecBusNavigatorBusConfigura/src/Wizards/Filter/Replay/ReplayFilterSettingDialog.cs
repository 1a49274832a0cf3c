using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;
using torneTec.BusNavigator.BusConfigurationDocument.Helper.Replay;
using torneTec.BusNavigator.BusConfigurationDocument.Properties;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Replay
{
    ///<summary>
    /// Dialog for creating and editing the conditions of a replay filter.
    /// </summary>
    public class ReplayFilterSettingDialog : Form
    {
        #region /// <Members> ///

        private readonly FilterAtLevel filterLevel;
        private readonly DialogMode dialogMode;
        private readonly IFilterConditions oldFilterConditions;
        private readonly bool isReplayMode;
        private const string Ecu = "ECU";
        private bool isGridDirty;
        private ComboBox comboBox;
        private TextBox textBox;

        private IMonitoringFilters monitoringFilters;

        // The currrent filter instance
        private IMonitoringFilter monitorFilter;

        // The current dragged row index
        private int droppedRowIndex;

        // The current grid row number
        private int currentGridRowFilled;
        private VisualType visualType;

        // Collects the grid rows for checking the duplicate identifier ranges
        private readonly Hashtable gridItem = new Hashtable();
        private readonly Hashtable rowLevelValidations = new Hashtable();
        private const string Caption = "Filter";

        private string editingControlValue = string.Empty;
        private string editingTextControlValue = string.Empty;

        #endregion

        #region /// <construction> ///

        /// <summary>
        /// Constructor for the BusMonFilter.
        /// </summary>
        public ReplayFilterSettingDialog()
        {
            var visualizationInfoService = BusNavigatorServiceProvider.GetService<IVisualizationInfoService>();

            if (visualizationInfoService != null)
            {
                // Without the service, the id format keeps its default value.
                visualType = visualizationInfoService.IdFormat;
            }
        }

        /// <summary>
        /// Constructior for creating BusMonFilter
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="replay"></param>
        /// <param name="replayNavigatorData"></param>
        /// <param name="logDataLogFilePath"></param>
        /// <param name="canAdd"></param>
        public ReplayFilterSettingDialog(IController controller, IReplay replay, IEnumerable<ReplayData> replayNavigatorData, string logDataLogFilePath, out bool canAdd) : this()
        {
            // Set the values for both dialog box fields
            InitializeComponent();

            isReplayMode = true;

            LoadInitialParams();

            monitoringFilters = controller.Filters;

            filterLevel = FilterAtLevel.Controller;

            dialogMode = DialogMode.Create;

            // Checking whether the filter can be created for the given configuration
            var hardwareInternal = controller.Parent as IHardwareInternal;

            if (hardwareInternal != null)
            {
                // The filter is added to the controller's collection right away. In Create mode,
                // Cancel only drops this dialog's reference to it.
                monitorFilter = monitoringFilters.Add(hardwareInternal.HardwareType);
            }
            else if (controller.Parent is BmHardware bmHardware)
            {
                monitorFilter = monitoringFilters.Add(ConfigurationHelper.ToProtocolType(bmHardware.BusType));
            }

            // The caller must check canAdd. When the controller's parent is neither kind of
            // hardware, no filter is created and the dialog is left without a tree.
            canAdd = monitorFilter != null;

            if (canAdd == false)
            {
                return;
            }

            // Get the current controllers replays as Src to drag and drop
            var replayFilterViewTreeBuilder = new ReplayFilterViewTreeBuilder();

            replayFilterViewTreeBuilder.BuildTree(replayNavigatorData, treeFilterView, logDataLogFilePath);

            // Move the replay to the newly created filter
            controller.Replays.Move(replay, monitorFilter.Replays);

            // To handle the refresh issue while adding the replay row to filter row
            dgvFilterSettings.Columns[5].Visible = true;
            dgvFilterSettings.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            txtFilterName.Text = monitorFilter.Name;
            this.SetFormTitle(Caption, controller.Name, DialogMode.Create);
        }

        /// <summary>
        /// Constructor for the BusMonFilter dialog class. This is called for editing a filter
        /// </summary>
        /// <param name="filter">The filter object to be edited.</param>
        /// <param name="replay"></param>
        /// <param name="replayNavigatorData"></param>
        /// <param name="dialogMode"></param>
        /// <param name="filterLevel">The type of filter.</param>
        /// <param name="logDataLogFilePath"></param>
        public ReplayFilterSettingDialog(IMonitoringFilter filter, IReplay replay, IEnumerable<ReplayData> replayNavigatorData, DialogMode dialogMode, FilterAtLevel filterLevel, string logDataLogFilePath) : this()
        {
            // Set the values for both dialog box fields
            InitializeComponent();
            monitorFilter = filter;

            // The clone is kept so that Cancel in Edit mode can restore the conditions as they
            // were before Apply.
            if (monitorFilter.FilterConditions is ICloneable clone)
            {
                oldFilterConditions = (FilterConditions)clone.Clone();
            }

            this.filterLevel = filterLevel;

            this.dialogMode = dialogMode;

            LoadInitialParams();

            // Get and Set parameter values
            var parentController = filter.Parent as IController;

            if (parentController != null)
            {
                monitoringFilters = parentController.Filters;

                this.SetFormTitle(Caption, filter.Name, DialogMode.Edit);

                // Build the tree for the Messages/Signals/Replays added to the ReplayFilter Edit Node.

                var replayFilterViewTreeBuilder = new ReplayFilterViewTreeBuilder();

                replayFilterViewTreeBuilder.BuildTree(replayNavigatorData, treeFilterView, logDataLogFilePath);
            }

            // To handle the refresh issue while adding the replay row to filter row
            if (filterLevel == FilterAtLevel.Controller)
            {
                dgvFilterSettings.Columns[5].Visible = true;
                dgvFilterSettings.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            // Recreate the user interface from the existing filter
            ReCreateFilterWindow(monitorFilter);

            // Apply starts disabled; loading the rows must not count as a user change.
            SetApplyButtonEnability(false);
        }

        #endregion

        private void LoadInitialParams()
        {
            dgvFilterSettings.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvFilterSettings.Dock = DockStyle.Fill;
        }

        /// <summary>
        ///  Checks whether the data filled up in the current window is valid or not.
        /// </summary>
        /// <returns><value>True</value>, if entered values are valid.<value>false</value> otherwise.
        /// </returns>
        private bool ValidateForm()
        {
            // Checkes whether the given filter name is valid or not
            if (NameValidator.IsValidName(txtFilterName.Text.Trim(), monitorFilter, out var invalidString) == false)
            {
                var errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
                errorMessageService.ShowError(2058, DialogFormat.BoxWithHelpContext, new[] { txtFilterName.Text.Trim(), invalidString });
                txtFilterName.Focus();
                return false;
            }

            // Take entire grid and validate
            CommitGridRows();
            return true;
        }

        /// <summary>
        /// Take current Grid Rows entirely and commit all
        /// </summary>
        private void CommitGridRows()
        {
            // clear existing collection for evaluating data
            if (gridItem != null)
            {
                gridItem.Clear();
            }

            // Row indices are copied first, so the validation calls run over a fixed set of
            // indices.
            var rowIndices = new Hashtable();

            foreach (DataGridViewRow row in dgvFilterSettings.Rows)
            {
                rowIndices.Add(row.Index, row.Index);
            }

            foreach (int rowIndex in rowIndices.Keys)
            {
                var e = new DataGridViewCellEventArgs(0, rowIndex);
                OndgvFilterSettingsRowLeave(null, e);
            }
        }

        /// <summary>
        /// Called when the Cancel Button is clicked. 
        /// A newly created filter is discarded, an edited filter gets its previous conditions back.
        /// </summary>
        private void OnbtnCancelClick(object sender, EventArgs e)
        {
            // In Create mode the reference is simply dropped. In Edit mode the old conditions are
            // restored only if the grid changed and a clone exists.
            if (DialogMode.Create == dialogMode)
            {
                // As the filter was newly created, it should not get stored
                monitorFilter = null;
            }
            else if (dialogMode == DialogMode.Edit && isGridDirty && oldFilterConditions != null)
            {
                monitorFilter.FilterConditions = oldFilterConditions;
            }

            Close();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Called when the Help button is clicked. Displays the Help window.
        /// </summary>
        private void OnbtnHelpClick(object sender, EventArgs e)
        {
            var errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
            errorMessageService.ShowHelp((int)Handle, isReplayMode ? Convert.ToInt32(CommonHelpID.CdhRtpReplayFilter) : Convert.ToInt32(CommonHelpID.CdhRtpFilter));
        }

        /// <summary>
        /// Called when the Apply button is clicked. 
        /// Here all the data currently filled up is stored to the monitor filter.
        /// </summary>
        private void OnbtnApplyClick(object sender, EventArgs e)
        {
            // Calling the apply method
            if (ApplyFilter()) 
            {
                isGridDirty = false;
                SetApplyButtonEnability(false);
            }
        }

        /// <summary>
        /// Applies the assigned filter into Persistent format
        /// </summary>
        /// <returns>true if success, else false</returns>
        private bool ApplyFilter()
        {
            // The Apply state is read before validation because committing rows can enable Apply.
            // This keeps "there were unapplied changes" separate from what the commit itself sets.
            var shouldEnableUpdateFilterMsg = btnApply.Enabled;

            // Validate dialog data configurations
            var valid = ValidateForm();

            // Continue only if validation is successful
            if (!((rowLevelValidations.Count == 0) && valid))
            {
                return false;
            }

            // Objects are there, names are updated, now need to delete the existing conditions
            // under the filter
            monitorFilter.FilterConditions.Clear();

            // Reinitialize collection 
            monitorFilter.FilterConditions.Parent = monitorFilter;

            // Update the fiilter name
            monitorFilter.Name = txtFilterName.Text.Trim();

            // Create conditions for the new filter
            var gridRows = new ArrayList(gridItem.Values.Count);

            foreach (DSFilterItemData row in gridItem.Values)
            {
                // To preserve the Order of data which is stored in the logview format
                // data is preserved in order
                gridRows.Insert(row.FilterPriority, row);
            }

            foreach (var gridRow in gridRows)
            {
                try
                {
                    if (gridRow is DSFilterItemData filterItemData)
                    {
                        // Create the filters in the library based on the filter.
                        CreateFilterCondition(filterItemData);
                    }
                }
                catch
                {
                    // A failing condition only shows an error; the remaining rows are still
                    // processed and Apply still reports success.
                    BusNavigatorServiceProvider.GetService<IErrorMessageService>().Show(Convert.ToInt32(CommonError.ConfigFileCreatingFailed)
                        , Severity.Error, DialogFormat.BoxWithHelpContext, null);
                }
            }

            // ConfigurationUpdated is raised only when editing; in Create mode it is never called
            // from here.
            if (DialogMode.Create != dialogMode)
            {
                // Warning 2028 is shown only when there were unapplied changes and at least one
                // replay of this filter is active.
                if(shouldEnableUpdateFilterMsg)
                {
                    if (monitorFilter.Replays.Any(a => a.Active))
                    {
                        BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowWarning(2028, DialogFormat.BoxWithHelpContext, null);
                    }
                }
                ConfigurationHelper.ConfigurationUpdated(monitorFilter);
            }

            return true;
        }

        /// <summary>
        /// Does the drag and drop operation only if 
        /// the Type of Dragging Item is ReplayData or FrameData Or Range
        /// </summary>
        /// <param name="droppedObject">Dragging Node Type.</param>
        /// <param name="e">Drag Event args.</param>
        private void DoDragging(object droppedObject, DragEventArgs e)
        {
            // Range nodes carry the text "Range" as their drag payload instead of a data object.
            if (droppedObject.ToString() == "Range")
            {
                DoRangeDragging();
            }
            else if (droppedObject is ReplayData replayData)
            {
                DoReplayDataDragging(replayData, e);
            }
            else if (droppedObject is FrameData frameData)
            {
                DoFrameDataDragging(frameData, e);
            }
            else
            {
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowError(Convert.ToInt32(CommonError.InvalidDragType)
                        , DialogFormat.BoxWithHelpContext, null);
            }
        }
        /// <summary>
        /// Does the drag and drop operation its fdata is of FrameData.
        /// </summary>
        /// <param name="frameData">Instance of FrameData.</param>
        /// <param name="e">Instance of the Drag Event args.</param>
        private void DoFrameDataDragging(FrameData frameData, DragEventArgs e)
        {
            // Do drag drop if there is a valid hit and the drag comes from treeeview.
            if (droppedRowIndex == -1 || e.Effect != DragDropEffects.All)
            {
                return;
            }

            FillSelectedNodeInformation(frameData);
        }
        /// <summary>
        /// Does the drag and drop operation its fdata is of ReplayData.
        /// </summary>
        /// <param name="replayData">Instance of ReplayData.</param>
        /// <param name="e">Instance of the Drag Event args.</param>
        private void DoReplayDataDragging(ReplayData replayData, DragEventArgs e)
        {
            if (droppedRowIndex == -1 || e.Effect != DragDropEffects.All)
            {
                return;
            }

            FillSelectedNodeInformation(replayData);
        }

        /// <summary>
        /// Does the drag and drop operation its fdata is of RangeData.
        /// </summary>
        private void DoRangeDragging()
        {
            if (droppedRowIndex == -1)
            {
                return;
            }

            InsertNewRow();
            SetGridCellsReadOnlyStatus();
            AddRangeNodeInfo();
        }

        /// <summary>
        /// Initialise the gridhitdeatils object insitance with the current coordinates.
        /// </summary>
        /// <param name="e">Drag Event args</param>
        private void GetGridHitDetails(DragEventArgs e)
        {
            // Get the cell where the drop occurs
            var mousePosition = dgvFilterSettings.PointToClient(new Point(e.X, e.Y));
            droppedRowIndex = dgvFilterSettings.HitTest(mousePosition.X, mousePosition.Y).RowIndex;
        }

        /// <summary>
        /// Called when an item in the TreeView is dropped on the grid control.
        /// </summary>
        private void OndgvFilterSettingsDragDrop(object sender, DragEventArgs e)
        {
            var formats = e.Data.GetFormats();
            GetGridHitDetails(e);

            // Uses the first format offered by the drag data, which is the node Tag passed to
            // DoDragDrop.
            DoDragging(e.Data.GetData(formats[0]), e);

            // Drops do not change selection by themselves, so the Delete button state is
            // recalculated here.
            OndgvFilterSettingsSelectionChanged(null, EventArgs.Empty);

            isGridDirty = true;
        }

        /// <summary>
        /// Enables/Disables the Deletebutton for the Monitoring filter dialog
        /// </summary>
        /// <param name="status">Delete button status.</param>
        private void SetDeleteEnability(bool status)
        {
            btnDelete.Enabled = status;
        }

        /// <summary>
        /// Gets an array of row indices for the slected rows in the grid.
        /// </summary>
        /// <returns>Array of selected row indices of grid.</returns>
        private int[] GetSelectedRows()
        {
            var selectedRows = dgvFilterSettings.SelectedRows;
            var index = 0;
            var rowIndices = new int[selectedRows.Count];

            foreach (DataGridViewRow dataGridRow in selectedRows)
            {
                rowIndices[index] = dataGridRow.Index;
                index++;
            }

            return rowIndices;
        }

        /// <summary>
        /// Filling up the gridrow with the information from the treenode with respect to the type of the treenode.
        /// </summary>
        /// <param name="objDetails">Type of treenode.</param>
        private void FillSelectedNodeInformation(object objDetails)
        {
            InsertNewRow();
            SetGridCellsReadOnlyStatus();

            if (objDetails is ReplayData)
            {
                AddReplayDataInfo((ReplayData)objDetails);
            }
            else if (objDetails is FrameData)
            {
                AddFrameDataInfo((FrameData)objDetails);
            }

            SetDeleteEnability(true);
        }

        /// <summary>
        /// Add the FrameData details to datagridviewrow
        /// </summary>
        /// <param name="frameData">FrameData object containing information about Frame</param>
        private void AddFrameDataInfo(FrameData frameData)
        {
            // The id text follows the id format setting: id 291 shows as "0x123" in hex mode and
            // as "291" otherwise. Cell 1 holds the same text.
            string frameId = visualType == VisualType.Hex ? string.Format("0x{0:X}", frameData.Id) : string.Format("{0}", frameData.Id);

            // Here drop data to datatable
            dgvFilterSettings.Rows[droppedRowIndex].Cells[0].Value = "Message_" + frameId;

            dgvFilterSettings.Rows[droppedRowIndex].Cells[0].Tag = frameData;
            dgvFilterSettings.Rows[droppedRowIndex].Cells[1].Value = frameId;
            dgvFilterSettings.Rows[droppedRowIndex].Cells[2].Value = FilterConditionType.Message.ToString();
            dgvFilterSettings.Rows[droppedRowIndex].Cells[3].Value = this.GetMessageDirection((Direction)frameData.Direction);
            dgvFilterSettings.Rows[droppedRowIndex].Cells[5].Value = "Controller " + frameData.Controller.ToString();
        }

        /// <summary>
        /// Add the ReplayData details to datagridviewrow
        /// </summary>
        /// <param name="replayData">ReplayData object containing information about Replay</param>
        private void AddReplayDataInfo(ReplayData replayData)
        {
            // Here drop data to datatable

            dgvFilterSettings.Rows[droppedRowIndex].Cells[0].Value = string.Empty;

            dgvFilterSettings.Rows[droppedRowIndex].Cells[0].Tag = replayData;
            const string controllerFormatString = "{0:F0}";

            dgvFilterSettings.Rows[droppedRowIndex].Cells[0].Value = "Controller " + string.Format(controllerFormatString, replayData.ControllerID);
            dgvFilterSettings.Rows[droppedRowIndex].Cells[1].Value = string.Format(controllerFormatString, replayData.ControllerID);
            dgvFilterSettings.Rows[droppedRowIndex].Cells[2].Value = FilterConditionType.Controller.ToString();
            dgvFilterSettings.Rows[droppedRowIndex].Cells[5].Value = "Controller " + replayData.ControllerID.ToString();
        }

        /// <summary>
        /// Add the Range details to data grid view row.
        /// </summary>
        private void AddRangeNodeInfo()
        {
            dgvFilterSettings.Rows[droppedRowIndex].Cells[0].Value = FilterConditionType.Range.ToString();
            dgvFilterSettings.Rows[droppedRowIndex].Cells[2].Value = FilterConditionType.Range.ToString();
        }

        /// <summary>
        /// Inserts a new row in the gridview at the specified row index.
        /// </summary>
        private void InsertNewRow()
        {
            // Apply is enabled only for a drop on an actual row.
            if (droppedRowIndex > -1)
            {
                SetApplyButtonEnability(true);
            }

            // The new row is inserted at the drop index, pushing the row that was there down. The
            // fill methods then write into that index.
            dgvFilterSettings.Rows.Insert(droppedRowIndex, 1);
            // The last row is the grid's new-row line and is kept read-only so it cannot be typed
            // into.
            dgvFilterSettings.Rows[dgvFilterSettings.Rows.Count - 1].ReadOnly = true;
        }

        /// <summary>
        /// Set the read only status of Direction Type and Filter Mode Cells
        /// </summary>
        private void SetGridCellsReadOnlyStatus()
        {
            if (dgvFilterSettings.Rows[droppedRowIndex].Cells[3].ReadOnly)
            {
                dgvFilterSettings.Rows[droppedRowIndex].Cells[3].ReadOnly = false;
            }

            if (dgvFilterSettings.Rows[droppedRowIndex].Cells[4].ReadOnly)
            {
                dgvFilterSettings.Rows[droppedRowIndex].Cells[4].ReadOnly = false;
            }
        }

        /// <summary>
        /// Enables/Disables the Applybutton.
        /// </summary>
        /// <param name="status">Apply button status.</param>
        private void SetApplyButtonEnability(bool status)
        {
            btnApply.Enabled = status;
        }


        /// <summary>
        /// This will validate whether the Rows are Valid to Save
        /// </summary>
        /// <param name="filterItemData">DSFilterItemdata object.</param>
        /// <param name="e">DataGridviewCellEventArgs containing the event data.</param>
        private void ValidateSetGridRowData(DSFilterItemData filterItemData, DataGridViewCellEventArgs e)
        {
            // Validating the filteritem collumn
            if (ValidateFilterItemName(dgvFilterSettings.Rows[e.RowIndex].Cells[0].EditedFormattedValue.ToString(), e.RowIndex))
            {
                if(isGridDirty == false)
                {
                    // The dirty flag only goes from false to true here; it is reset only after a
                    // successful Apply.
                    isGridDirty = dgvFilterSettings.IsCurrentRowDirty;
                }

                filterItemData.IsFilterItemDirty = dgvFilterSettings.IsCurrentRowDirty;
                filterItemData.FilterItemObject = dgvFilterSettings.Rows[e.RowIndex].Cells[0].Tag;
            }

            // Validating the Identifier value collumn
            if (dgvFilterSettings.Rows[e.RowIndex].Cells[2].EditedFormattedValue.ToString().Trim().Equals(FilterConditionType.Range.ToString(), StringComparison.CurrentCultureIgnoreCase))
            {
                if (ValidateIdentifierRanges(dgvFilterSettings.Rows[e.RowIndex].Cells[1].EditedFormattedValue.ToString(), e.RowIndex))
                {
                    var identifierStrings = GetSplitedIdentifierString(dgvFilterSettings.Rows[e.RowIndex].Cells[1].EditedFormattedValue.ToString(), e.RowIndex);

                    if (identifierStrings != null)
                    {
                        filterItemData.IdentifierRangeFrom = GetUIntValue(identifierStrings[0]);
                        filterItemData.IdentifierRangeTo = GetUIntValue(identifierStrings[1]);

                        if (isGridDirty == false)
                        {
                            isGridDirty = dgvFilterSettings.IsCurrentRowDirty;
                        }

                        // set value back to row as edit, to always show in selected mode
                        var identifierValue = string.Empty;
                        switch (visualType)
                        {
                            case VisualType.Hex:
                                // The range is written back in the current id format. In hex mode
                                // "16-32" becomes "0x10-0x20"; in Accessor mode it stays decimal.
                                identifierValue = $"0x{filterItemData.IdentifierRangeFrom.ToString("X").ToUpper()}-0x{filterItemData.IdentifierRangeTo.ToString("X").ToUpper()}";
                                break;
                            case VisualType.Accessor:
                                identifierValue = $"{filterItemData.IdentifierRangeFrom.ToString().ToUpper()}-{filterItemData.IdentifierRangeTo.ToString().ToUpper()}";
                                break;
                        }

                        dgvFilterSettings.Rows[e.RowIndex].Cells[1].Value = identifierValue;
                    }
                }
            }
            else
            {
                // ECU rows are not parsed, so both identifier bounds keep their default.
                if (!dgvFilterSettings.Rows[e.RowIndex].Cells[2].EditedFormattedValue.ToString().Trim().Equals(Ecu, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Message and Controller rows store their single identifier as both the From
                    // and To bound.
                    filterItemData.IdentifierRangeFrom = GetUIntValue(dgvFilterSettings.Rows[e.RowIndex].Cells[1].EditedFormattedValue.ToString());
                    filterItemData.IdentifierRangeTo = GetUIntValue(dgvFilterSettings.Rows[e.RowIndex].Cells[1].EditedFormattedValue.ToString());
                }

                if (isGridDirty == false)
                {
                    isGridDirty = dgvFilterSettings.IsCurrentRowDirty;
                }
            }
            filterItemData.FilterDirection = this.GetFilterDirection(e.RowIndex);
            filterItemData.FilterMode = GetFilterMode(e.RowIndex);
            filterItemData.FilterType = GetFilterType(e.RowIndex);

            filterItemData.ControllerName = (string)dgvFilterSettings.Rows[e.RowIndex].Cells[5].Value;

            // A row with collected error text keeps its ErrorText and stays out of gridItem. A row
            // without errors loses its entry and is added to gridItem once; an entry already there
            // is not replaced.
            if (Convert.ToString(rowLevelValidations[e.RowIndex]).Trim() != string.Empty)
            {
                dgvFilterSettings.Rows[e.RowIndex].ErrorText = Convert.ToString(rowLevelValidations[e.RowIndex]).Trim();
            }
            else
            {
                dgvFilterSettings.Rows[e.RowIndex].ErrorText = string.Empty;
                rowLevelValidations.Remove(e.RowIndex);

                // gridItem is keyed by grid row index, so only one item per row is kept.
                if (!gridItem.ContainsKey(e.RowIndex))
                {
                    gridItem.Add(e.RowIndex, filterItemData);
                }
            }

            if (dgvFilterSettings.IsCurrentRowDirty)
            {
                SetApplyButtonEnability(true);
            }
        }

        /// <summary>
        /// To update the configuration into the library and adding the gridrow detail to the hastable collection 
        /// </summary>
        /// <param name="sender">Object containing sender details</param>
        private void OndgvFilterSettingsRowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // Any old error entry for the row is dropped, and a fresh empty StringBuilder is
                // added only for rows with a name. The validators append only when this key
                // exists, so without it their errors would not be recorded.
                if (rowLevelValidations.ContainsKey(e.RowIndex))
                {
                    rowLevelValidations.Remove(e.RowIndex);
                }

                // Rows with a null or empty name cell are skipped entirely and never reach
                // gridItem.
                if (dgvFilterSettings.Rows[e.RowIndex].Cells[0].Value != null && !Convert.ToString(dgvFilterSettings.Rows[e.RowIndex].Cells[0].Value).Equals(string.Empty))
                {
                    rowLevelValidations.Add(e.RowIndex, new StringBuilder());
                    ValidateSetGridRowData(new DSFilterItemData(), e);
                }
            }
        }

        /// <summary>
        /// Validates filter item name entered in grid row
        /// </summary>
        /// <param name="itemName">filteritem value.</param>
        /// <param name="rowIndex">grid row index.</param>
        /// <returns>True if valid otherwise false.</returns>
        private bool ValidateFilterItemName(string itemName, int rowIndex)
        {
            var validated = true;

            if (itemName.Trim().Equals(string.Empty))
            {
                if (rowLevelValidations.ContainsKey(rowIndex))
                {
                    var sbRowLevelerrors = (StringBuilder)rowLevelValidations[rowIndex];
                    sbRowLevelerrors.Append("Filter item name can not be blank." + Environment.NewLine);
                    rowLevelValidations.Remove(rowIndex);
                    rowLevelValidations.Add(rowIndex, sbRowLevelerrors);
                    validated = false;
                }
            }
            return validated;
        }

        /// <summary>
        /// Verifies whether the Identifier ranges are valid
        /// </summary>
        /// <param name="identifierValue">Identifier range.</param>
        /// <param name="rowIndex">grid row index.</param>
        /// <returns>True if valid otherwise false.</returns>
        private bool ValidateIdentifierRanges(string identifierValue, int rowIndex)
        {
            bool status;
            // Requires exactly one dash with a non-empty left part. Spaces around the parts are
            // trimmed before the format check, so " 0x10 - 0x20 " is checked as "0x10-0x20".
            var dashTokens = identifierValue.Split(Convert.ToChar("-"));

            if (dashTokens[0].Trim() != string.Empty)
            {
                if (identifierValue.IndexOf(Convert.ToChar("-")) > -1 && identifierValue != string.Empty)
                {
                    if (dashTokens.Length > 2)
                    {
                        status = false;
                    }
                    else
                    {
                        // get rid of extra spaces in between identifier
                        identifierValue = dashTokens[0].Trim() + Convert.ToChar("-") + dashTokens[1].Trim();
                        status = IsIdentifierStringValid(identifierValue);
                    }
                }
                else
                {
                    status = false;
                }

            }
            else
            {
                status = false;
            }

            // On failure the error is added to the row and the grid scrolls to that row and the
            // identifier column.
            if (!status)
            {
                if (rowLevelValidations.ContainsKey(rowIndex))
                {
                    var errors = (StringBuilder)rowLevelValidations[rowIndex];
                    errors.Append(Resources.InvalidIdentifierRange + Environment.NewLine);
                    rowLevelValidations.Remove(rowIndex);
                    rowLevelValidations.Add(rowIndex, errors);
                    var identifierRangeColumn = dgvFilterSettings.Columns["ColIdentifier"];
                    if (identifierRangeColumn != null)
                    {
                        SetFocus(rowIndex, identifierRangeColumn.Index);
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// sets the focus for passed  grid row and column index
        /// </summary>
        /// <param name="rowIndex">Grid row index.</param>
        /// <param name="colIndex">Grid Column index.</param>
        private void SetFocus(int rowIndex, int colIndex)
        {
            dgvFilterSettings.FirstDisplayedScrollingRowIndex = rowIndex;
            dgvFilterSettings.FirstDisplayedScrollingColumnIndex = colIndex;
        }

        /// <summary>
        /// Converts a decimal or hexadecimal identifier string to its numeric value.
        /// </summary>
        /// <param name="identifierValue">Identifer range value</param>
        /// <returns>Numeric identifier value</returns>
        private uint GetUIntValue(string identifierValue)
        {

            var decimalFormatRegex = new Regex("^[0-9]*$");
            var hexFormatRegex = new Regex("^0x[A-Fa-f0-9]*$");

            if (decimalFormatRegex.IsMatch(identifierValue))
            {
                return Convert.ToUInt32(identifierValue);
            }
            if (hexFormatRegex.IsMatch(identifierValue))
            {
                return Convert.ToUInt32(identifierValue, 16);
            }          

            throw new ArgumentException(identifierValue);
        }


        /// <summary>
        /// this method will format the hex to decimal for rqquired range for validation. 
        /// </summary>
        /// <param name="identifierValue"></param>
        /// <returns></returns>
        public string[] GetSplitedIdentifierString(string identifierValue, int rowIndex)
        {
            var identifierStrings = new string[2];

            // For an empty value the array keeps two null entries, and parsing them fails inside
            // the try.
            if (identifierValue != string.Empty)
            {
                identifierStrings = identifierValue.Split('-');
            }

            try
            {
                // 2147483647 is the largest int. AddRangeCondition takes int values, so
                // "0-0x7FFFFFFF" is accepted and "0-0x80000000" is rejected.
                if (GetUIntValue(identifierStrings[1]) > int.MaxValue)
                {
                    if (rowLevelValidations.ContainsKey(rowIndex))
                    {
                        var sbRowLevelerrors = (StringBuilder)rowLevelValidations[rowIndex];
                        sbRowLevelerrors.AppendLine(Resources.InputValidator_GetSplitIdentifierStringAndEvaluate_Value_is_outside_valid_range);
                        rowLevelValidations.Remove(rowIndex);
                        rowLevelValidations.Add(rowIndex, sbRowLevelerrors);
                    }
                    identifierStrings = null;
                    return null;
                }
                // From must not exceed To; equal bounds such as "5-5" are accepted.
                if (GetUIntValue(identifierStrings[0]) > GetUIntValue(identifierStrings[1]))
                {
                    if (rowLevelValidations.ContainsKey(rowIndex))
                    {
                        var sbRowLevelerrors = (StringBuilder)rowLevelValidations[rowIndex];
                        sbRowLevelerrors.Append("From Range should be less than To Range" + Environment.NewLine);
                        rowLevelValidations.Remove(rowIndex);
                        rowLevelValidations.Add(rowIndex, sbRowLevelerrors);
                    }
                    identifierStrings = null;
                    return null;
                }
            }
            catch (OverflowException)
            {
                if (rowLevelValidations.ContainsKey(rowIndex))
                {
                    var sbRowLevelerrors = (StringBuilder)rowLevelValidations[rowIndex];
                    sbRowLevelerrors.Append("Range value too long" + Environment.NewLine);
                    rowLevelValidations.Remove(rowIndex);
                    rowLevelValidations.Add(rowIndex, sbRowLevelerrors);
                    identifierStrings = null;
                }
            }
            catch (Exception ex)
            {
                var sbRowLevelerrors = (StringBuilder)rowLevelValidations[rowIndex];
                sbRowLevelerrors.Append(ex.Message + Environment.NewLine);
                rowLevelValidations.Remove(rowIndex);
                rowLevelValidations.Add(rowIndex, sbRowLevelerrors);
                identifierStrings = null;
            }
            return identifierStrings;
        }

        /// <summary>
        ///  Return the filter direction of the grid row.
        /// </summary>
        /// <param name="rowIndex">Grid row index.</param>
        /// <returns>Returns the filter direction of the grid row.</returns>
        private Direction GetFilterDirection(int rowIndex)
        {
            var direction = string.Empty;

            if (dgvFilterSettings.Rows.Count >= rowIndex)
            {
                var gridRow = dgvFilterSettings.Rows[rowIndex];

                if (!isGridDirty)
                {
                    isGridDirty = dgvFilterSettings.IsCurrentRowDirty;
                }
                direction = Convert.ToString(gridRow.Cells[3].EditedFormattedValue);
            }

            // Any text other than RX or RX/TX, including an empty cell, maps to Transmit. This
            // agrees with the "TX" null display set on load.
            Direction filterDirection;
            if (direction.Equals(Direction.Rx.ToString(), StringComparison.CurrentCultureIgnoreCase))
            {
                filterDirection = Direction.Rx;
            }
            else if (direction.Equals("RX/TX", StringComparison.CurrentCultureIgnoreCase))
            {
                filterDirection = Direction.Rx_Tx;
            }
            else
            {
                filterDirection = Direction.Tx;
            }
            return filterDirection;
        }

        /// <summary>
        /// Called when the FilterMode of the grid row is retrieved
        /// </summary>
        /// <param name="rowIndex">Grid row index.</param>
        /// <returns>Returns the FilterMode of the grid row.</returns>
        private FilterConditionBehavior GetFilterMode(int rowIndex)
        {
            var mode = string.Empty;
            var filterMode = FilterConditionBehavior.Block;

            if (dgvFilterSettings.Rows.Count >= rowIndex)
            {
                var gridRow = dgvFilterSettings.Rows[rowIndex];

                if (!isGridDirty)
                {
                    isGridDirty = dgvFilterSettings.IsCurrentRowDirty;
                }

                mode = Convert.ToString(gridRow.Cells[4].EditedFormattedValue);
            }

            // Text that is neither Block nor Pass falls back to Block.
            if (mode.Equals(FilterConditionBehavior.Block.ToString(), StringComparison.CurrentCultureIgnoreCase))
            {
                filterMode = FilterConditionBehavior.Block;
            }
            else if (mode.Equals(FilterConditionBehavior.Pass.ToString(), StringComparison.CurrentCultureIgnoreCase))
            {
                filterMode = FilterConditionBehavior.Pass;
            }
            return filterMode;
        }

        /// <summary>
        /// Called when the FilterNodeType is retrieved
        /// </summary>
        /// <param name="nodeValue">Node value.</param>
        /// <returns>Returns the FilterNodeType of the grid row.</returns>
        private FilterConditionType GetFilterNodeType(string nodeValue)
        {
            var nodeType = FilterConditionType.Message;

            // Unknown type text falls back to Message.
            switch (nodeValue)
            {
                case "Message":
                    nodeType = FilterConditionType.Message;
                    break;
                case "Range":
                    nodeType = FilterConditionType.Range;
                    break;
                case "Controller":
                    nodeType = FilterConditionType.Controller;
                    break;
            }
            return nodeType;
        }

        /// <summary>
        /// Called when the Filtertype of the grid row is retrieved
        /// </summary>
        /// <param name="rowIndex">Grid row index</param>
        /// <returns>Returns the Filtertype of the grid row.</returns>
        private FilterConditionType GetFilterType(int rowIndex)
        {
            var nodeValue = dgvFilterSettings.Rows[rowIndex].Cells[2].EditedFormattedValue.ToString();

            var nodeType = GetFilterNodeType(nodeValue);

            if (!isGridDirty)
            {
                isGridDirty = dgvFilterSettings.IsCurrentRowDirty;
            }
            return nodeType;
        }

        /// <summary>
        ///  Method to check whether entered value is a valid identifier range
        /// </summary>
        /// <param name="identifierValue">string identifierrange</param>
        /// <returns>True if the value is a valid range else false</returns>
        private bool IsIdentifierStringValid(string identifierValue)
        {
            var isValueCorrect = true;
            var validFormat = true;
            // The first alternative also matches a value with an empty left part, but
            // ValidateIdentifierRanges already rejects that before this is called.
            var positiveIdentifier = new Regex(@"(^-\d+)|(^\d+-\d+)");
            var hexIdentifier = new Regex(@"(^0x[A-Fa-f0-9]+-0x[A-Fa-f0-9]+)");

            if ((!positiveIdentifier.IsMatch(identifierValue)) && (!hexIdentifier.IsMatch(identifierValue)))
            {
                isValueCorrect = false;
            }

            var isFrom = false;
            var isTo = false;

            if (isValueCorrect && (!identifierValue.Equals(string.Empty)))
            {
                string[] fromToRange = identifierValue.Split('-');
                validFormat = (fromToRange.Length == 2);

                isFrom = IsNumeric(fromToRange[0]);
                isTo = IsNumeric(fromToRange[1]);
            }

            if (isValueCorrect && validFormat && isFrom && isTo)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method to check whether entered value is positive numeric value
        /// </summary>
        /// <param name="strToCheck">string value</param>
        /// <returns>True if The value is positive numeric value else false</returns>
        private bool IsNumeric(string strToCheck)
        {
   
            var decimalFormatRegex = new Regex("^[0-9]*$");
            var hexFormatRegex = new Regex("^0x[A-Fa-f0-9]*$");

            if ((!decimalFormatRegex.IsMatch(strToCheck))
                && (!hexFormatRegex.IsMatch(strToCheck)))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Called when the OK button is clicked. The current configurations are stored into the library.
        /// </summary>
        private void OnbtnOkClick(object sender, EventArgs e)
        {
            if (ApplyFilter())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// The library filter is created based on the type of the currently filled grid row.
        /// </summary>
        /// <param name="filterItemData">Class that contains the data of the grid row.</param>
        private void CreateFilterCondition(DSFilterItemData filterItemData)
        {
            switch (filterItemData.FilterType)
            {
                case FilterConditionType.Message:
                    CreateMessageFilterCondition(filterItemData);
                    break;

                case FilterConditionType.Range:
                    CreateRangeFilterCondition(filterItemData);
                    break;

                case FilterConditionType.Controller:
                    CreateControllerFilterCondition(filterItemData);
                    break;
            }
        }

        /// <summary>
        /// Create controller filtercondition for the corresponding monitoring filter.
        /// </summary>
        /// <param name="filterItemData">Class that contains the data of the grid row.</param>
        private void CreateControllerFilterCondition(DSFilterItemData filterItemData)
        {
            // Checks whether the direction is Rx / Tx
            var rx = filterItemData.FilterDirection == Direction.Rx ||
                     filterItemData.FilterDirection == Direction.Rx_Tx;
            var tx = filterItemData.FilterDirection == Direction.Tx ||
                     filterItemData.FilterDirection == Direction.Rx_Tx;

            // Checks whether the filter mode is pass
            var pass = filterItemData.FilterMode == FilterConditionBehavior.Pass;

            // Only rows tagged with ReplayData become controller conditions. That is why
            // AddControllerCondition rebuilds a ReplayData as the tag.
            if (filterItemData.FilterItemObject is ReplayData)
            {
                CreateReplayDataCondition(filterItemData, rx, tx, pass);
            }
        }

        /// <summary>
        /// Creates replaydata file condition for the corresponding monitoring filter.
        /// </summary>
        /// <param name="filterItemData">Class that contains the data of the grid row.</param>
        /// <param name="rx">Direction variable.</param>
        /// <param name="tx">Direction variable.</param>
        /// <param name="pass">Behaviour variable.</param>
        private void CreateReplayDataCondition(DSFilterItemData filterItemData, bool rx, bool tx, bool pass)
        {
            var replayData = (ReplayData)filterItemData.FilterItemObject;

            var controllerId = replayData.ControllerID;

            monitorFilter.FilterConditions.AddReplayDataCondition(controllerId, rx, tx, pass);
        }

        /// <summary>
        /// Creates Range filter condition for the corresponding monitoring filter.
        /// </summary>
        /// <param name="filterItemData">Class that contains the data of the grid row.</param>
        private void CreateRangeFilterCondition(DSFilterItemData filterItemData)
        {
            // Checks whether the direction is Rx / Tx
            var rx = filterItemData.FilterDirection == Direction.Rx ||
                     filterItemData.FilterDirection == Direction.Rx_Tx;
            var tx = filterItemData.FilterDirection == Direction.Tx ||
                     filterItemData.FilterDirection == Direction.Rx_Tx;

            // Checks whether the filter mode is pass
            var pass = filterItemData.FilterMode == FilterConditionBehavior.Pass;

            // The int casts cannot wrap, because ranges above 2147483647 are rejected during
            // validation.
            monitorFilter.FilterConditions.AddRangeCondition((int)filterItemData.IdentifierRangeFrom, (int)filterItemData.IdentifierRangeTo, rx, tx, pass);
        }

        /// <summary>
        /// Creates message filter condition for the corresponding monitoring filter.
        /// </summary>
        /// <param name="filterItemData">Class that contains the data of the grid row.</param>
        private void CreateMessageFilterCondition(DSFilterItemData filterItemData)
        {
            // Message rows whose tag is not a FrameData are skipped, so no condition is created
            // for them.
            if (filterItemData.FilterItemObject is FrameData == false)
            {
                return;
            }

            // Checks whether the direction is Rx / Tx
            var rx = filterItemData.FilterDirection == Direction.Rx ||
                     filterItemData.FilterDirection == Direction.Rx_Tx;
            var tx = filterItemData.FilterDirection == Direction.Tx ||
                     filterItemData.FilterDirection == Direction.Rx_Tx;

            // Checks whether the filter mode is pass
            var pass = filterItemData.FilterMode == FilterConditionBehavior.Pass;

            var frameData = (FrameData)filterItemData.FilterItemObject;
            var controllerId = frameData.Controller;
            var messageId = frameData.Id;

            monitorFilter.FilterConditions.AddFrameDataCondition(controllerId, messageId, rx, tx, pass);
        }

        /// <summary>
        /// <para>Setting and committing values for the provided row.</para>
        /// <para>This explicit usage of function verifies and modifies the data, 
        /// whether or not the data of the specific row is changed or not</para>
        /// </summary>
        /// <param name="rowIndex">Index of row to be checked.</param>
        private void CommitGridRows(int rowIndex)
        {
            var E = new DataGridViewCellEventArgs(0, rowIndex);
            OndgvFilterSettingsRowLeave(null, E);
        }

        /// <summary>
        /// To check if the blank row is present in the selected rows of the grid view
        /// </summary>
        /// <param name="dataGridSelectedRows">Selected rows of the grid view.</param>
        /// <returns>Blank row present status.</returns>
        private bool IsBlankRowPresent(DataGridViewSelectedRowCollection dataGridSelectedRows)
        {
            return (from dataGridViewRow
                    in dataGridSelectedRows.Cast<DataGridViewRow>()
                    where dataGridViewRow.Cells[0].Value == null
                       && dataGridViewRow.Cells[2].Value == null
                    select dataGridViewRow)
                    .Any();
        }

        /// <summary>
        /// Recreate the user interface based on the changes made in the monitoring filter
        /// </summary>
        /// <param name="monitoringFilter">Instance of Monitoring filter.</param>
        private void ReCreateFilterWindow(IMonitoringFilter monitoringFilter)
        {
            var conditionCount = monitoringFilter.FilterConditions.Count;

            if (monitoringFilter.FilterConditions.Count > 0)
            {
                // adding non row, to avoid null reference of e in dgvfiltersettings rowenter
                dgvFilterSettings.Rows.Add(conditionCount);

                for (var i = 0; i < conditionCount; i++)
                {
                    currentGridRowFilled = i;
                    // Direction and filter type cells are unlocked here, because those columns are
                    // read-only by default.
                    dgvFilterSettings.Rows[currentGridRowFilled].Cells[3].ReadOnly = false;
                    dgvFilterSettings.Rows[currentGridRowFilled].Cells[4].ReadOnly = false;

                    AddCondition(monitoringFilter.FilterConditions.Item(i));
                }
            }

            txtFilterName.Text = monitoringFilter.Name;
        }

        /// <summary>
        /// Adds filter condition type information in the grid row.
        /// </summary>
        /// <param name="filterCondition">IFilterCondition object.</param>
        private void AddCondition(IFilterCondition filterCondition)
        {
            switch (filterCondition.FilterType)
            {
                case FilterConditionType.Message:
                    AddMessageCondition(filterCondition);
                    break;

                case FilterConditionType.Range:
                    AddRangeFilterCondition(filterCondition);
                    break;

                case FilterConditionType.Controller:
                    AddControllerCondition(filterCondition);
                    break;
            }
        }

        /// <summary>
        /// Create controller filtercondition into grid rows.
        /// </summary>
        /// <param name="filterCondition">IcontrollerCondition object</param>
        private void AddControllerCondition(IFilterCondition filterCondition)
        {
            // Rebuilding the tag lets a loaded controller condition be saved again on Apply; the
            // first controller id is used.
            var replayData = new ReplayData((uint)filterCondition.ControllerIDs[0], (int)filterCondition.Direction);

            dgvFilterSettings.Rows[currentGridRowFilled].Cells[0].Value = $"Controller {filterCondition.ControllerIDs[0]}";

            dgvFilterSettings.Rows[currentGridRowFilled].Cells[0].Tag = replayData;

            dgvFilterSettings.Rows[currentGridRowFilled].Cells[2].Value = filterCondition.FilterType.ToString();
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[1].Value = filterCondition.ControllerIDs[0].ToString();
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[3].Value = GetMessageDirection(filterCondition.Direction);
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[4].Value = filterCondition.Behavior.ToString();
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[5].Value = $"Controller {filterCondition.ControllerIDs[0]}";
        }

        /// <summary>
        /// Create Rangefiltercondition into the grid rows.
        /// </summary>
        /// <param name="rangeFilterCondition">IfilterCondition object</param>
        private void AddRangeFilterCondition(IFilterCondition rangeFilterCondition)
        {
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[0].Value = FilterConditionType.Range.ToString();
            var identifierValue = string.Empty;
            switch (visualType)
            {
                case VisualType.Hex:
                    identifierValue = $"0x{rangeFilterCondition.FrameMinId.ToString("X").ToUpper()}-0x{rangeFilterCondition.FrameMaxId.ToString("X").ToUpper()}";
                    break;
                case VisualType.Accessor:
                    identifierValue = $"{rangeFilterCondition.FrameMinId.ToString().ToUpper()}-{rangeFilterCondition.FrameMaxId.ToString().ToUpper()}";
                    break;
            }

            dgvFilterSettings.Rows[currentGridRowFilled].Cells[1].Value = identifierValue;
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[2].Value = FilterConditionType.Range.ToString();
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[3].Value = GetMessageDirection(rangeFilterCondition.Direction);
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[4].Value = rangeFilterCondition.Behavior.ToString();

            // Range rows list their controllers, joined with ", ", only when the filter is not at
            // controller level. Ids with no matching controller are left out.
            if (filterLevel != FilterAtLevel.Controller)
            {
                var controllers = string.Empty;

                for (var i = 0; i < rangeFilterCondition.ControllerIDs.Count; i++)
                {

                    var controller =
                        ConfigurationHelper.GetControllerOnlyForReplayFilterDialog(
                            (uint)rangeFilterCondition.ControllerIDs[i], (IMonitoringFilter)rangeFilterCondition.Parent,
                            ConfigurationHelper.ToBusType(((IMonitoringFilter)rangeFilterCondition.Parent).ProtocolType));

                    if (controller != null)
                    {
                        if (i == rangeFilterCondition.ControllerIDs.Count - 1)
                        {
                            controllers += controller.Name;
                        }
                        else
                        {
                            controllers = controllers + controller.Name + ", ";
                        }
                    }
                }
                dgvFilterSettings.Rows[currentGridRowFilled].Cells[5].Value = controllers;
            }
        }

        /// <summary>
        /// Create Message filtercondition into the grid rows.
        /// </summary>
        /// <param name="messageFilterCondition">IfilterCondition object</param>
        private void AddMessageCondition(IFilterCondition messageFilterCondition)
        {
            // The FrameData tag keeps the message id and controller so
            // CreateMessageFilterCondition can recreate the condition.
            var frameData = new FrameData(messageFilterCondition.FrameId,
                (int)messageFilterCondition.Direction, messageFilterCondition.ControllerIDs[0]);

            string frameId = this.visualType == VisualType.Hex ? string.Format("0x{0:X}", messageFilterCondition.FrameId) : string.Format("{0}", messageFilterCondition.FrameId);

            dgvFilterSettings.Rows[currentGridRowFilled].Cells[0].Value = "Message_" +
                                                                          frameId;
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[0].Tag = frameData;
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[1].Value = frameId;
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[2].Value = messageFilterCondition.FilterType.ToString();
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[3].Value = GetMessageDirection(messageFilterCondition.Direction);
            dgvFilterSettings.Rows[currentGridRowFilled].Cells[4].Value = messageFilterCondition.Behavior.ToString();

            // The controller column is filled only when the parent is an
            // IMonitoringFilterInternal.
            if (messageFilterCondition.Parent is IMonitoringFilterInternal)
            {
                dgvFilterSettings.Rows[currentGridRowFilled].Cells[5].Value = $"Controller {messageFilterCondition.ControllerIDs[0]}";
            }
        }

        /// <summary>
        /// Returns the direction string based on the direction case.
        /// </summary>
        /// <param name="direction">Direction type.</param>
        /// <returns>Direction string</returns>
        private string GetMessageDirection(Direction direction)
        {
            var messageDirection = string.Empty;

            switch (direction)
            {
                case Direction.Rx:
                    messageDirection = "RX";
                    break;
                case Direction.Tx:
                    messageDirection = "TX";
                    break;
                case Direction.Rx_Tx:
                    messageDirection = "RX/TX";
                    break;
            }
            return messageDirection;
        }

        /// <summary>
        /// Called when the delete button of the monitoring filter is clicked
        /// </summary>
        private void OnbtnDeleteClick(object sender, EventArgs e)
        {
            // Delete selected rows
            if (dgvFilterSettings.SelectedRows.Count >= 1)
            {
                DeleteSelectedRows();
            }
        }

        private void ReSelectRows(int rowStart, int rowEnd)
        {
            var sourceRows = dgvFilterSettings.Rows;

            if (sourceRows.Count <= 0)
            {
                return;
            }

            // Size would be one less as we doing it in middle of operation
            for (var i = 0; i < sourceRows.Count - 1; i++)
            {
                if (dgvFilterSettings.Rows[i].Index >= rowStart && dgvFilterSettings.Rows[i].Index <= rowEnd)
                {
                    // set row which is ready by bumping up
                    dgvFilterSettings.Rows[i].Selected = true;
                }
                else
                {
                    dgvFilterSettings.Rows[i].Selected = false;
                }
            }
        }

        /// <summary>
        /// Delete selected rows from the data grid view
        /// </summary>
        private void DeleteSelectedRows()
        {
            // Ensure atleast only one row is selected
            if (dgvFilterSettings.SelectedRows.Count >= 1)
            {
                // Get the row collection from the grid view
                var selectedRows = dgvFilterSettings.SelectedRows;

                // If the row group selected contains blankrow
                if (IsBlankRowPresent(selectedRows) && dgvFilterSettings.SelectedRows.Count < 2)
                {
                    return;
                }

                foreach (DataGridViewRow dataGridSelectedRow in selectedRows)
                {
                    // Checking whether the grid has valid values as the index could be changing
                    // whenever there is a commit or an delete

                    CommitGridRows(dataGridSelectedRow.Index);

                    // User unable to get first row either after initial load / after commit
                    ValidateFirstGridRow(dataGridSelectedRow);

                    // If the row is a blank row
                    if (dataGridSelectedRow.Cells[2].Value != null && dataGridSelectedRow.Cells[2].Value.ToString() != string.Empty)
                    {
                        // If the delete is done on first row or the row is a blank row (Last Row), just empty the row
                        if ((dataGridSelectedRow.Index == 0 && dgvFilterSettings.Rows.Count == 1) || dataGridSelectedRow.Index == dgvFilterSettings.RowCount - 1)
                        {
                            dgvFilterSettings.Rows[dataGridSelectedRow.Index].Cells[0].Value = string.Empty;
                            dgvFilterSettings.Rows[dataGridSelectedRow.Index].Cells[1].Value = string.Empty;
                            dgvFilterSettings.Rows[dataGridSelectedRow.Index].Cells[2].Value = string.Empty;
                            dgvFilterSettings.Rows[dataGridSelectedRow.Index].ErrorText = string.Empty;

                            // <Region>
                            if (gridItem.Contains(dataGridSelectedRow.Index))
                            {
                                gridItem.Remove(dataGridSelectedRow.Index);
                            }

                            if (rowLevelValidations.Contains(dataGridSelectedRow.Index))
                            {
                                rowLevelValidations.Remove(dataGridSelectedRow.Index);
                            }
                            // </Region>
                        }
                        else 
                        {
                            // Clear the validation error message from the grid
                            dgvFilterSettings.Rows[dataGridSelectedRow.Index].ErrorText = string.Empty;

                            // <Region>
                            if (gridItem.Contains(dataGridSelectedRow.Index))
                            {
                                gridItem.Remove(dataGridSelectedRow.Index);
                            }

                            if (rowLevelValidations.Contains(dataGridSelectedRow.Index))
                            {
                                rowLevelValidations.Remove(dataGridSelectedRow.Index);
                            }
                            // </Region>
                            try
                            {
                                if (dataGridSelectedRow.Index > -1)
                                {
                                    dgvFilterSettings.Rows.Remove(dataGridSelectedRow);
                                }
                            }
                            catch (ArgumentOutOfRangeException)
                            {
                            }
                        }
                    }
                    else
                    {
                        // If the row is a blank row, nothing to do
                        try
                        {
                            // Blank rows are removed unless they are the first row or the new-row
                            // line.
                            if (dataGridSelectedRow.IsNewRow == false &&
                                dataGridSelectedRow.Index != 0 &&
                                dataGridSelectedRow.Index != -1)
                            {
                                dgvFilterSettings.Rows.Remove(dataGridSelectedRow);
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                        }
                    }
                    isGridDirty = true;
                    SetApplyButtonEnability(true);
                }
            }

            // From the above cases only new row or deleted first row can take place
            if (dgvFilterSettings.Rows.Count == 1)
            {
                if ( dgvFilterSettings.Rows[0].Cells[2].Value == null||dgvFilterSettings.Rows[0].Cells[2].Value.ToString() == string.Empty)
                {
                    // Disable delete button, no other row to select in this case
                    btnDelete.Enabled = false;
                    return;
                }
            }

            // Something is always left selected after a delete, so the button logic has a row to
            // work with.
            if (dgvFilterSettings.Rows.Count > 0 && dgvFilterSettings.SelectedRows.Count == 0) 
            {
                dgvFilterSettings.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// This method ensures the first row of the grid is always available even after appylying or OK
        /// </summary>
        /// <param name="gridRow">Data grid view row object.</param>
        private void ValidateFirstGridRow(DataGridViewRow gridRow)
        {
            // The row is removed only if it holds neither a name nor a type and is not the new-row
            // line.
            if (gridRow.Cells[0].Value == null && gridRow.Cells[2].Value == null && gridRow.IsNewRow == false)
            {
                dgvFilterSettings.Rows.Remove(gridRow);
            }
        }
        
        /// <summary>
        /// Called when something is dragged over the grid.
        /// </summary>
        private void OndgvFilterSettingsDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// This method attaches the textchanged event.
        /// </summary>
        private void OndgvFilterSettingsEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewComboBoxEditingControl comboboxControl)
            {
                // The value at edit start is remembered so that Apply is enabled only when the
                // user actually picks a different value.
                editingControlValue = comboboxControl.SelectedItem.ToString();

                // The previous editing control is unhooked first, because the grid reuses editing
                // controls and handlers would otherwise stack.
                if (comboBox != null)
                {
                    comboBox.SelectedIndexChanged -= OnDsFilterSettingsDlgSelectedIndexChanged;
                }

                comboBox = (ComboBox)e.Control;
                comboBox.SelectedIndexChanged += OnDsFilterSettingsDlgSelectedIndexChanged;
            }
            else
            {
                if (e.Control is DataGridViewTextBoxEditingControl textBoxControl)
                {
                    editingTextControlValue = textBoxControl.Text;

                    if (textBox != null)
                    {
                        textBox.TextChanged -= OntbTextChanged;
                    }

                    textBox = (TextBox)e.Control;
                    textBox.TextChanged += OntbTextChanged;
                }
            }
            // The row selection is cleared while a cell is being edited.
            if (sender is DataGridView dataGridView && dataGridView.SelectedRows.Count > 0)
            {
                dataGridView.SelectedRows[0].Selected = false;
            }
        }

        /// <summary>
        /// This method is triggered when the combobox selectionchanged event is fired
        /// </summary>
        /// <param name="sender">object containing sender details</param>
        /// <param name="e">Eventargs</param>
        protected void OnDsFilterSettingsDlgSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox.Items.Contains(editingControlValue))
            {
                // Fires change only when the old and new selection is different
                if (!comboBox.SelectedItem.ToString().Equals(editingControlValue, StringComparison.CurrentCultureIgnoreCase))
                {
                    editingControlValue = comboBox.SelectedItem.ToString();
                    SetApplyButtonEnability(true);
                }
            }
        }

        /// <summary>
        /// This method is triggered when the textbox control is updated
        /// </summary>
        /// <param name="sender">object containing sender details</param>
        /// <param name="e">Eventargs</param>
        protected void OntbTextChanged(object sender, EventArgs e)
        {
            if (!(textBox.Text.Equals(editingTextControlValue, StringComparison.CurrentCultureIgnoreCase)))
            {
                editingTextControlValue = textBox.Text;
                SetApplyButtonEnability(true);
            }
        }

        /// <summary>
        /// Called to validate the row selections and returns a state index
        /// that decides whether the delete button is enabled.
        /// </summary>
        /// <returns>Index value based on the selction</returns>
        private int CheckRowSelectionStatus()
        {
            var singleSelectionInitial = false;
            var firstRowSelected = false;
            var secondLastSelected = false;
            var lastRowSelected = false;
            var middleRowSelected = false;
            
            var selectedRows = dgvFilterSettings.SelectedRows;

            var prevselect = false;
            var nextselect = false;

            var currentSeleState = -1;

            foreach (DataGridViewRow selectedRow in selectedRows)
            {
                // With RowCount 2 there is one data row plus the new-row line; selecting it counts
                // as a single deletable row.
                if (selectedRow.Index == 0 && dgvFilterSettings.RowCount == 2)
                {
                    singleSelectionInitial = true;
                    continue;
                }

                if (selectedRow.Index == 0)
                {
                    firstRowSelected = true;
                    continue;
                }

                // RowCount - 2 is the last data row, because the final row is the grid's new-row
                // line.
                if (selectedRow.Index == (dgvFilterSettings.RowCount - 2))
                {
                    secondLastSelected = true;
                    continue;
                }

                // Complete grid need to be considered, not actual count, because as it will last row as systemcolumn naming row, so if we consider actual count, then actual last number will not be comeup.
                if (selectedRow.Index == dgvFilterSettings.Rows.GetLastRow(DataGridViewElementStates.None))
                {
                    lastRowSelected = true;
                    continue;
                }

                middleRowSelected = true;

                // Neighbours at index-1 and index+1 exist here, because the first and last rows
                // were handled above.
                if (dgvFilterSettings.Rows[selectedRow.Index - 1].Selected
                    && dgvFilterSettings.Rows[selectedRow.Index + 1].Selected)
                {
                    currentSeleState = 0;
                    continue;
                }

                if (dgvFilterSettings.Rows[selectedRow.Index - 1].Selected)
                {
                    currentSeleState = 2;
                    prevselect = true;
                    continue;
                }

                if (dgvFilterSettings.Rows[selectedRow.Index + 1].Selected)
                {
                    currentSeleState = 3;
                    nextselect = true;
                    continue;
                }

                // Instantly stop if the current row has no selected neighbour
                currentSeleState = 5;
                break;
            }

            // This is middle row selection need to evaluate 
            if (middleRowSelected)
            {
                if (prevselect && nextselect)
                {
                    return 5;
                }

                if (prevselect)
                {
                    return 2;
                }

                if (nextselect)
                {
                    return 3;
                }

                return currentSeleState;
            }
            
            // Evaluating other cases
            if (firstRowSelected && secondLastSelected && dgvFilterSettings.SelectedRows.Count == dgvFilterSettings.Rows.Count - 1)
            {
                return 0;
            }

            if (firstRowSelected && secondLastSelected)
            {
                return 5;
            }

            if (firstRowSelected)
            {
                return 2;
            }

            if (secondLastSelected)
            {
                return 3;
            }

            if (singleSelectionInitial)
            {
                return 0;
            }

            if (lastRowSelected)
            {
                return 1;
            }

            return currentSeleState;
        }

        /// <summary>
        /// Enable- disable button status with respect to the input boolean value provided to the function.
        /// </summary>
        /// <param name="enable">flag to indicate the state of button to set.</param>
        private void SetFormButtonStatus(bool enable)
        {
            btnDelete.Enabled = enable;
        }

        /// <summary>
        /// GridDefault functionality to perform, default to the form shown event.
        /// </summary>
        private void OnCreateBusMonFilterLoad(object sender, EventArgs e)
        {
            // A row count of 1 or less means only the new-row line exists, so there is nothing to
            // delete.
            if (dgvFilterSettings.RowCount <= 1)
            {
                btnDelete.Enabled = false;
            }

            // These are what empty direction and type cells display; GetFilterDirection reads an
            // empty cell as Transmit.
            ColDirection.DefaultCellStyle.NullValue = "TX";
            ColFiltertype.DefaultCellStyle.NullValue = FilterMode.Pass.ToString();
        }

        /// <summary>
        /// This method is fired when an item in the Treeview is dragged.
        /// </summary>
        private void OnTreeViewCanMessagesItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Item is TreeNode treeNode && treeNode.Tag != null)
            {
                // Only nodes with a Tag can be dragged; the Tag itself is the payload that
                // DoDragging switches on.
                DoDragDrop(treeNode.Tag, DragDropEffects.All);
            }
        }

        /// <summary>
        /// Called when a row in the grid is enetered
        /// </summary>
        private void OndgvFilterSettingsRowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex <= -1)
            {
                return;
            }

            // Name, identifier and type are read-only; only the identifier of a Range row can be
            // edited.
            dgvFilterSettings.Rows[e.RowIndex].Cells[0].ReadOnly = true;
            dgvFilterSettings.Rows[e.RowIndex].Cells[2].ReadOnly = true;
            dgvFilterSettings.Rows[e.RowIndex].Cells[1].ReadOnly = true;
            if (dgvFilterSettings.Rows[e.RowIndex].Cells[2].Value != null)
            {
                if (dgvFilterSettings.Rows[e.RowIndex].Cells[2].Value.ToString().Equals(FilterNodeType.Range.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    dgvFilterSettings.Rows[e.RowIndex].Cells[1].ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// This method will be expicitly checking the cases,So as to enable or disable Delete button.
        /// </summary>
        private void SetButtonStatus()
        {
            // With at least three rows the detailed selection analysis is used. With fewer rows,
            // Delete is enabled only when row 0 alone is selected and holds data.
            if (dgvFilterSettings.RowCount >= 3)
            {
                if (dgvFilterSettings.SelectedRows.Count > 0)
                {
                    CheckSelectedRowStatus();
                }
            }
            else//for righ dragnd drop
            {
                if (dgvFilterSettings.SelectedRows.Count == 1)
                {
                    if (dgvFilterSettings.SelectedRows[0].Index == 0)
                    {
                        //To enable delete button when only one row presents
                        if (dgvFilterSettings.Rows[0].Cells[0].Value == null && dgvFilterSettings.Rows[0].Cells[2].Value == null)
                        {
                            SetFormButtonStatus(false);
                        }
                        else
                        {
                            SetFormButtonStatus(true);
                        }
                    }
                    else
                    {
                        SetFormButtonStatus(false);
                    }
                }
                else
                {
                    SetFormButtonStatus(false);
                }
            }
        }

        /// <summary>
        /// This method is called when datagridview row selection changed.
        /// So, to cover the Drag n Drop changes; and Button status modifications will happen here.
        /// </summary>
        private void OndgvFilterSettingsSelectionChanged(object sender, EventArgs e)
        {
            SetButtonStatus();
        }

        /// <summary>
        /// This method will be checking the row selected cases and according to it  Enable or disable Button status.
        /// </summary>
        private void CheckSelectedRowStatus()
        {
            switch (CheckRowSelectionStatus())
            {
                case 0:
                    SetFormButtonStatus(true);
                    break;

                case 1:
                    SetFormButtonStatus(false);
                    break;

                case 2:
                    SetFormButtonStatus(true);
                    break;

                case 3:
                    SetFormButtonStatus(true);
                    break;

                case 4:
                    SetFormButtonStatus(false);
                    break;

                default:
                    SetFormButtonStatus(true);
                    break;
            }

            // If the last row of the grid or system row is selected 
            if (dgvFilterSettings.SelectedRows.Count == 1)
            {
                if (dgvFilterSettings.SelectedRows[0].Index == dgvFilterSettings.Rows.GetLastRow(DataGridViewElementStates.None))
                {
                    SetFormButtonStatus(false);
                }
            }
        }

        /// <summary>
        /// Called when the text in the filter name is changed.
        /// </summary>
        private void OntxtFilterNameTextChanged(object sender, EventArgs e)
        {
            SetApplyButtonEnability(true);
        }

        /// <summary>
        /// This method is executed whenever the grid cell is clicked.
        /// </summary>
        private void OnDgvFilterSettingsCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if(sender is DataGridView grid)
            {
                if (grid.CurrentRow != null)
                {
                    if ((grid.CurrentRow.Selected == false && grid.SelectedRows.Count == 0) || (grid.CurrentRow.Selected == false && grid.SelectedRows.Count == 1 && grid.Rows.Count == 2))
                    {
                        SetFormButtonStatus(false);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the cell edit end event trigerred during the user interactions
        /// Sample Steps to understand the need
        /// Select a line in a filter, now select filter item and start editing on it, without any changes end the edit abbreviations.
        /// Leaf in control is not triggering while end the edit happens with keboard abbreviation method. That is why this method is explicitly used to handle.
        /// </summary>
        /// <param name="sender">object containing sender details</param>
        /// <param name="e">Event arguments containing event data.</param>
        private void OnDgvFilterSettingsCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OndgvFilterSettingsRowLeave(null, e);
        }
        
        /// <summary>
        /// event triggered to add the key delete based delete funtionality to existing.
        /// </summary>
        /// <param name="sender">Object containing senfer details</param>
        /// <param name="e">Cancel event arguments</param>
        private void DgvFilterSettingsOnUserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own removal is cancelled because DeleteSelectedRows removes the rows and
            // keeps gridItem and rowLevelValidations in step.
            DeleteSelectedRows();
            e.Cancel = true;
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private Button btnHelp;
        private Button btnCancel;
        private Button btnApply;
        private Button btnOk;
        private TreeView treeFilterView;
        private Panel panel1;
        private TabPage tabPageFilterSettings;
        private TextBox txtFilterName;
        private Label label2;
        private GroupBox groupBox3;
        private Label label1;
        private Panel panel2;
        private DataGridView dgvFilterSettings;
        private TabControl tabFilterSettings;
        private Button btnDelete;
        private SplitContainer splitContainer1;
        private DataGridViewTextBoxColumn ColName;
        private DataGridViewTextBoxColumn ColIdentifier;
        private DataGridViewTextBoxColumn ColType;
        private DataGridViewComboBoxColumn ColDirection;
        private DataGridViewComboBoxColumn ColFiltertype;
        private DataGridViewTextBoxColumn Controller;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ReplayFilterSettingDialog));
            this.btnHelp = new Button();
            this.btnCancel = new Button();
            this.btnApply = new Button();
            this.btnOk = new Button();
            this.treeFilterView = new TreeView();
            this.panel1 = new Panel();
            this.tabPageFilterSettings = new TabPage();
            this.txtFilterName = new TextBox();
            this.label2 = new Label();
            this.groupBox3 = new GroupBox();
            this.btnDelete = new Button();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.dgvFilterSettings = new DataGridView();
            this.tabFilterSettings = new TabControl();
            this.splitContainer1 = new SplitContainer();
            this.ColName = new DataGridViewTextBoxColumn();
            this.ColIdentifier = new DataGridViewTextBoxColumn();
            this.ColType = new DataGridViewTextBoxColumn();
            this.ColDirection = new DataGridViewComboBoxColumn();
            this.ColFiltertype = new DataGridViewComboBoxColumn();
            this.Controller = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.tabPageFilterSettings.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.dgvFilterSettings).BeginInit();
            this.tabFilterSettings.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = AccessibleRole.None;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.OnbtnHelpClick);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = AccessibleRole.None;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.OnbtnCancelClick);
            // 
            // btnApply
            // 
            this.btnApply.AccessibleRole = AccessibleRole.None;
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.OnbtnApplyClick);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = AccessibleRole.None;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.OnbtnOkClick);
            // 
            // treeFilterView
            // 
            this.treeFilterView.AccessibleRole = AccessibleRole.None;
            this.treeFilterView.AllowDrop = true;
            resources.ApplyResources(this.treeFilterView, "treeFilterView");
            this.treeFilterView.Name = "treeFilterView";
            this.treeFilterView.TreeViewNodeSorter = new NodeSorter();
            this.treeFilterView.ItemDrag += new ItemDragEventHandler(this.OnTreeViewCanMessagesItemDrag);
            // 
            // panel1
            // 
            this.panel1.AccessibleRole = AccessibleRole.None;
            this.panel1.Controls.Add(this.treeFilterView);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tabPageFilterSettings
            // 
            this.tabPageFilterSettings.Controls.Add(this.txtFilterName);
            this.tabPageFilterSettings.Controls.Add(this.label2);
            this.tabPageFilterSettings.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tabPageFilterSettings, "tabPageFilterSettings");
            this.tabPageFilterSettings.Name = "tabPageFilterSettings";
            this.tabPageFilterSettings.UseVisualStyleBackColor = true;
            // 
            // txtFilterName
            // 
            this.txtFilterName.AccessibleRole = AccessibleRole.None;
            resources.ApplyResources(this.txtFilterName, "txtFilterName");
            this.txtFilterName.Name = "txtFilterName";
            this.txtFilterName.TextChanged += new EventHandler(this.OntxtFilterNameTextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.btnDelete);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = AccessibleRole.None;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.OnbtnDeleteClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel2
            // 
            this.panel2.AccessibleRole = AccessibleRole.None;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.dgvFilterSettings);
            this.panel2.Name = "panel2";
            // 
            // dgvFilterSettings
            // 
            this.dgvFilterSettings.AccessibleRole = AccessibleRole.None;
            this.dgvFilterSettings.AllowDrop = true;
            this.dgvFilterSettings.AllowUserToResizeRows = false;
            this.dgvFilterSettings.Columns.AddRange(new DataGridViewColumn[] {
                this.ColName,
                this.ColIdentifier,
                this.ColType,
                this.ColDirection,
                this.ColFiltertype,
                this.Controller});
            resources.ApplyResources(this.dgvFilterSettings, "dgvFilterSettings");
            this.dgvFilterSettings.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvFilterSettings.Name = "dgvFilterSettings";
            this.dgvFilterSettings.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFilterSettings.RowEnter += new DataGridViewCellEventHandler(this.OndgvFilterSettingsRowEnter);
            this.dgvFilterSettings.CellEndEdit += new DataGridViewCellEventHandler(this.OnDgvFilterSettingsCellEndEdit);
            this.dgvFilterSettings.CellClick += new DataGridViewCellEventHandler(this.OnDgvFilterSettingsCellClick);
            this.dgvFilterSettings.DragEnter += new DragEventHandler(this.OndgvFilterSettingsDragEnter);
            this.dgvFilterSettings.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.OndgvFilterSettingsEditingControlShowing);
            this.dgvFilterSettings.SelectionChanged += new EventHandler(this.OndgvFilterSettingsSelectionChanged);
            this.dgvFilterSettings.DragDrop += new DragEventHandler(this.OndgvFilterSettingsDragDrop);
            this.dgvFilterSettings.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.DgvFilterSettingsOnUserDeletingRow);
            // 
            // tabFilterSettings
            // 
            this.tabFilterSettings.AccessibleRole = AccessibleRole.None;
            this.tabFilterSettings.Controls.Add(this.tabPageFilterSettings);
            resources.ApplyResources(this.tabFilterSettings, "tabFilterSettings");
            this.tabFilterSettings.Name = "tabFilterSettings";
            this.tabFilterSettings.SelectedIndex = 0;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.tabFilterSettings);
            // 
            // ColName
            // 
            resources.ApplyResources(this.ColName, "ColName");
            this.ColName.Name = "ColName";
            this.ColName.Resizable = DataGridViewTriState.True;
            // 
            // ColIdentifier
            // 
            resources.ApplyResources(this.ColIdentifier, "ColIdentifier");
            this.ColIdentifier.Name = "ColIdentifier";
            this.ColIdentifier.ReadOnly = true;
            // 
            // ColType
            // 
            resources.ApplyResources(this.ColType, "ColType");
            this.ColType.Name = "ColType";
            this.ColType.Resizable = DataGridViewTriState.True;
            // 
            // ColDirection
            // 
            resources.ApplyResources(this.ColDirection, "ColDirection");
            this.ColDirection.Items.AddRange(new object[] {
                "RX",
                "TX",
                "RX/TX"});
            this.ColDirection.Name = "ColDirection";
            this.ColDirection.ReadOnly = true;
            this.ColDirection.Resizable = DataGridViewTriState.True;
            this.ColDirection.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ColFiltertype
            // 
            resources.ApplyResources(this.ColFiltertype, "ColFiltertype");
            this.ColFiltertype.Items.AddRange(new object[] {
                "Pass",
                "Block"});
            this.ColFiltertype.Name = "ColFiltertype";
            this.ColFiltertype.ReadOnly = true;
            this.ColFiltertype.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Controller
            // 
            this.Controller.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Controller, "Controller");
            this.Controller.Name = "Controller";
            this.Controller.ReadOnly = true;
            // 
            // ReplayFilterSettingDialog
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOk);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReplayFilterSettingDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.OnCreateBusMonFilterLoad);
            this.panel1.ResumeLayout(false);
            this.tabPageFilterSettings.ResumeLayout(false);
            this.tabPageFilterSettings.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.dgvFilterSettings).EndInit();
            this.tabFilterSettings.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
