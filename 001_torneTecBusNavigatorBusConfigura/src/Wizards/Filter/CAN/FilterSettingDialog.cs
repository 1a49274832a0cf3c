/*
 * Hosts the dialog for creating or editing the conditions of a monitoring filter as a grid of
 * rows, filled by dragging items from a tree of bus elements. SetFilterObject must run before the
 * dialog is used: it takes a snapshot in edit mode, builds the ViewModel, fills the grid and
 * builds the tree. Every user action (drop, cell edit, sort, delete, rename) goes through
 * ExecuteCommand, which changes the ViewModel and then redraws the grid from it. The Apply
 * button's enabled state tracks ViewModel.IsDirty and is also read back as the dirty flag. Apply
 * and OK write the name and the regenerated conditions into the live filter. Cancel restores the
 * snapshot, or drops the filter reference in create mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Base;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.CAN
{
    /// <summary>
    /// Edits the filter object in place. The grid shows the ViewModel and is never the source of
    /// truth, so a new user action should go through ExecuteCommand to keep the two in step.
    /// </summary>
    internal class FilterSettingDialog : FilterDialogBase
    {
        #region Private Fields

        /// <summary>
        /// Created in SetFilterObject, so every event handler assumes that call has already
        /// happened. FilterGridUpdater rebuilds the grid rows from it.
        /// </summary>
        private ViewModel viewModel;
        /// <summary>
        /// Set once from the parent's type. It decides whether the controller column is shown.
        /// </summary>
        private FilterAtLevel filterAtLevel;
        /// <summary>
        /// Cancel in edit mode writes this value back. It is taken when the dialog opens and
        /// replaced on each successful Apply.
        /// </summary>
        private IFilterConditions previousFilterConditions;
        private string previousFilterName;
        /// <summary>
        /// This is the live filter, so Apply and OK change it directly. In create mode, Cancel sets
        /// the field to null.
        /// </summary>
        private IMonitoringFilter monitorFilter;
        /// <summary>
        /// Apply turns Create into Edit after the first success, so a later Cancel restores the
        /// applied state instead of discarding the filter.
        /// </summary>
        private DialogMode dialogMode = DialogMode.Create;

        private IContainer components;
        private Button buttonHelp;
        private Button buttonCancel;
        private Button buttonApply;
        private Button buttonOk;
        private TreeView treeViewFilterElements;
        private Panel panelLeft;
        private TabPage tabPageFilterSettings;
        private TextBox textBoxFilterName;
        private Label labelFilterName;
        private GroupBox groupBox;
        private Label labelFilter;
        private Panel panelRight;
        private DataGridView dataGridFilterSettings;
        private TabControl tabControlFilterSettings;
        private Button buttonDelete;
        private SplitContainer splitContainer;
        private DataGridViewTextBoxColumn ColumnName;
        private DataGridViewTextBoxColumn ColumnIdentifier;
        private DataGridViewComboBoxColumn ColumnFormat;
        private DataGridViewTextBoxColumn ColumnType;
        private DataGridViewComboBoxColumn ColumnDirection;
        private DataGridViewComboBoxColumn ColumnFiltertype;
        private DataGridViewTextBoxColumn ColumnController;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FilterSettingDialog class
        /// </summary>
        public FilterSettingDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region implemented Methods

        /// <inheritdoc />
        public override void SetFilterObject(IBnObject busNavigatorObject, IBnObject parentObject, ProtocolType protocolType, bool isAdd)
        {
            dialogMode = isAdd ? DialogMode.Create : DialogMode.Edit;
            // busNavigatorObject must implement IMonitoringFilter. Otherwise the cast gives null
            // and the member accesses below throw.
            monitorFilter = busNavigatorObject as IMonitoringFilter;

            // Throws for any other parent type before any control is set up.
            filterAtLevel = DetermineFilterLevel(parentObject);

            // The snapshot is a clone when possible, so edits made through the grid do not reach
            // it. Otherwise the existing conditions object itself is kept. The name is always saved.
            if (dialogMode == DialogMode.Edit)
            {
                previousFilterName = monitorFilter.Name;
                var cloneable = monitorFilter.FilterConditions as ICloneable;
                previousFilterConditions = cloneable != null ? (IFilterConditions)cloneable.Clone() : monitorFilter.FilterConditions;
            }

            viewModel = new ViewModel(filterAtLevel, monitorFilter.Name);

            // The model is filled before the PropertyChanged subscription below, so loading it
            // does not trigger a sync for each change. FillTheModelByFilterConditions runs one
            // sync itself.
            FillTheModelByFilterConditions(monitorFilter.FilterConditions);

            viewModel.PropertyChanged += ViewModelOnPropertyChanged;

            // The sorter is set before the tree is built, so nodes are ordered as they are
            // inserted.
            treeViewFilterElements.TreeViewNodeSorter = new NodeSorter();
            new CanLinFilterViewTreeBuilder().BuildTree(parentObject, treeViewFilterElements, protocolType);
            ConfigureOptionalControllerColumn(filterAtLevel);
            ConfigureOptionalMessageFormatColumn(protocolType);

            // Setting Text raises TextChanged, which pushes the name into the ViewModel and runs a
            // sync that may enable Apply. That is why Apply is disabled explicitly afterwards, so
            // the dialog opens with Apply off.
            textBoxFilterName.Text = monitorFilter.Name;
            this.SetFormTitle("Filter", monitorFilter.Name, isAdd ? DialogMode.Create : DialogMode.Edit);

            SetApplyButtonEnability(false);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The checks run in order and the first match wins. An object implementing several of
        /// these interfaces counts as System before Hardware, and Hardware before Controller.
        /// </summary>
        private FilterAtLevel DetermineFilterLevel(IBnObject parent)
        {
            if (parent is IBusConfiguration)
                return FilterAtLevel.System;
            if (parent is IHardware)
                return FilterAtLevel.Hardware;
            if (parent is IController)
                return FilterAtLevel.Controller;

            throw new ArgumentOutOfRangeException("parent");
        }

        private void FillTheModelByFilterConditions(IFilterConditions filterConditions)
        {
            new ViewModelCreator(viewModel).InitializeModelByFilterConditions(filterConditions);
            SyncFormWithModel();
        }

        #region Controls behavior

        #region ViewModel

        /// <summary>
        /// Handles model changes made outside ExecuteCommand, which detaches this handler while its
        /// own action runs.
        /// </summary>
        private void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SyncFormWithModel();
        }

        /// <summary>
        /// Rebuilds the whole grid rather than patching single rows. ApplySettings relies on
        /// Apply's enabled state here mirroring IsDirty.
        /// </summary>
        private void SyncFormWithModel()
        {
            new FilterGridUpdater(dataGridFilterSettings, viewModel).RefreshDataGrid();

            SetApplyButtonEnability(viewModel.IsDirty);
        }

        #endregion

        #region DataGridView

        /// <summary>
        /// Handles the minimum column size of the grid view.
        /// </summary>
        /// <param name="filterLevel">caller </param>
        private void ConfigureOptionalControllerColumn(FilterAtLevel filterLevel)
        {
            switch (filterLevel)
            {
                // At controller level the column is hidden, and the filter-type column takes the
                // freed width.
                case FilterAtLevel.Controller:
                    // Hide controller column only
                    ColumnController.Visible = false;
                    ColumnFiltertype.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    ColumnFiltertype.Resizable = DataGridViewTriState.True;
                    break;
                // At hardware or system level, the filter-type column is fixed at 85 pixels and
                // the controller column fills the remaining width.
                case FilterAtLevel.Hardware:
                case FilterAtLevel.System:
                    ColumnFiltertype.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                    ColumnFiltertype.Width = 85;
                    ColumnController.Visible = true;
                    ColumnController.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    ColumnController.Resizable = DataGridViewTriState.True;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("filterLevel", filterLevel, null);
            }
        }

        /// <summary>
        /// Shows the message format column for CAN buses only.
        /// </summary>
        /// <param name="protocolType">Parent CAN/LIN bus.</param>
        private void ConfigureOptionalMessageFormatColumn(ProtocolType protocolType)
        {
            if (protocolType == ProtocolType.CAN)
            {
                ColumnFormat.Visible = true;
                return;
            }
            ColumnFormat.Visible = false;
        }

        /// <summary>
        /// Drag coordinates are in screen space, so they are converted to grid client space before
        /// the hit test.
        /// </summary>
        private void OnDoDrop(object droppedObject, DragEventArgs e)
        {
            var clientPoint = dataGridFilterSettings.PointToClient(new System.Drawing.Point(e.X, e.Y));
            var dropIndex = dataGridFilterSettings.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            // HitTest gives -1 below the last row or over a header. For example, with RowCount 3
            // the drop goes to index 2.
            if (dropIndex == -1)
            {
                // Drop at end of grid
                dropIndex = (dataGridFilterSettings.RowCount - 1);
            }

            if (droppedObject is IMessage)
            {
                DoConcreteDrop(droppedObject, e, dropIndex);
            }
            else if (droppedObject is INetworkNode)
            {
                DoConcreteDrop(droppedObject, e, dropIndex);
            }
            else if (droppedObject is IFrame)
            {
                DoConcreteDrop(droppedObject, e, dropIndex);
            }
            else if (droppedObject.ToString() == "Range")
            {
                DoRangeDrop(e, dropIndex);
            }
            else
            {
                // wrong drop should not be possible
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowError(Convert.ToInt32(CommonError.DropError), DialogFormat.OK, null);
            }
            // Runs after ExecuteCommand has rebuilt the grid, so the selection lands on the
            // rebuilt row at the drop position.
            ReSelectRow(dropIndex);
        }

        private void DoConcreteDrop(object droppedObject, DragEventArgs e, int droppedRowIndex)
        {
            // OndgvFilterSettingsDragEnter always sets All, so this check passes for any drop that
            // entered the grid. The message test runs before the network node test.
            if (e.Effect == DragDropEffects.All)
            {
                var message = droppedObject as IMessage;
                if (message != null)
                {
                    // this is a drag from drag source MessageNode(s)
                    ExecuteCommand(() => viewModel.AddMessageCondition(droppedRowIndex, message));
                }
                else
                {
                    var networkNode = droppedObject as INetworkNode;
                    if (networkNode != null)
                    {
                        // this is a drag from drag source network node
                        ExecuteCommand(() => viewModel.AddNetworkNodeCondition(droppedRowIndex, networkNode));
                    }
                }
            }
        }

        private void DoRangeDrop(DragEventArgs e, int droppedRowIndex)
        {
            if (e.Effect == DragDropEffects.All)
            {
                ExecuteCommand(() => viewModel.AddRangeCondition(droppedRowIndex));
            }
        }

        #endregion

        /// <summary>
        /// The enabled state doubles as the dirty flag read by ApplySettings, so only
        /// SyncFormWithModel and the Apply flow should set it.
        /// </summary>
        private void SetApplyButtonEnability(bool status)
        {
            buttonApply.Enabled = status;
        }

        private void ReSelectRow(int rowIndex)
        {
            // Only the first cell is selected because the grid uses CellSelect mode with
            // MultiSelect off.
            dataGridFilterSettings.Rows[rowIndex].Cells[0].Selected = true;
        }

        #endregion

        #region Events

        private void OnTreeViewCanMessagesItemDrag(object sender, ItemDragEventArgs e)
        {
            // The Tag carries the model object dropped on the grid. Nodes without a Tag cannot be
            // dragged.
            var treeNode = e.Item as TreeNode;
            if (treeNode != null && treeNode.Tag != null)
            {
                DoDragDrop(treeNode.Tag, DragDropEffects.All);
            }
        }

        private void OntxtFilterNameTextChanged(object sender, EventArgs e)
        {
            // The model takes the name on every keystroke. Validation happens only in
            // ApplySettings.
            ExecuteCommand(() => viewModel.FilterName = textBoxFilterName.Text);
        }

        private void OnbtnDeleteClick(object sender, EventArgs e)
        {
            // Each selected cell adds its row index to the list passed to DeleteRows. With
            // MultiSelect off, a user selection gives a single index.
            var count = dataGridFilterSettings.SelectedCells.Count;
            if (count > 0)
            {
                var indexList = new List<int>();
                for (int i = 0; i < count ;i++)
                {
                    indexList.Add(dataGridFilterSettings.SelectedCells[i].RowIndex);
                }
                ExecuteCommand(() => viewModel.DeleteRows(indexList));
            }
        }

        private void OnbtnOkClick(object sender, EventArgs e)
        {
            // If the name check fails, the dialog stays open with focus in the name box.
            if (ApplySettings())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void OnbtnApplyClick(object sender, EventArgs e)
        {
            if (ApplySettings())
            {
                if (dialogMode == DialogMode.Create)
                {
                    dialogMode = DialogMode.Edit;

                    // Marks that the filter now exists, so a later Cancel in the new Edit mode
                    // restores it instead of dropping it.
                    FilterShallBeCreated = true;
                }

                // The snapshot moves forward to the applied state, so a later Cancel returns here
                // and not to the state at opening.
                previousFilterConditions = monitorFilter.FilterConditions;
                previousFilterName = monitorFilter.Name;

                // The configuration is notified only when there were model changes, and IsDirty is
                // then cleared.
                if (viewModel.IsDirty)
                {
                    ConfigurationHelper.ConfigurationUpdated(this);

                    viewModel.IsDirty = false;
                }

                SetApplyButtonEnability(false);
            }
        }

        private bool CheckFilterName()
        {
            string info;
            // The trimmed text is validated with the filter itself passed in. On failure, error
            // 2058 shows that text and the validator's info.
            if (!NameValidator.IsValidName(textBoxFilterName.Text.Trim(), monitorFilter, out info))
            {
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowError(2058,
                    DialogFormat.OK, new[] { textBoxFilterName.Text.Trim(), info });
                textBoxFilterName.Focus();
                return false;
            }

            return true;
        }

        private bool ApplySettings()
        {
            if (CheckFilterName())
            {
                monitorFilter.Name = viewModel.FilterName;
                // Apply's enabled state stands in for IsDirty. When nothing changed, the
                // conditions object on the filter is left untouched.
                bool viewModelDirty = buttonApply.Enabled;
                if (viewModelDirty)
                {
                    monitorFilter.FilterConditions = new FilterConditionsCreator(monitorFilter).GenerateFilterConditionsFromViewModel(viewModel);
                }

                if (viewModelDirty && dialogMode == DialogMode.Edit)
                {
                    // A running monitoring client only triggers a warning. The method still
                    // returns true and the settings stay applied.
                    if (ConfigurationHelper.GetRunningMonitoringClients(monitorFilter).Count > 0)
                    {
                        BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowWarning((int)CommonError.IDS_MONITORFILTER_EDIT_WARNING, DialogFormat.OK, null);
                    }
                }
                return true;
            }
            return false;
        }

        private void OnbtnCancelClick(object sender, EventArgs e)
        {
            // Setting the field to null in Create is the only action for an unapplied new filter.
            // In Edit, both the name and the conditions go back to the snapshot.
            switch (dialogMode)
            {
                case DialogMode.Create:
                    // new filter => cancel means filter has to be deleted
                    monitorFilter = null;
                    break;
                case DialogMode.Edit:
                    // This restores the snapshot taken in SetFilterObject or at the last Apply.
                    monitorFilter.Name = previousFilterName;
                    monitorFilter.FilterConditions = previousFilterConditions;
                    break;
            }

            Close();
            // The Cancel button's DialogResult is also Cancel, so the form's result is Cancel
            // either way.
            DialogResult = DialogResult.Cancel;
        }

        private void OnbtnHelpClick(object sender, EventArgs e)
        {
            BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowHelp((int)(Handle),Convert.ToInt32(CommonHelpID.ConfigLimitsInvalid));
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="action">Action to be performed.</param>
        private void ExecuteCommand(Action action)
        {
            // Detaching the handler stops each model notification raised during the action from
            // rebuilding the grid. The single sync after reattaching redraws it once. A null
            // action just resyncs.
            viewModel.PropertyChanged -= ViewModelOnPropertyChanged;
            if (action != null)
            {
                action();
            }
            viewModel.PropertyChanged += ViewModelOnPropertyChanged;
            SyncFormWithModel();
        }

        #region dgvFilterSettings

        private void OndgvFilterSettingsDragEnter(object sender, DragEventArgs e)
        {
            // Every payload is accepted here. OnDoDrop checks the type when the item is dropped.
            e.Effect = DragDropEffects.All;
        }

        private void OndgvFilterSettingsCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridFilterSettings.CurrentCell != null && dataGridFilterSettings.CurrentRow != null)
            {
                var currentColumn = dataGridFilterSettings.CurrentCell.OwningColumn;
                // The formatted text is passed to the model setter. The Name, Type and Controller
                // columns are read-only, so they have no branch.
                var editedValue = dataGridFilterSettings.CurrentCell.EditedFormattedValue.ToString();

                if (currentColumn == ColumnFiltertype)
                {
                    ExecuteCommand(() => viewModel.SetFilterModeValue(dataGridFilterSettings.CurrentRow.Index, editedValue));
                    return;
                }
                if (currentColumn == ColumnDirection)
                {
                    ExecuteCommand(() => viewModel.SetDirectionValue(dataGridFilterSettings.CurrentRow.Index, editedValue));
                    return;
                }
                if (currentColumn == ColumnIdentifier)
                {
                    ExecuteCommand(() => viewModel.SetIdentifierValue(dataGridFilterSettings.CurrentRow.Index, editedValue));
                    return;
                }
                if (currentColumn == ColumnFormat)
                {
                    ExecuteCommand(() => viewModel.SetMessageFormatValue(dataGridFilterSettings.CurrentRow.Index, editedValue));
                }
            }
        }

        private void DgvFilterSettingsOnSorted(object sender, EventArgs e)
        {
            // The grid has already reordered its own rows. The same sort is repeated in the model
            // and the grid is rebuilt from it, so model row order keeps matching the grid row
            // indexes used by edits and deletes.
            var sortOrder = dataGridFilterSettings.SortOrder;
            var column = dataGridFilterSettings.SortedColumn;
            if (column == ColumnName)
            {
                ExecuteCommand(() => viewModel.SortByName(sortOrder));
                return;
            }
            if (column == ColumnIdentifier)
            {
                ExecuteCommand(() => viewModel.SortByIdentifier(sortOrder));
                return;
            }
            if (column == ColumnType)
            {
                ExecuteCommand(() => viewModel.SortByType(sortOrder));
                return;
            }
            if (column == ColumnFormat)
            {
                ExecuteCommand(() => viewModel.SortByMessageFormat(sortOrder));
                return;
            }
            if (column == ColumnDirection)
            {
                ExecuteCommand(() => viewModel.SortByDirection(sortOrder));
                return;
            }
            if (column == ColumnFiltertype)
            {
                ExecuteCommand(() => viewModel.SortByFilterType(sortOrder));
                return;
            }
            if (column == ColumnController)
            {
                ExecuteCommand(() => viewModel.SortByController(sortOrder));

            }
        }

        private void OndgvFilterSettingsDrop(object sender, DragEventArgs e)
        {
            var formats = e.Data.GetFormats();
            if (formats.Length > 0)
            {
                // Only the data in the first offered format is used.
                OnDoDrop(e.Data.GetData(formats.First()), e);
            }
        }

        /// <summary>
        /// Handles the user deleting rows.
        /// </summary>
        private void OndgvFilterSettingsOnUserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own row removal is cancelled. Rows are removed through the model instead,
            // and the grid is rebuilt from it.
            e.Cancel = true;
            var selections = dataGridFilterSettings.SelectedRows;
            var count = selections.Count;
            if (count > 0)
            {
                var indexList = new List<int>();
                for (int i = 0; i < count; i++)
                {
                    indexList.Add(selections[i].Index);
                }
                ExecuteCommand(()=>viewModel.DeleteRows(indexList));
            }
        }

        #endregion

        /// <summary>
        /// Bypasses the standard F1 help handling and shows the help of this dialog.
        /// </summary>
        /// <param name="m">The m.</param>
        protected override void WndProc(ref Message m)
        {
            // WM_HELP
            if (m.Msg == (int)WindowMessageType.Help)
            {
                // Marks WM_HELP as handled and returns without calling base.WndProc, so the
                // default help handling does not also run.
                m.Result = IntPtr.Zero;
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowHelp((int)(this.Handle), Convert.ToInt32(CommonHelpID.ConfigLimitsInvalid));
                return;
            }
            base.WndProc(ref m);
        }

        private void dgvFilterSettings_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the Delete button available only while a cell is selected.
            buttonDelete.Enabled = dataGridFilterSettings.SelectedCells.Count > 0;
        }

        private void dgvFilterSettings_MouseDown(object sender, MouseEventArgs e)
        {
            if (dataGridFilterSettings.HitTest(e.X, e.Y).Type == DataGridViewHitTestType.ColumnHeader)
            {
                // Clicking a header during an edit ends that edit first, so CellEndEdit sends the
                // value to the model before the sort. The grid stays in EditOnKeystrokeOrF2 mode
                // afterwards.
                if ((dataGridFilterSettings.CurrentCell != null) && dataGridFilterSettings.CurrentCell.IsInEditMode)
                {
                    dataGridFilterSettings.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                    dataGridFilterSettings.EndEdit();
                }
            }
        }

        private void dgvFilterSettings_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyPreview is on, and the Delete key follows the same path as the Delete button.
            if (e.KeyCode == Keys.Delete)
            {
                RemoveSelectedRows();
            }
        }

        private void RemoveSelectedRows()
        {
            var count = dataGridFilterSettings.SelectedCells.Count;
            if (count > 0)
            {
                var indexList = new List<int>();
                for (int i = 0; i < count; i++)
                {
                    indexList.Add(dataGridFilterSettings.SelectedCells[i].RowIndex);
                }
                ExecuteCommand(() => viewModel.DeleteRows(indexList));
            }
        }

        #endregion Events

        #endregion

        #region Designer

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

        /// <summary>
        /// Lays out the tree on the left and the grid on the right. The combo item strings and the
        /// NullValue defaults ("Any", "TX", "Pass") are the texts CellEndEdit passes on to the
        /// ViewModel setters.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FilterSettingDialog));
            var formatCellStyle = new DataGridViewCellStyle();
            var directionCellStyle = new DataGridViewCellStyle();
            var filterTypeCellStyle = new DataGridViewCellStyle();
            this.buttonHelp = new Button();
            this.buttonCancel = new Button();
            this.buttonApply = new Button();
            this.buttonOk = new Button();
            this.treeViewFilterElements = new TreeView();
            this.panelLeft = new Panel();
            this.tabPageFilterSettings = new TabPage();
            this.textBoxFilterName = new TextBox();
            this.labelFilterName = new Label();
            this.groupBox = new GroupBox();
            this.buttonDelete = new Button();
            this.labelFilter = new Label();
            this.panelRight = new Panel();
            this.dataGridFilterSettings = new DataGridView();
            this.tabControlFilterSettings = new TabControl();
            this.splitContainer = new SplitContainer();
            this.ColumnName = new DataGridViewTextBoxColumn();
            this.ColumnIdentifier = new DataGridViewTextBoxColumn();
            this.ColumnFormat = new DataGridViewComboBoxColumn();
            this.ColumnType = new DataGridViewTextBoxColumn();
            this.ColumnDirection = new DataGridViewComboBoxColumn();
            this.ColumnFiltertype = new DataGridViewComboBoxColumn();
            this.ColumnController = new DataGridViewTextBoxColumn();
            this.panelLeft.SuspendLayout();
            this.tabPageFilterSettings.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.panelRight.SuspendLayout();
            ((ISupportInitialize)this.dataGridFilterSettings).BeginInit();
            this.tabControlFilterSettings.SuspendLayout();
            ((ISupportInitialize)this.splitContainer).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            this.buttonHelp.AccessibleRole = AccessibleRole.Default;
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new EventHandler(this.OnbtnHelpClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleRole = AccessibleRole.Default;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.OnbtnCancelClick);
            // 
            // buttonApply
            // 
            this.buttonApply.AccessibleRole = AccessibleRole.Default;
            resources.ApplyResources(this.buttonApply, "buttonApply");
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.OnbtnApplyClick);
            // 
            // buttonOk
            // 
            this.buttonOk.AccessibleRole = AccessibleRole.Default;
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.OnbtnOkClick);
            // 
            // treeViewFilterElements
            // 
            this.treeViewFilterElements.AccessibleRole = AccessibleRole.Default;
            this.treeViewFilterElements.AllowDrop = true;
            resources.ApplyResources(this.treeViewFilterElements, "treeViewFilterElements");
            this.treeViewFilterElements.Name = "treeViewFilterElements";
            this.treeViewFilterElements.ItemDrag += new ItemDragEventHandler(this.OnTreeViewCanMessagesItemDrag);
            // 
            // panelLeft
            // 
            this.panelLeft.AccessibleRole = AccessibleRole.Default;
            this.panelLeft.Controls.Add(this.treeViewFilterElements);
            resources.ApplyResources(this.panelLeft, "panelLeft");
            this.panelLeft.Name = "panelLeft";
            // 
            // tabPageFilterSettings
            // 
            this.tabPageFilterSettings.Controls.Add(this.textBoxFilterName);
            this.tabPageFilterSettings.Controls.Add(this.labelFilterName);
            this.tabPageFilterSettings.Controls.Add(this.groupBox);
            resources.ApplyResources(this.tabPageFilterSettings, "tabPageFilterSettings");
            this.tabPageFilterSettings.Name = "tabPageFilterSettings";
            this.tabPageFilterSettings.UseVisualStyleBackColor = true;
            // 
            // textBoxFilterName
            // 
            this.textBoxFilterName.AccessibleRole = AccessibleRole.Default;
            resources.ApplyResources(this.textBoxFilterName, "textBoxFilterName");
            this.textBoxFilterName.Name = "textBoxFilterName";
            this.textBoxFilterName.TextChanged += new EventHandler(this.OntxtFilterNameTextChanged);
            // 
            // labelFilterName
            // 
            resources.ApplyResources(this.labelFilterName, "labelFilterName");
            this.labelFilterName.Name = "labelFilterName";
            // 
            // groupBox
            // 
            resources.ApplyResources(this.groupBox, "groupBox");
            this.groupBox.Controls.Add(this.buttonDelete);
            this.groupBox.Controls.Add(this.labelFilter);
            this.groupBox.Controls.Add(this.panelRight);
            this.groupBox.Name = "groupBox";
            this.groupBox.TabStop = false;
            // 
            // buttonDelete
            // 
            this.buttonDelete.AccessibleRole = AccessibleRole.Default;
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new EventHandler(this.OnbtnDeleteClick);
            // 
            // labelFilter
            // 
            resources.ApplyResources(this.labelFilter, "labelFilter");
            this.labelFilter.Name = "labelFilter";
            // 
            // panelRight
            // 
            this.panelRight.AccessibleRole = AccessibleRole.Default;
            resources.ApplyResources(this.panelRight, "panelRight");
            this.panelRight.Controls.Add(this.dataGridFilterSettings);
            this.panelRight.Name = "panelRight";
            // 
            // dataGridFilterSettings
            // 
            this.dataGridFilterSettings.AccessibleRole = AccessibleRole.Default;
            this.dataGridFilterSettings.AllowDrop = true;
            this.dataGridFilterSettings.AllowUserToResizeRows = false;
            this.dataGridFilterSettings.AllowUserToOrderColumns = false;
            this.dataGridFilterSettings.Columns.AddRange(new DataGridViewColumn[]
            {
                this.ColumnName,
                this.ColumnIdentifier,
                this.ColumnFormat,
                this.ColumnType,
                this.ColumnDirection,
                this.ColumnFiltertype,
                this.ColumnController
            });
            resources.ApplyResources(this.dataGridFilterSettings, "dataGridFilterSettings");
            this.dataGridFilterSettings.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridFilterSettings.MultiSelect = false;
            this.dataGridFilterSettings.Name = "dataGridFilterSettings";
            this.dataGridFilterSettings.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridFilterSettings.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridFilterSettings.CellEndEdit += new DataGridViewCellEventHandler(this.OndgvFilterSettingsCellEndEdit);
            this.dataGridFilterSettings.SelectionChanged += new EventHandler(this.dgvFilterSettings_SelectionChanged);
            this.dataGridFilterSettings.Sorted += new EventHandler(this.DgvFilterSettingsOnSorted);
            this.dataGridFilterSettings.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.OndgvFilterSettingsOnUserDeletingRow);
            this.dataGridFilterSettings.DragDrop += new DragEventHandler(this.OndgvFilterSettingsDrop);
            this.dataGridFilterSettings.DragEnter += new DragEventHandler(this.OndgvFilterSettingsDragEnter);
            this.dataGridFilterSettings.MouseDown += new MouseEventHandler(this.dgvFilterSettings_MouseDown);
            this.dataGridFilterSettings.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dgvFilterSettings_PreviewKeyDown);
            // 
            // tabControlFilterSettings
            // 
            this.tabControlFilterSettings.AccessibleRole = AccessibleRole.Default;
            this.tabControlFilterSettings.Controls.Add(this.tabPageFilterSettings);
            resources.ApplyResources(this.tabControlFilterSettings, "tabControlFilterSettings");
            this.tabControlFilterSettings.Name = "tabControlFilterSettings";
            this.tabControlFilterSettings.SelectedIndex = 0;
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.panelLeft);
            this.splitContainer.Panel2.Controls.Add(this.tabControlFilterSettings);
            // 
            // ColumnName
            // 
            resources.ApplyResources(this.ColumnName, "ColumnName");
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Resizable = DataGridViewTriState.True;
            this.ColumnName.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnIdentifier
            // 
            resources.ApplyResources(this.ColumnIdentifier, "ColumnIdentifier");
            this.ColumnIdentifier.Name = "ColumnIdentifier";
            this.ColumnIdentifier.ReadOnly = true;
            this.ColumnIdentifier.Resizable = DataGridViewTriState.True;
            this.ColumnIdentifier.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnFormat
            // 
            formatCellStyle.NullValue = "Any";
            this.ColumnFormat.DefaultCellStyle = formatCellStyle;
            resources.ApplyResources(this.ColumnFormat, "ColumnFormat");
            this.ColumnFormat.Items.AddRange(new object[]
            {
                "CAN STD",
                "CAN XTD",
                "CAN FD STD BRS 0",
                "CAN FD XTD BRS 0",
                "CAN FD STD BRS 1",
                "CAN FD XTD BRS 1",
                "Any"
            });
            this.ColumnFormat.Name = "ColumnFormat";
            this.ColumnFormat.Resizable = DataGridViewTriState.True;
            this.ColumnFormat.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnType
            // 
            resources.ApplyResources(this.ColumnType, "ColumnType");
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.ReadOnly = true;
            this.ColumnType.Resizable = DataGridViewTriState.True;
            this.ColumnType.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnDirection
            // 
            directionCellStyle.NullValue = "TX";
            this.ColumnDirection.DefaultCellStyle = directionCellStyle;
            resources.ApplyResources(this.ColumnDirection, "ColumnDirection");
            this.ColumnDirection.Items.AddRange(new object[]
            {
                "RX",
                "TX",
                "RX/TX"
            });
            this.ColumnDirection.Name = "ColumnDirection";
            this.ColumnDirection.Resizable = DataGridViewTriState.True;
            this.ColumnDirection.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnFiltertype
            // 
            filterTypeCellStyle.NullValue = "Pass";
            this.ColumnFiltertype.DefaultCellStyle = filterTypeCellStyle;
            resources.ApplyResources(this.ColumnFiltertype, "ColumnFiltertype");
            this.ColumnFiltertype.Items.AddRange(new object[]
            {
                "Pass",
                "Block"
            });
            this.ColumnFiltertype.Name = "ColumnFiltertype";
            this.ColumnFiltertype.Resizable = DataGridViewTriState.True;
            this.ColumnFiltertype.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnController
            // 
            resources.ApplyResources(this.ColumnController, "ColumnController");
            this.ColumnController.Name = "ColumnController";
            this.ColumnController.ReadOnly = true;
            this.ColumnController.Resizable = DataGridViewTriState.True;
            this.ColumnController.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // FilterSettingDialog
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonOk);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterSettingDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panelLeft.ResumeLayout(false);
            this.tabPageFilterSettings.ResumeLayout(false);
            this.tabPageFilterSettings.PerformLayout();
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.panelRight.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridFilterSettings).EndInit();
            this.tabControlFilterSettings.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
