/*
 * Serves as a view model for editing one Ethernet filter's name and BPF expression. It keeps
 * working copies of both values and writes them back to the IEthernetFilterModel only in
 * SaveChanges. Validation goes through DataErrorSupport rules registered in the constructor and
 * exposed through IDataErrorInfo. Names are checked by NameValidator against the model's Filter,
 * and expressions are compiled by BpfSyntaxCheck. Each property setter and each expression check
 * re-raises change notifications for IsValidName, IsOkEnabled and IsApplyEnabled, so the bound
 * buttons refresh.
 */
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Ethernet;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.ResourceService;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.Model;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Internal;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet
{
  public class EthernetFilterDialogViewModel : INotifyPropertyChanged, IDataErrorInfo
  {
    private IEthernetFilterModel filterModel;
    private string filterName;
    private string nameError;
    private string expression;

    private DataErrorSupport DataErrorSupport { get; }

    /// <summary>
    /// Returns an empty string while DataErrorSupport is still null, which is the case during the
    /// constructor's first property assignments.
    /// </summary>
    string IDataErrorInfo.Error => this.DataErrorSupport == null ? string.Empty : this.DataErrorSupport.Error;

    public string NameError
    {
      get => this.nameError;
      set
      {
        this.nameError = value;
        this.OnPropertyChanged(nameof (NameError));
      }
    }

    string IDataErrorInfo.this[string memberName] => this.DataErrorSupport == null ? string.Empty : this.DataErrorSupport[memberName];

    /// <summary>
    /// Set to false only when Compile throws an ArgumentException, and reset to true at the start
    /// of each expression check.
    /// </summary>
    private bool isValidFilterExpression = true;

    public BpfSyntaxCheck SyntaxCheck { get; } = new BpfSyntaxCheck();

    public EthernetFilterDialogViewModel(IEthernetFilterModel model)
    {
      this.filterModel = model;
      this.FilterName = this.filterModel.FilterName;
      this.Expression = this.filterModel.Expression;
      // Created after the initial values are assigned, so those assignments trigger no validation
      // rules.
      this.DataErrorSupport = new DataErrorSupport(this);
      this.DataErrorSupport.AddValidationRule(() => this.FilterName, this.ValidateName);
      this.DataErrorSupport.AddValidationRule(() => this.Expression, this.ValidateFilter);
    }

    /// <summary>
    /// Checks only the FilterName member. On failure it stores the message in NameError and
    /// notifies IsValidName. On success NameError is left unchanged here.
    /// </summary>
    public string ValidateName(object objectInstance, string memberName)
    {
      if (!(memberName == "FilterName"))
        return string.Empty;
      string errorMessage;
      if (this.CheckName(out errorMessage))
        return string.Empty;
      this.NameError = errorMessage;
      this.OnPropertyChanged("IsValidName");
      return errorMessage;
    }

    public Image FilterImage => BusNavigatorServiceProvider.GetService<IResourceService>().GetIconByName("Filter");

    public string ValidateFilter(object objectInstance, string memberName)
    {
      string validationResult = string.Empty;
      if (memberName == "Expression")
        validationResult = this.ValidateFilter();
      return validationResult;
    }

    /// <summary>
    /// Shows a wait cursor while the expression compiles and restores it on both paths. A null or
    /// whitespace expression skips compiling and returns an empty string with the flag left true. A
    /// string returned by Compile becomes the result without changing the flag.
    /// </summary>
    public string ValidateFilter()
    {
      string validationResult = string.Empty;
      Cursor current = Cursor.Current;
      Cursor.Current = Cursors.WaitCursor;
      this.isValidFilterExpression = true;
      if (!string.IsNullOrWhiteSpace(this.Expression))
      {
        try
        {
          validationResult = this.SyntaxCheck.Compile(this.Expression);
        }
        catch (ArgumentException ex)
        {
          validationResult = ex.Message;
          this.isValidFilterExpression = false;
        }
        finally
        {
          Cursor.Current = current;
        }
      }
      else
        Cursor.Current = current;
      this.InvalidateButtons();
      return validationResult;
    }

    /// <summary>
    /// Reading this property also overwrites NameError with the validator's message, so every
    /// binding refresh updates the displayed name error.
    /// </summary>
    public bool IsValidName
    {
      get
      {
        string errorMessage;
        bool validName = NameValidator.IsValidName(this.FilterName.Trim(), this.Model.Filter, out errorMessage);
        this.NameError = errorMessage;
        return validName;
      }
    }

    public bool CheckName(out string errorMessage) => NameValidator.IsValidName(this.FilterName.Trim(), this.Model.Filter, out errorMessage);

    public bool IsValidExpression => this.isValidFilterExpression;

    /// <summary>
    /// Requires an actual change as well as validity. For example, if FilterName and Expression
    /// still equal the model's values, Apply stays disabled even when both are valid.
    /// </summary>
    public bool IsApplyEnabled => (this.FilterName != this.Model.FilterName || this.Expression != this.Model.Expression) && this.IsValidName && this.IsValidExpression;

    /// <summary>
    /// Unlike Apply, OK needs no change to the values.
    /// </summary>
    public bool IsOkEnabled => this.IsValidName && this.isValidFilterExpression;

    public IEthernetFilterModel Model => this.filterModel;

    public void SaveChanges()
    {
      // Stops the syntax-check process before copying the working values into the model.
      this.SyntaxCheck.ExitSyntaxCheckProcess();
      this.filterModel.FilterName = this.FilterName;
      this.filterModel.Expression = this.Expression;
      this.InvalidateButtons();
    }

    public string FilterName
    {
      get => this.filterName;
      set
      {
        this.filterName = value;
        this.OnPropertyChanged(nameof (FilterName));
        this.InvalidateButtons();
      }
    }

    public string Expression
    {
      get => this.expression;
      set
      {
        this.expression = value;
        this.OnPropertyChanged(nameof (Expression));
        this.InvalidateButtons();
      }
    }

    /// <summary>
    /// On an invalid trimmed name it shows error 2058 with that name and the validator's message,
    /// then returns false.
    /// </summary>
    public bool ValidateForm()
    {
      string errorMessage;
      if (NameValidator.IsValidName(this.FilterName.Trim(), this.Model.Filter, out errorMessage))
        return true;
      BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowError(2058, DialogFormat.MessageWindow, this.FilterName.Trim(), errorMessage);
      return false;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged([CallerMemberName] string name = null)
    {
      PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if (propertyChanged == null)
        return;
      propertyChanged(this, new PropertyChangedEventArgs(name));
    }

    private void InvalidateButtons()
    {
      this.OnPropertyChanged("IsValidName");
      this.OnPropertyChanged("IsOkEnabled");
      this.OnPropertyChanged("IsApplyEnabled");
    }
  }
}
