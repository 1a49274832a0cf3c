#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using torneTec.BusNavigator.Wizard;
using torneTec.BusNavigator.Automation;


#endregion

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;
    /// <summary>
    /// <para>
    ///    Represents the Select message step for the Bus Configuration Document (BCD).
    /// </para>
    /// </summary>
    public partial class StepSelectMessage : BaseStep
    {
 
        #region Constants

        const string AddDatabaseWizardFlow = "AddDatabase";
        const string AddMessageWizardFlow = "AddMessage";
        const string ConfigureMessageWizardFlow = "ConfigureMessage";
        const string STR_COLON = " : ";

        #endregion

        #region Private Variables

        private SortType m_SortType;
        private IBnController m_Controller;
        private UDDBModel m_UDDBModel;
        private List<string> m_ConfiguredMsgs;
        private List<IBnMessage> m_OldDBReadOnlyMsgs;
        private bool m_DeleteOriginal = true;
        
        #endregion

        #region Constructor, New, Init

        /// <summary>
        /// Initializes a new instance of the <see cref="StepSelectMessage"/> class.
        /// </summary>
        public StepSelectMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parameterized constructor of <see cref="StepSelectMessage"/> class.
        /// </summary>
        /// <param name="cntrl">The parameter of IBnController type.</param>
        /// <param name="uddbModel">The parameter of UDDBModel type.</param>
        public StepSelectMessage(IBnController cntrl, UDDBModel uddbModel)
        {
            InitializeComponent();
            m_Controller = cntrl;
            m_UDDBModel = uddbModel;
            m_ConfiguredMsgs = new List<string>();
        }

        #endregion
 
        #region Wizard Event Handler Methods

        /// <summary>
        /// Executes when steps is loaded.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.EventArgs"/> contains no event data</param>
        private void OnStepSelectMessageLoad(object sender, EventArgs e)
        {
            wizStatus.SetStatus(ViewNames.SelectMessage);
            LoadData();
        }

        /// <summary>
        /// Executes when this step is shown.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.EventArgs"/> contains no event data</param>
        private void OnStepSelectMessageShowStep(object sender, EventArgs e)
        {
            SetFormTitle();

            ClearErrorMessages();

            LoadData();

            // An empty selection checks "None", which runs MoveAllItems from right to left. Since
            // the right-hand list is empty, nothing moves and the buttons are refreshed.
            if (RightListBox.Items.Count == 0)
            {
                radioNone.Checked = true;
            }

            CheckButtonsEnability();

            CreateTree();
        }

        /// <summary>
        /// Sets the title of the wizard.
        /// </summary>
        private void SetFormTitle()
        {
            string wizardTitlePrefix = m_UDDBModel.GetWizardTitlePrefix(m_Controller.Name);
            Wizard.Text = wizardTitlePrefix + STR_COLON + "Select Messages";
        }

        /// <summary>
        /// Navigates to next step in the wizard.
        /// </summary>
        protected override void OnNext()
        {
            base.OnNext();
        }

        /// <summary>
        /// Navigates to the previous step in the wizard.
        /// </summary>
        protected override void OnBack()
        {
            // Going back discards this step's selections and detaches the new matrix from the
            // controller, so an earlier step can supply a different database.
            base.OnBack();
            m_UDDBModel.ClearSelectedMsgs();
            m_Controller.CommunicationMatrices.Remove(m_UDDBModel.NewMatrix);
        }

        /// <summary>
        /// Cancels the step.
        /// </summary>
        protected override void OnCancel()
        {
            base.OnCancel();
        }

        /// <summary>
        ///  Validates the step.
        /// </summary>
        /// <param name="e">A <see cref="System.ComponentModel.CancelEventArgs"/>
        /// that contains the event data.</param>
        protected override void OnValidateStep(CancelEventArgs e)
        {
            base.OnValidateStep(e);

            bool validated = IsFormControlsValid();

            e.Cancel = !validated;
        }

        /// <summary>
        /// Update DB finished.
        /// </summary>
        /// <param name="uddbModel">
        /// Model of UDDB updated database.
        /// </param>
        /// <param name="cntrl">
        /// Controller that should be updated.
        /// </param>
        protected override void OnUpdateDBFinish(UDDBModel uddbModel, IBnController cntrl)
        {
            // Only the UpdateDatabase flow passes the finish on to the base class. The step's own
            // model and controller are used, not the arguments.
            if (m_UDDBModel.WizardFlow == WizardFlows.UpdateDatabase)
            {
                base.OnUpdateDBFinish(m_UDDBModel, m_Controller);
            }
        }

        #endregion

        #region Control Event Handler Methods

        /// <summary>
        /// Event is handled when the add button is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.EventArgs"/> contains no event data</param>
        private void OnBtnAddClick(object sender, EventArgs e)
        {
            AddMessage();
            // Once every available message has been added, "All" is checked to reflect that. Its
            // handler then moves any remaining items, which here is none.
            if (LeftListBox.Items.Count == 0)
            {
                radioAll.Checked = true;
            }
        }

        /// <summary>
        /// Event is handled when the remove button is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.EventArgs"/> contains no event data</param>
        private void OnBtnRemoveClick(object sender, EventArgs e)
        {
            MoveMessage();
            if (RightListBox.Items.Count == 0)
            {
                radioNone.Checked = true;
            }
        }

        /// <summary>
        /// Event is handled when radio button "ALL" is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.EventArgs"/> contains no event data</param>
        private void OnRadioAllCheckedChanged(object sender, EventArgs e)
        {            
            // CheckedChanged also fires when the button is unchecked, so the move is guarded. Only
            // the button enabling is refreshed on both transitions.
            if (radioAll.Checked)
            {
                MoveAllItems(LeftListBox, RightListBox, true);
            }
            CheckButtonsEnability();
        }

        /// <summary>
        /// Event is handled when radio button "NONE" is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.EventArgs"/> contains no event data</param>
        private void OnRadioNoneCheckedChanged(object sender, EventArgs e)
        {
            if (radioNone.Checked)
            {
                MoveAllItems(RightListBox, LeftListBox, false);
            }
            CheckButtonsEnability();
        }

        /// <summary>
        /// Event is handled when mouse button is pressed down on a left list box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.Windows.Forms.MouseEventArgs"/> 
        /// that contains the event data.</param>
        private void OnLeftListBoxMouseDown(object sender, MouseEventArgs e)
        {
            if (LeftListBox.Items.Count == 0)
            {
                return;
            }
            // -1 means the click landed below the last item, so no drag starts.
            int index = LeftListBox.IndexFromPoint(e.X, e.Y);
            if(index != -1)
            {
                this.DoDragDrop(LeftListBox.Items[LeftListBox.IndexFromPoint(e.X, e.Y)],
                                DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Event is handled when data is dragged and dropped on a right list box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.Windows.Forms.DragEventArgs"/> 
        /// that contains the event data.</param>
        private void OnRightListBoxDragDrop(object sender, DragEventArgs e)
        {
            // The drop acts on the left-hand list's current selection, not only on the dragged
            // item. In a multi-select list every selected message moves.
            var selidx = LeftListBox.SelectedIndex;

            if (selidx != -1)
            {
                object message = e.Data.GetData(LeftListBox.SelectedItem.GetType());

                // Skips the move if the dragged object is already in the target list, for example
                // when it is dropped back onto its own list.
                if (!RightListBox.Items.Contains(message))
                {
                    AddMessage();
                }
            }
        }

        /// <summary>
        /// Event is handled when data is dragged over a right list box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.Windows.Forms.DragEventArgs"/> 
        /// that contains the event data.</param>
        private void OnRightListBoxDragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Event is handled when mouse button is pressed down on a right list box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.Windows.Forms.MouseEventArgs"/> 
        /// that contains the event data.</param>
        private void OnRightListBoxMouseDown(object sender, MouseEventArgs e)
        {
            if (RightListBox.Items.Count == 0)
            {
                return;
            }
            int index = RightListBox.IndexFromPoint(e.X, e.Y);
            if (index != -1)
            {
                object item = RightListBox.Items[RightListBox.IndexFromPoint(e.X, e.Y)];
                this.DoDragDrop(item, DragDropEffects.All);
            }
        }

        /// <summary>
        /// Event is handled when data is dragged and dropped on a left list box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.Windows.Forms.DragEventArgs"/> 
        /// that contains the event data.</param>
        private void OnLeftListBoxDragDrop(object sender, DragEventArgs e)
        {
            var selidx = RightListBox.SelectedIndex;

            if (selidx != -1)
            {
                object message = e.Data.GetData(RightListBox.SelectedItem.GetType());

                if (!LeftListBox.Items.Contains(message))
                {
                    MoveMessage();
                }
            }
        }

        /// <summary>
        /// Event is handled when data is dragged over a left list box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.Windows.Forms.DragEventArgs"/> 
        /// that contains the event data.</param>
        private void OnLeftListBoxDragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Event is handled when sort ascending button is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.EventArgs"/> contains no event data</param>
        private void OnBtnSortAscClick(object sender, EventArgs e)
        {
            // With zero items the SetSelected(0) call inside Sort would throw, and sorting a
            // single item changes nothing.
            if (RightListBox.Items.Count > 1)
            {
                m_SortType = SortType.Asc;
                Sort();
            }
        }

        /// <summary>
        /// Event is handled when sort descending button is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.EventArgs"/> contains no event data</param>
        private void OnBtnSortDscClick(object sender, EventArgs e)
        {
            if (RightListBox.Items.Count > 1)
            {
                m_SortType = SortType.Dsc;
                Sort();
            }
        }

        #endregion

        #region Internal Methods/Properties

        /// <summary>
        /// Loads the data.
        /// </summary>
        private void LoadData()
        {
            ClearListBoxes();
            LoadMsgs();
            // Preselects the first available message so that Add works straight after loading.
            SetFocusOnMsg(LeftListBox);
            // "Selected" is checked whenever preselected messages exist. This does not trigger a
            // move because that radio has no handler.
            SelectedRadiochecked(RightListBox);
            SetItemFocus(RightListBox, RightListBox.Items.Count);
        }

        /// <summary>
        /// Clears the available and selected list boxes.
        /// </summary>
        private void ClearListBoxes()
        {
            LeftListBox.Items.Clear();
            RightListBox.Items.Clear();
        }

        /// <summary>
        /// Loads the available messages.
        /// </summary>
        private void LoadMsgs()
        {
            // Both lists are rebuilt from the matrix on every load and show, so the Configured
            // flag on each message is the only state kept between visits. A configured message
            // that matches none of the flow conditions appears in neither list.
            foreach (object msg in m_UDDBModel.NewMatrix.BusMessages)
            {
                IBnMessage bnMessage = msg as IBnMessage;

                // For AddDatabase every configured message is selected whatever its type. For
                // UpdateDatabase the inner condition is always true here because Configured is
                // already true.
                if (bnMessage.Configured)
                {
                    if (((m_UDDBModel.WizardFlow == WizardFlows.ConfigureMessage) && (bnMessage.MessageType == MessageType.User)) ||
                        ((m_UDDBModel.WizardFlow == WizardFlows.AddMessage) && (bnMessage.MessageType == MessageType.User)) ||
                        ((m_UDDBModel.WizardFlow == WizardFlows.UpdateDatabase) && (bnMessage.ReadOnly || bnMessage.Configured)) ||
                        ((m_UDDBModel.WizardFlow == WizardFlows.AddDatabase)))
                    {
                        RightListBox.Items.Add(bnMessage);
                        // Re-registers each preselected message with the model on every load, so
                        // the model's selected set matches the right-hand list after the rebuild.
                        m_UDDBModel.AddMessage(bnMessage);
                    }
                }
                else
                {
                    // Message is unConfigured and is a Message Type
                    if (!bnMessage.Configured && bnMessage.MessageType == MessageType.User)
                    {
                        LeftListBox.Items.Add(bnMessage);
                    }
                }
            }
        }

        /// <summary>
        /// This method check if the message ID is present in old database.
        /// </summary>
        /// <param name="bnMessage"> The message that was selected.</param>
        /// <returns>
        /// true: if the ID is present
        /// false: if the ID is not present.
        /// </returns>
        private bool IsMsgIDPresentOnUpdate(IBnMessage bnMessage)
        {
            bool isIDPresent = false;

            // Compares by ID, so a different message object with the same ID also counts as
            // present.
            foreach (IBnMessage bnMsg in m_OldDBReadOnlyMsgs)
            {
                if (bnMessage.ID == bnMsg.ID)
                {
                    isIDPresent = true;
                    break;
                }
            }

            return isIDPresent;
        }

        private void CreateTree()
        {
            treeViewSelectMsg.Nodes.Clear();
            // The tree shows only one root node, the source file name of the new matrix in
            // brackets.
            treeViewSelectMsg.Nodes.Add("[" + m_UDDBModel.NewMatrix.SourceDBCFile + "]");
        }
        
        #region Validation

        /// <summary>
        /// Checks if form controls are validated.
        /// </summary>
        /// <returns></returns>
        private bool IsFormControlsValid()
        {
            if (IsEmpty(RightListBox))
            {
                ShowError(RightListBox, "Please select atleast one message");
                return false;
            }

            ValidateFormControls.ClearErrorMessage(_errNotifier, RightListBox);

            return true;
        }

        /// <summary>
        /// Checks if the listbox is empty.
        /// </summary>
        /// <param name="lstBox"></param>
        /// <returns></returns>
        private bool IsEmpty(ListBox lstBox)
        {
            return lstBox.Items.Count == 0;
        }

        /// <summary>
        /// Displays the error messages.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="msg"></param>
        private void ShowError(ListBox source, string msg)
        {
            _errNotifier.SetError(source, msg);
        }

        /// <summary>
        /// Clears the validation error messages.
        /// </summary>
        private void ClearErrorMessages()
        {
            _errNotifier.SetError(RightListBox, string.Empty);
        }

        #endregion

        /// <summary>
        /// Checks the buttons enability.
        /// </summary>
        private void CheckButtonsEnability()
        {
            AddButtonEnabibilty();
            DeleteButtonEnabibilty();
            SortButtonEnabibilty();
        }

        /// <summary>
        /// Checks the add button enability.
        /// </summary>
        private void AddButtonEnabibilty()
        {
            if (LeftListBox.Items.Count > 0)
            {
                btnAdd.Enabled = true;
            }
            else
            {
                btnAdd.Enabled = false;
            }
        }

        /// <summary>
        /// Checks the delete button enability.
        /// </summary>
        private void DeleteButtonEnabibilty()
        {
            if (RightListBox.Items.Count > 0)
            {
                btnRemove.Enabled = true;
            }
            else
            {
                btnRemove.Enabled = false;
            }
        }

        /// <summary>
        /// Checks the sort button enability.
        /// </summary>
        private void SortButtonEnabibilty()
        {
            if (RightListBox.Items.Count > 1)
            {
                btnSortAsc.Enabled = btnSortDsc.Enabled = true;
            }
            else
            {
                btnSortAsc.Enabled = btnSortDsc.Enabled = false;
            }
        }

        /// <summary>
        /// Sets focus on list box.
        /// </summary>
        /// <param name="lstBox">The list box.</param>
        private void SetFocusOnMsg(ListBox lstBox)
        {
            if (lstBox.Items.Count > 0)
            {
                lstBox.SetSelected(0, true);
            }
        }

        public bool DeleteOriginal
        {
            get { return m_DeleteOriginal; }
            set { m_DeleteOriginal = value; }
        }

        /// <summary>
        /// Deletes the original message.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="msgs">The messages.</param>
        private void DeleteOriginalItem(ListBox source, List<object> msgs)
        {
            if (!m_DeleteOriginal)
            {
                return;
            }
            foreach (object item in msgs)
            {
                source.Items.Remove(item);
            }
        }

        /// <summary>
        /// Moves the selected items.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="dest">The dest.</param>
        /// <param name="isAdd">if set to <c>true</c> [is add].</param>
        /// <returns>The focus position.</returns>
        private int MoveSelectedItems(ListBox source, ListBox dest, bool isAdd)
        {
            return MoveItemsSelectedItems(source, dest, true, isAdd);
        }

        /// <summary>
        /// Moves all items.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="dest">The dest.</param>
        /// <param name="isAdd">if set to <c>true</c> [is add].</param>
        /// <returns>The focus position.</returns>
        private int MoveAllItems(ListBox source, ListBox dest, bool isAdd)
        {
            return MoveItemsSelectedItems(source, dest, false, isAdd);
        }

        /// <summary>
        /// Moves the items selected items.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="dest">The dest.</param>
        /// <param name="isSelected">if set to <c>true</c> [is selected].</param>
        /// <param name="isAdd">if set to <c>true</c> [is add].</param>
        /// <returns>The focus position.</returns>
        private int MoveItemsSelectedItems(ListBox source, ListBox dest, bool isSelected, bool isAdd)
        {
            var items = source.Items;
            var selItems = source.SelectedItems;
            List<object> msgs = new List<object>();
            // Captured before any item is removed so source focus can be restored near where the
            // selection was. For example, if indices 2 and 3 of 5 are moved, focus goes back to
            // index 2, which now holds the former index 4.
            int srcSelidx = GetFirstIndex(source);
            int destSelidx = -1;

            foreach (object ct in items)
            {
                if (isSelected && !selItems.Contains(ct))
                {
                    continue;
                }

                IBnMessage bnMessage = ct as IBnMessage;

                if (CanDelete(bnMessage))
                {
                    MessageDataHolder messageData = null;
                    // Only a message whose ID already appears among the model's configured
                    // messages takes over that entry's ID. A message with no match keeps its
                    // current ConfiguredID.
                    if (IsMessageAlreadyConfigured(bnMessage))
                    {
                        messageData = m_UDDBModel.GetMessageData(bnMessage.ID);
                    }
                    if (messageData != null)
                    {
                        (bnMessage as IBnMessageInternal).ConfiguredID = messageData.ID;
                    }

                    // The message's Configured flag is what LoadMsgs uses to sort it into the
                    // right-hand list (true) or the left-hand list (false) when the step is shown
                    // again, so this assignment is what makes the move survive a reload.
                    bnMessage.Configured = isAdd;
                    if (bnMessage.Configured == isAdd)
                    {
                        destSelidx = dest.Items.Add(ct);
                        if (isAdd)
                        {
                            m_UDDBModel.AddMessage(bnMessage);
                        }
                        else
                        {
                            m_UDDBModel.RemoveMessage(bnMessage);
                        }
                        msgs.Add(ct);
                    }
                }

            }
            // Removal from source is deferred to after the loop because removing from source.Items
            // while enumerating it would invalidate the enumeration. Skipped entirely when
            // DeleteOriginal is false, which leaves moved items in both lists.
            DeleteOriginalItem(source, msgs);

            SetItemFocus(dest, destSelidx);
            SetItemFocus(source, srcSelidx);
            return destSelidx;
        }

        /// <summary>
        /// Checks whether the message is already configured.
        /// </summary>
        /// <param name="selectedMsg"></param>
        /// <returns></returns>
        private bool IsMessageAlreadyConfigured(IBnMessage selectedMsg)
        {
            bool present = false;
            var configuredMsgs = m_UDDBModel.GetConfiguredMsgs();
            foreach (IBnMessage msg in configuredMsgs)
            {
                if (msg.ID == selectedMsg.ID)
                {
                    present = true;
                    break;
                }
            }

            return present;
        }

        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        private int GetFirstIndex(ListBox source)
        {
            var indices = source.SelectedIndices;

            if (indices.Count == 0)
            {
                return -1;
            }

            return indices[0];
        }

        /// <summary>
        /// Sets the item selection.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="index">The index.</param>
        private void SetItemSelection(ListBox source, int index)
        {
            // Clears only the first selected item before selecting index. In a multi-select list
            // any other selected items stay selected.
            if (source.SelectedIndex != -1)
            {
                source.SetSelected(source.SelectedIndex, false);
            }
            source.SetSelected(index, true);
        }

        /// <summary>
        /// Sets the item focus.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="index">The index.</param>
        private void SetItemFocus(ListBox source, int index)
        {
            int count = source.Items.Count;

            if ((count == 0) || (index == -1))
            {
                return;
            }

            if (count > index)
            {
                SetItemSelection(source, index);
            }
            else if (count > (index - 1))
            {
                SetItemSelection(source, (index - 1));
            }
            else if (count > (index + 1))
            {
                SetItemSelection(source, (index + 1));
            }
            else if (count == 1)
            {
                SetItemSelection(source, 0);
            }
        }

        /// <summary>
        /// Adds the messages.
        /// </summary>
        private void AddMessage()
        {
            if (LeftListBox.SelectedIndex > -1)
            {
                int index = MoveSelectedItems(LeftListBox, RightListBox, true);
                ClearErrorMessages();
                SetItemFocus(this.RightListBox, index);
                CheckButtonsEnability();
                radioSelected.Checked = true;
            }
        }

        /// <summary>
        /// Moves the selected messages.
        /// </summary>
        private void MoveMessage()
        {
            if (RightListBox.SelectedIndex > -1)
            {
                int destSelidx = MoveSelectedItems(RightListBox, LeftListBox, false);

                // When nothing moved, for example when every selected message is read-only or
                // active, focus and button state are left as they were.
                if (destSelidx == -1)
                {
                    return;
                }
                SetItemFocus(LeftListBox, destSelidx);
                CheckButtonsEnability();
                radioSelected.Checked = true;
            }
        }

        /// <summary>
        /// Selects the radiobutton.
        /// </summary>
        /// <param name="source">The source.</param>
        private void SelectedRadiochecked(ListBox source)
        {
            if (source.Items.Count > 0)
            {
                radioSelected.Checked = true;
            }
            else
            {
                radioSelected.Checked = false;
            }
        }

        /// <summary>
        /// Sorts the ascending.
        /// </summary>
        /// <param name="list">The list of messages.</param>
        private void SortAsc(object[] list)
        {
            // The model's selected set is emptied and rebuilt in the new order. Skipping this
            // would leave duplicates, because every item is added again.
            m_UDDBModel.ClearSelectedMsgs();
            for (int i = 0; i <= list.Length - 1; i++)
            {
                RightListBox.Items.Add(list[i]);
                m_UDDBModel.AddMessage(list[i] as IBnMessage);
            }
        }

        /// <summary>
        /// Sorts the descending.
        /// </summary>
        /// <param name="list">The list.</param>
        private void SortDsc(object[] list)
        {
            m_UDDBModel.ClearSelectedMsgs();
            for (int i = list.Length - 1; i >= 0; i--)
            {
                RightListBox.Items.Add(list[i]);
                m_UDDBModel.AddMessage(list[i] as IBnMessage);
            }
        }

        /// <summary>
        /// Gets the message list in array.
        /// </summary>
        /// <param name="list">The array list.</param>
        private void GetMsgListInArray(object[] list)
        {
            for (int i = 0; i <= RightListBox.Items.Count - 1; i++)
            {
                list[i] = RightListBox.Items[i];
            }
        }

        /// <summary>
        /// Sorts this instance.
        /// </summary>
        private void Sort()
        {
            object[] list = new object[RightListBox.Items.Count];

            GetMsgListInArray(list);
            MessageComparer comparer = new MessageComparer();
            Array.Sort(list, comparer);

            RightListBox.Items.Clear();

            if (m_SortType == SortType.Asc)
            {
                SortAsc(list);
            }

            if (m_SortType == SortType.Dsc)
            {
                SortDsc(list);
            }

            // Index 0 always exists here because both sort handlers call Sort only when the list
            // has more than one item.
            RightListBox.SetSelected(0, true);
        }

        /// <summary>
        /// Determines whether this message instance can be deleted.
        /// </summary>
        /// <param name="msg">The message.</param>
        /// <returns>
        ///     <c>true</c> if this message instance can be deleted; otherwise, <c>false</c>.
        /// </returns>
        private bool CanDelete(IBnMessage msg)
        {
            // Read-only or active messages cannot leave their current list. The cast assumes every
            // message here is a CAN message.
            bool canDelete = true;

            if (msg.ReadOnly || (msg as IBnCANMessage).Active)
            {
                canDelete = false;
            }

            return canDelete;
        }

        ///<summary>
        /// Help(F1) handler.
        /// </summary>
        public override void OnHelp()
        {
            ErrorHandler.ShowHelp(this.Handle.ToInt32(), Convert.ToInt32(CommonHelpID.HIDD_UDDB_SELECT_MESSAGE_DIALOG));
        }

        #endregion

    }
}
