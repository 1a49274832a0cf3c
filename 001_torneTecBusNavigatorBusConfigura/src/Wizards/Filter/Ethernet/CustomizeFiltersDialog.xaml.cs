/*
 * Provides the code-behind for a WPF dialog that edits user-defined Ethernet capture filters
 * through a CustomizeFiltersDialogViewModel, which becomes the window's DataContext. The
 * constructor subscribes to the view model's events and the Unloaded handler unsubscribes them.
 * Closing the dialog ends the view model's BPF syntax-check process. A save request flushes the
 * value text box, rebuilds a CustomFiltersModel from the filters in the user-defined category, and
 * raises FiltersSaved with it. When the view model's DialogResult changes, it is copied to the
 * window, which ends a modal dialog.
 */
using torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.Model;
using torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Ethernet;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.WPF.Dialogs;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.ViewModel;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.Common.Types.Utilities;
using torneTec.Common.WindowServices;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet
{
  public partial class CustomizeFiltersDialog : Window
  {
    private DelegateCommand helpCommand;
    private CustomizeFiltersDialogViewModel viewModel;

    public event FiltersSavedEvent FiltersSaved;

    /// <summary>
    /// Created on first access and reused after that.
    /// </summary>
    public DelegateCommand HelpCommand => this.helpCommand ?? (this.helpCommand = new DelegateCommand(new Action(this.HelpExecuted)));

    public CustomizeFiltersDialog(CustomFiltersModel customEthernetFiltersModel = null)
    {
      this.InitializeComponent();
      // The second argument is true only when no model was passed in.
      this.viewModel = new CustomizeFiltersDialogViewModel(new CustomFiltersViewModel(customEthernetFiltersModel), customEthernetFiltersModel == null);
      this.viewModel.FiltersChanged += new FiltersChangedEvent(this.ViewModelOnFiltersChanged);
      this.viewModel.FilterChanged += new FilterChangedEvent(this.ViewModelOnFilterChanged);
      this.viewModel.SaveRequested += new SaveRequestedEvent(this.ViewModelOnSaveRequested);
      this.viewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModelOnPropertyChanged);
      this.DataContext = this.viewModel;
      // The value text box validates its input by calling the view model's expression check.
      this.TextBoxValue.ValidateFilterFunc = new Func<string>(this.viewModel.ValidateFilter);
      this.Loaded += new RoutedEventHandler(this.OnLoaded);
      this.Unloaded += new RoutedEventHandler(this.OnUnloaded);
      this.Closed += new EventHandler(this.OnClosed);
    }

    /// <summary>
    /// Builds a fresh view model holding only the filters whose Category equals the user-defined
    /// category resource. Predefined filters are left out, so both the text box and the saved model
    /// see only user filters.
    /// </summary>
    private CustomFiltersViewModel GetCustomFiltersViewModel()
    {
      CustomFiltersViewModel customFiltersViewModel = new CustomFiltersViewModel(null);
      // Removes whatever the constructor put in Elements, so the result holds exactly the filtered
      // items.
      customFiltersViewModel.Elements.Clear();
      foreach (FilterItemViewModel customFilter in this.viewModel.Filters.Where(item => item.Category == Properties.Resources.CaptureFilterUserdefinedFiltersCategory))
        customFiltersViewModel.Elements.Add(customFilter);
      return customFiltersViewModel;
    }

    /// <summary>
    /// Does nothing if no IOwnerWindowProvider service is registered or the handle is zero.
    /// Otherwise it makes the native window the owner of this dialog.
    /// </summary>
    public void SetOwner(IntPtr handle)
    {
      if (ServiceAccess.GetService<IOwnerWindowProvider>() == null)
        return;
      WindowInteropHelper windowInteropHelper = new WindowInteropHelper(this);
      if (!(handle != IntPtr.Zero))
        return;
      windowInteropHelper.Owner = handle;
    }

    /// <summary>
    /// Called both on a save request and by outside callers. Each returned filter is a new
    /// CustomFilterModel built from the item's Name and Value.
    /// </summary>
    public CustomFiltersModel GetCustomFilters()
    {
      // Runs before the filter list is read, so that list reflects the view model's selected item.
      this.viewModel.UpdateSelectedItem();
      CustomFiltersModel customFilters = new CustomFiltersModel();
      CustomFiltersViewModel filtersViewModel = this.GetCustomFiltersViewModel();
      ObservableCollection<CustomFilterModel> filterModels = new ObservableCollection<CustomFilterModel>();
      foreach (FilterItemViewModel element in filtersViewModel.Elements)
        filterModels.Add(new CustomFilterModel(element.Name, element.Value));
      customFilters.CopyFrom(filterModels);
      return customFilters;
    }

    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
      // Removed from the dialog stack before the early return, so this happens even when there is
      // no view model.
      DialogUtilities.RemoveWindowFromStack(this);
      if (this.viewModel == null)
        return;
      this.viewModel.FiltersChanged -= new FiltersChangedEvent(this.ViewModelOnFiltersChanged);
      this.viewModel.FilterChanged -= new FilterChangedEvent(this.ViewModelOnFilterChanged);
      this.viewModel.SaveRequested -= new SaveRequestedEvent(this.ViewModelOnSaveRequested);
      this.viewModel.PropertyChanged -= new PropertyChangedEventHandler(this.ViewModelOnPropertyChanged);
    }

    private void OnClosed(object sender, EventArgs e)
    {
      BpfSyntaxCheck bpfSyntaxCheck = this.viewModel?.SyntaxCheck;
      if (bpfSyntaxCheck == null)
        return;
      bpfSyntaxCheck.ExitSyntaxCheckProcess();
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
      DialogUtilities.SetDialogSetting(this);
      DialogUtilities.AddWindowToStack(this);
    }

    private void ViewModelOnFilterChanged(object sender, FilterChangedEventArgs e)
    {
    }

    /// <summary>
    /// The text box commits its pending edit first, so the model built next includes it. The
    /// original sender is passed on to FiltersSaved subscribers.
    /// </summary>
    private void ViewModelOnSaveRequested(object sender, EventArgs e)
    {
      this.TextBoxValue.SaveChanges();
      FiltersSavedEventArgs filtersSavedEventArgs = new FiltersSavedEventArgs()
      {
        Model = this.GetCustomFilters()
      };
      FiltersSavedEvent filtersSavedEvent = this.FiltersSaved;
      if (filtersSavedEvent == null)
        return;
      filtersSavedEvent(sender, filtersSavedEventArgs);
    }

    /// <summary>
    /// OK and Cancel end the dialog through the view model's DialogResult.
    /// </summary>
    private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == nameof(CustomizeFiltersDialogViewModel.DialogResult))
        this.DialogResult = this.viewModel.DialogResult;
    }

    /// <summary>
    /// Runs each time the view model reports a change to its filters, so the text box always works
    /// against the current user-defined set.
    /// </summary>
    private void ViewModelOnFiltersChanged(object sender, EventArgs e) => this.TextBoxValue.CustomFiltersViewModel = this.GetCustomFiltersViewModel();

    private void ListBoxPredefinedFiltersSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      ListBox listBox = sender as ListBox;
      if (listBox == null || e.AddedItems.Count <= 0)
        return;
      // Scrolls only to the first newly selected item.
      listBox.ScrollIntoView(e.AddedItems[0]);
    }

    private void HelpBtnOnClick(object sender, RoutedEventArgs e) => this.HelpExecuted();

    /// <summary>
    /// Opens help for this window's native handle with a fixed help topic ID.
    /// </summary>
    private void HelpExecuted() => BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowHelp(new WindowInteropHelper(this).Handle.ToInt32(), Convert.ToInt32(CommonHelpID.Help_ID_2019));
  }
}
