/*
 * Wizard page where the user names a user-defined database, picks a DBC or XML source file and, in
 * the add flow, a variation index taken from the controller's RT databases. The page shares a
 * UDDBModel with the rest of the wizard: its WizardFlow selects add or update behaviour, and
 * validation writes NewMatrix and UserDBName into it. On validation the name is checked first;
 * then the controller's matrix collection events are hooked and the file is added through that
 * collection. In the update flow the old matrix's messages are then added to the new matrix as
 * read-only.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Internal;
using System.Collections.Generic;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;


namespace torneTec.BusNavigator.BusConfigurationDocument
{
  using torneTec.BusNavigator.Automation.Internal;
  /// <summary>
  /// Wizard page to display Add Database step to add user database.
  /// </summary>
  public partial class StepAddDatabase : BaseStep
  {
    #region Constants
    /// <summary>
    /// Texts placed on the name box by IsStepValid, one for each rejected name check.
    /// </summary>
    private const string DuplicateUDDBName = "A Database with the name you specified already exists." + " Please specify different name.";
    private const string UDDBNameTooLong = "UDDB name cannot be greater than 128 characters.";
    private const string UDDBNameInvalid = "Please specify a valid Name, special character" + " other than '_' is not allowed.";
    private const string UDDBNameEmpty = "UDDB name cannot be blank.";

    private const string STR_ADDDATABASE = "AddDatabase";
    private const string STR_ADD_DATABASE = "Add Database";
    private const string STR_UPDATE_DATABASE = "Update Database";
    private const string STR_PERCENT = "%";
    /// <summary>
    /// Combo entries have the form Name[variation]; GetCmbVariationIndexEntry builds them and
    /// GetVariationIndex parses them back using these two markers.
    /// </summary>
    private const string STR_OPEN_SQUARE_BRACKET = "[";
    private const string STR_CLOSE_SQUARE_BRACKET = "]";
    /// <summary>
    /// Filters for the open-file dialogs of the DBC and XML browse buttons.
    /// </summary>
    private const string STR_DBC_FILE = "DBC Files|*.dbc";
    private const string STR_XML_FILE = "xml Files|*.xml";
    private const string STR_COLON = " : ";
    #endregion Constants

    #region DataMembers
    // holds the value of User database name. 
    private string m_sDBCFileName = String.Empty;
    // holds the value of XML file path
    private string m_sXmlFileName = String.Empty;
    // holds the value of Full file path.
    private string m_sFileDialogFilePath = String.Empty;
    // holds the value of Parsed Xml string
    private string m_sParsedXml = String.Empty;
    // holds the value of Controller.
    private Automation.Internal.IBnController m_Controller = null;
    /// <summary>
    /// Wizard-wide state: the flow kind, the old matrix in the update flow, and the new matrix and
    /// name written by SaveState.
    /// </summary>
    private UDDBModel m_UDDBModel = null;
    /// <summary>
    /// Collects parse error text from the parsing-failed event; SaveState shows it in a dialog and
    /// then empties it.
    /// </summary>
    private string m_DBCParseError = string.Empty;
    /// <summary>
    /// Result of the last OnValidateStep; UpdateReadOnlyMsg copies read-only messages only when it
    /// is true.
    /// </summary>
    private bool m_IsValidationSuccess = false;
    #endregion DataMembers

    #region Constructor
    /// <summary>
    /// Creates an instance of StepAddDatabase class.
    /// </summary>
    public StepAddDatabase()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Creates an instance of StepAddDatabase class.
    /// </summary>
    /// <param name="cntrl">torneTec.BusNavigator.Automation.Internal.IBnController</param>
    /// <param name="uddbModel">Instance of UDDBModel</param>
    public StepAddDatabase(Automation.Internal.IBnController cntrl, UDDBModel uddbModel)
    {
      // The Load and ShowStep handlers read the controller and model stored here.
      InitializeComponent();
      this.m_Controller = cntrl;
      this.m_UDDBModel = uddbModel;

    }
    #endregion Constructor

    #region EventHandlers
    private void OnStepAddDatabaseLoad(object sender, EventArgs e)
    {
      // The combo box is filled before the name is set, and LoadVariationIndex selects item 0 when
      // at least one entry was loaded.
      LoadVariationIndex(m_UDDBModel.WizardFlow);

      // The update flow keeps the existing matrix name as the default, while the add flow proposes
      // a name generated for the controller.
      if (m_UDDBModel.WizardFlow == WizardFlows.UpdateDatabase)
      {
          txtUddbname.Text = m_UDDBModel.OldMatrix.Name;
      }
      else
      {
        txtUddbname.Text = ConfigurationHelper.GenerateUDDBName(m_Controller);
      }
      //Initial check
      if (rdbtnDBCFile.Checked == true)
      {
        // With the DBC source selected, only the DBC path box is editable and only its browse
        // button is enabled.
        TextBoxStatus(true, false, false);
        FileDlgButtonStatus(true, false);
      }            
    }

    

    /// <summary>
    /// Runs each time the page is shown. It sets the status strip and the wizard title by flow, for
    /// example "Ctrl1 : Add Database", then resets progress and clears error marks left by an
    /// earlier attempt.
    /// </summary>
    private void OnStepAddDatabaseShowStep(object sender, EventArgs e)
    {
          if (m_UDDBModel.WizardFlow == WizardFlows.UpdateDatabase)
          {
              wizStatus.SetStatus(ViewNames.UpdateDatabase);
              this.Wizard.Text = m_UDDBModel.OldMatrix.Name + STR_COLON + STR_UPDATE_DATABASE;
          }
          else
          {
            wizStatus.SetStatus(ViewNames.AddDatabase);      
            this.Wizard.Text = m_Controller.Name + STR_COLON + STR_ADD_DATABASE;
          }
      
      progressBarParse.Value = 0;
      lblPercent.Text = String.Empty;
      ClearErrorMessages();
    }

    /// <summary>
    /// This method is called , when user clicks Next button of wizard.
    /// </summary>
    protected override void OnNext()
    {
      base.OnNext();
    }

      protected override void UpdateReadOnlyMsg()
      {
          // Unlike OnFinishFromAddDatabaseStep, this requires the last validation to have passed.
          if (m_UDDBModel.WizardFlow == WizardFlows.UpdateDatabase && m_IsValidationSuccess)
          {
              ((CANUDDBCommunicationMatrix)m_UDDBModel.NewMatrix).AddReadOnlyMessages(m_UDDBModel.OldMatrix);
          }

      }
    /// <summary>
    /// In case of update database, adds the messages of the old matrix
    /// as read-only messages to the new matrix.
    /// </summary>
    protected override void OnFinishFromAddDatabaseStep()
    {
      if (m_UDDBModel.WizardFlow == WizardFlows.UpdateDatabase)
      {
          ((CANUDDBCommunicationMatrix)m_UDDBModel.NewMatrix).AddReadOnlyMessages(m_UDDBModel.OldMatrix);
      }
    }

    /// <summary>
    /// called when Finish button of wizard is enabled and clicked.
    /// </summary>
    protected override void OnFinish()
    {
            base.OnFinish();
    }

    /// <summary>
    /// The error is attached to the path box of whichever source radio button is checked, so the
    /// mark appears next to the file that failed.
    /// </summary>
    private void OnFileValidationFailedEvent(object sender, FileValidationFailedEventArgs e)
    {
      //if DBC is checked
      if (rdbtnDBCFile.Checked == true)
      {
        _errNotifier.SetError(txtDBCFile, e.ErrorMessage);
      }
    //if Import Database is Checked                
    else if (rdbtnDataBase.Checked == true)
      {
        _errNotifier.SetError(txtXmlFile, e.ErrorMessage);
      }
    }

    /// <summary>
    /// Next stays disabled while the file is added. Cancel is first set from the name check and, if
    /// that passes, replaced by the SaveState result, so a valid name with an unusable file still
    /// keeps the user on this page.
    /// </summary>
    protected override void OnValidateStep(CancelEventArgs e)
    {
      Wizard.NextEnabled = false;
      base.OnValidateStep(e);
      
      m_IsValidationSuccess = this.IsStepValid();
      e.Cancel = !m_IsValidationSuccess;

      if (m_IsValidationSuccess)
      {
        // Handlers are attached before SaveState so that file errors, parse errors and progress
        // raised by the Add call reach this page. Each successful validation attaches them again.
        RegisterEvents();
        e.Cancel = !(SaveState());
      }

      Wizard.NextEnabled = true;
    }

    private void RegisterEvents()
    {
      ((ICommunicationMatricesInternal)m_Controller.CommunicationMatrices).FileValidationFailedEvent += OnFileValidationFailedEvent;
      ((ICommunicationMatricesInternal)m_Controller.CommunicationMatrices).DBCProgress += SetPercentage;
      ((ICommunicationMatricesInternal)m_Controller.CommunicationMatrices).DBCFileParsingFailedEvent += OnDBCFileParsingFailedEvent;
    }

    /// <summary>
    /// A warning code replaces any collected text with a fixed warning and stops. Otherwise every
    /// message is appended, each followed by a line break; for example, messages A and B add "A", a
    /// line break, "B" and a line break to the existing text.
    /// </summary>
    private void OnDBCFileParsingFailedEvent(object sender, DBCFileParsingErrorEventArgs e)
    {
    // If DBC Version Not Supported ,set Warning Message to save the matrix. 
    if (e.ErrorCode == ErrorCodes.DBCFileWarningMessage)
    {
        m_DBCParseError = "Warning occurred while parsing DBC file.\n Refer to log file to get warning details.";
      return;
    }
      foreach (string msg in e.ErrorMessages)
      {
        m_DBCParseError = m_DBCParseError + msg + "\n";
      }
    }

    public override void OnHelp()
    {
      if (m_UDDBModel.WizardFlow == WizardFlows.AddDatabase)
      {
          // The help topic depends on the flow; any other flow shows no help.
          ErrorHandler.ShowHelp((int)this.Handle, Convert.ToInt32(CommonHelpID.HIDD_UDDB_ADD_DIALOG));
      }
      else if (m_UDDBModel.WizardFlow == WizardFlows.UpdateDatabase)
      {
          ErrorHandler.ShowHelp((int)this.Handle, Convert.ToInt32(CommonHelpID.HIDD_UDDB_UPDATE_DIALOG));
      }
        
    }
    #endregion EventHandlers

    #region private Methods
    /// <summary>
    /// Called through the DBCProgress event, and with 0 to reset after a failure. For 45, the bar
    /// is set to 45 and the label reads "45%" with invariant digits. Refresh repaints the label
    /// immediately instead of waiting for the next paint cycle.
    /// </summary>
    private void SetPercentage(uint percentage)
    {
      progressBarParse.Value = (int)percentage;
      lblPercent.Text = percentage.ToString(System.Globalization.NumberFormatInfo.InvariantInfo) + STR_PERCENT;
      lblPercent.Refresh();
    }

    /// <summary>
    /// Returns true only when a matrix was added, has at least one bus message, and its name and
    /// variation were applied without an exception. On an exception, the added matrix is removed
    /// from the controller again and the message is shown on the name box. A null matrix, or one
    /// without messages, resets progress and returns false.
    /// </summary>
    private bool SaveState()
    {
      Boolean bRetVal = false;
      string errMsg = string.Empty;

      IBnCommunicationMatrix userDb = GetCommunicationMatrix();
      if (userDb != null)
      {
        if (userDb.BusMessages.Count > 0)
        {
          m_UDDBModel.NewMatrix = userDb;
          try
          {
            //Update the matrix name, if it is not update flow
            if (String.IsNullOrEmpty(this.txtUddbname.Text) == false)
            {
              // In the update flow the name is reassigned only when the user changed it; in the
              // add flow any non-empty text is applied.
              if (m_UDDBModel.WizardFlow != WizardFlows.UpdateDatabase ||
                (m_UDDBModel.OldMatrix.Name != this.txtUddbname.Text))
              {
                m_UDDBModel.NewMatrix.Name = this.txtUddbname.Text;
              }
            }

            m_UDDBModel.UserDBName = this.txtUddbname.Text;

            if (m_UDDBModel.WizardFlow == WizardFlows.AddDatabase)
            {
              // Only the add flow takes the variation from the combo; in the update flow the combo
              // holds a single disabled entry.
              m_UDDBModel.NewMatrix.VariationValue = GetVariationIndex(cmbxVariationIndex.SelectedItem);
            }
            bRetVal = true;
          }
          catch (Exception ex)
          {
            SetPercentage(0);
            m_Controller.CommunicationMatrices.Remove(m_UDDBModel.NewMatrix);
            _errNotifier.SetError(txtUddbname, ex.Message);
          }
        }
        else
        {
          errMsg = "Messages are not present.Select another file.";
          SetPercentage(0);
        }
      }
      else
      {
        SetPercentage(0);
      }

      // The dialog receives only the collected parse text, and that text is then cleared so the
      // next attempt starts empty.
      if ((m_DBCParseError != string.Empty) || (errMsg != string.Empty))
      {
        ErrorHandler.ShowError(1023, DialogFormat.Tool, new string[] { m_DBCParseError });
        m_DBCParseError = string.Empty;
      }
      return bRetVal;
    }

    /// <summary>
    /// Forwards only in the update flow, passing this page's own model and controller rather than
    /// the arguments.
    /// </summary>
    protected override void OnUpdateDBFinish(UDDBModel uddbModel, Automation.Internal.IBnController cntrl)
    {
      if (m_UDDBModel.WizardFlow == WizardFlows.UpdateDatabase)
      {
        base.OnUpdateDBFinish(m_UDDBModel, m_Controller);
      }
    }

    /// <summary>
    /// Reads the path from the box of the checked source and lets the controller's collection add
    /// it. Any exception is swallowed and leaves null, so SaveState sees only the null result.
    /// </summary>
    private IBnCommunicationMatrix GetCommunicationMatrix()
    {
      IBnCommunicationMatrix userDB = null;
      try
      {
        if (rdbtnDBCFile.Checked == true)
        {
          m_sFileDialogFilePath = txtDBCFile.Text.Trim();
        }
        else if (rdbtnDataBase.Checked == true)
        {
          m_sFileDialogFilePath = txtXmlFile.Text.Trim();
        }
        userDB = m_Controller.CommunicationMatrices.Add(m_sFileDialogFilePath);
      }
      catch
      {
      }
      return userDB;
    }

    /// <summary>
    /// Get the Variation index from the combobox entry
    /// </summary>
    /// <returns>variationindex</returns>
    private int GetVariationIndex(object value)
    {
      // Returns -1 when nothing is selected. Otherwise it takes the text between the first '[' and
      // the first ']': for "RT1[3]" the brackets are at 3 and 5, the difference is 2, and
      // Substring(4, 1) yields "3", which converts to 3.
      int variationInd = -1;
      if (value != null)
      {
        string entryText = value.ToString();
        int firstBracIndex = entryText.IndexOf(STR_OPEN_SQUARE_BRACKET);
        int lastBracIndex = entryText.IndexOf(STR_CLOSE_SQUARE_BRACKET);
        int totalBracLength = lastBracIndex - firstBracIndex;

        //extract variation index from the combobox entry
        string strVarInx = entryText.Substring(firstBracIndex + 1, totalBracLength - 1);
        variationInd = Convert.ToInt32(strVarInx);
      }
      return variationInd;
    }

    private void LoadVariationIndex(WizardFlows wizardFlow)
    {
      if (wizardFlow == WizardFlows.UpdateDatabase)
      {
        LoadVarIndexOnUpdateDatabase();
      }
      else
      {
        LoadVariationIndex();
      }
      // Nothing is selected if no entry was added, for example when the controller has no RT database.
      if (cmbxVariationIndex.Items.Count > 0)
      {
        cmbxVariationIndex.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Function to add varaition index to the varaitionIndex combobox
    /// </summary>
    private void LoadVariationIndex()
    {
      // Only RT database matrices become entries, in the order the controller enumerates them; a
      // null or empty collection leaves the combo empty.
      if (m_Controller.CommunicationMatrices != null && m_Controller.CommunicationMatrices.Count > 0)
      {
        foreach (IBnCommunicationMatrix cm in m_Controller.CommunicationMatrices)
        {
          if (cm.DataBaseType == DataBaseType.RTDatabase)
          {   
            string cmbEntry = GetCmbVariationIndexEntry(cm);
            cmbxVariationIndex.Items.Add(cmbEntry);
          }
        }
      }
    }

    private string GetCmbVariationIndexEntry(IBnCommunicationMatrix commMatrix)
    {
      return commMatrix.Name + STR_OPEN_SQUARE_BRACKET + commMatrix.VariationValue.ToString() + STR_CLOSE_SQUARE_BRACKET;
    }

    /// <summary>
    /// The combo gets a single entry for the RT database matching the old matrix's variation value,
    /// and it is disabled so the variation cannot be changed during an update.
    /// </summary>
    private void LoadVarIndexOnUpdateDatabase()
    {
      IBnCommunicationMatrix rtdb = ConfigurationHelper.GetCorrespondingRTDB(m_Controller, m_UDDBModel.OldMatrix.VariationValue);
      string cmbEntry = GetCmbVariationIndexEntry(rtdb);
      cmbxVariationIndex.Items.Add(cmbEntry);
      cmbxVariationIndex.Enabled = false;
    }

    /// <summary>
    /// Stores the chosen file's full path in the shared path field, the DBC name field and the DBC
    /// path box; cancelling the dialog changes nothing.
    /// </summary>
    private void OnbtnSelectDBCFileClick(object sender, EventArgs e)
    {
      ClearErrorMessages();
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.Multiselect = false;
      openFileDialog.Filter = STR_DBC_FILE;
      if (DialogResult.OK == openFileDialog.ShowDialog(this))
      {
        m_sFileDialogFilePath = Path.GetFullPath(openFileDialog.FileName);
        txtDBCFile.Text = m_sDBCFileName = m_sFileDialogFilePath;
      }
    }

    private void OnbtnImportDataBaseClick(object sender, EventArgs e)
    {
      ClearErrorMessages();
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.Multiselect = false;
      openFileDialog.Filter = STR_XML_FILE;
      if (DialogResult.OK == openFileDialog.ShowDialog(this))
      {
        m_sFileDialogFilePath = Path.GetFullPath(openFileDialog.FileName);
        txtXmlFile.Text = m_sXmlFileName = m_sFileDialogFilePath;
      }
    }

    private void ClearErrorMessages()
    {
      ValidateFormControls.ClearErrorMessage(_errNotifier, txtXmlFile);
      ValidateFormControls.ClearErrorMessage(_errNotifier, txtDBCFile);
      ValidateFormControls.ClearErrorMessage(_errNotifier, txtUddbname);
    }

    /// <summary>
    /// Each flag makes its path box editable; false turns that box read-only.
    /// </summary>
    private void TextBoxStatus(bool dbcfile, bool importdb, bool uddb)
    {
      txtDBCFile.ReadOnly = !(dbcfile);
      txtXmlFile.ReadOnly = !(importdb);
    }

    private void FileDlgButtonStatus(bool dbcFile, bool userDB)
    {
      btnSelectDBCFile.Enabled = dbcFile;
      btnImportDataBase.Enabled = userDB;
    }

    /// <summary>
    /// Each rejected name check puts its text on the name box and returns false. A valid name must
    /// still pass the uniqueness check against the controller, which also receives the old matrix.
    /// Any other validation result returns false without a message.
    /// </summary>
    private bool IsStepValid()
    {
      bool bRetVal = false;
      NameValidationType validateName = NameValidator.ValidateName(txtUddbname.Text);

      switch (validateName)
      {
        case NameValidationType.LengthExceeds:
          _errNotifier.SetError(txtUddbname, UDDBNameTooLong);
          bRetVal = false;
          break;
        case NameValidationType.NullOrEmptyName:
          _errNotifier.SetError(txtUddbname, UDDBNameEmpty);
          bRetVal = false;
          break;
        case NameValidationType.SpecialCharacterExists:
          _errNotifier.SetError(txtUddbname, UDDBNameInvalid);
          bRetVal = false;
          break;
        case NameValidationType.Valid:
          if (ConfigurationHelper.IsUDDBNameUnique(txtUddbname.Text, m_Controller, m_UDDBModel.OldMatrix) == true)
          {
            bRetVal = true;
          }
          else
          {
            _errNotifier.SetError(txtUddbname, DuplicateUDDBName);
          }
          break;
        default:
          break;
      }
      return bRetVal;
    }



    #endregion PrivateMethods

    #region RadioButtonEventHandlers
    private void OnRdbtnDBCFileCheckedChanged(object sender, EventArgs e)
    {
      if (rdbtnDBCFile.Checked == true)
      {
        TextBoxStatus(true, false, false);
        FileDlgButtonStatus(true, false);
      }
    }

    /// <summary>
    /// Unlike the DBC handler, this handler clears error marks before switching the editable box
    /// and the enabled browse button to the XML source.
    /// </summary>
    private void OnRdbtnDataBaseCheckedChanged(object sender, EventArgs e)
    {
      ClearErrorMessages();
      if (rdbtnDataBase.Checked == true)
      {
        TextBoxStatus(false, true, false);
        FileDlgButtonStatus(false, true);
      }
    }

    #endregion
  }
}
