/*
 * Runs a modal WPF window that creates or edits an Ethernet monitoring filter through a view
 * model, which SetFilterObject builds and which must exist before the window is shown. OK and
 * Apply both push the expression control's edits, check the name and expression, and save through
 * the view model. OK then closes with a true result, while Apply leaves the window open and only
 * records that a save happened. ShowSettingsDialog reports success if either path saved, and
 * closing the window shuts down the view model's syntax checker.
 */
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.Model;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.WPF.Dialogs;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet
{
    /// <summary>
    /// Interaction logic for EthernetFilterSettingDialog.xaml
    /// </summary>
    public partial class EthernetFilterSettingDialog : Window, IFilterSettingsDialog
    {
        private EthernetFilterDialogViewModel viewModel;
        private DelegateCommand helpCommand;

        /// <summary>
        /// Set by Apply, so that a later Cancel or close still reports the applied save to the
        /// caller.
        /// </summary>
        private bool FilterShallBeCreated { get; set; }

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public DelegateCommand HelpCommand => helpCommand ?? (helpCommand = new DelegateCommand(HelpExecuted));

        public EthernetFilterSettingDialog()
        {
            this.InitializeComponent();
            // Makes the process main window the owner, so this dialog stays above the application
            // window.
            new WindowInteropHelper(this).Owner = Process.GetCurrentProcess().MainWindowHandle;

            this.Loaded += OnLoaded;
            this.Closed += OnClosed;
        }


        public void SetFilterObject(torneTec.BusNavigator.Data.Model.Base.Interfaces.IBnObject busNavigatorObject, torneTec.BusNavigator.Data.Model.Base.Interfaces.IBnObject parentObject,
            torneTec.BusNavigator.Data.Model.Bus.Enums.ProtocolType protocolType, bool isAdd)
        {
            // isAdd picks Create or Edit, and the mode goes to both the model and the window
            // title.
            DialogMode mode = isAdd ? DialogMode.Create : DialogMode.Edit;

            // If the parent supports monitoring filters, its filter collection is passed to the
            // model; otherwise the model gets null.
            this.viewModel = new EthernetFilterDialogViewModel(new EthernetFilterModel(busNavigatorObject, (busNavigatorObject.Parent as IMonitoringFilterSupport)?.Filters, mode));
            this.DataContext = this.ViewModel;

            // Lets the expression control validate its text through the view model.
            TextBoxExpression.ValidateFilterFunc = this.ViewModel.ValidateFilter;

            this.Title = FormExtensions.GetFormTitle("Filter", this.viewModel.FilterName, mode);
        }

        /// <summary>
        /// The null-conditional calls cover a window closed before SetFilterObject ran, or a view
        /// model with no syntax checker.
        /// </summary>
        private void OnClosed(object sender, EventArgs e)
        {
            //Stop all checker instances
            ViewModel?.SyntaxCheck?.ExitSyntaxCheckProcess();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            DialogUtilities.SetDialogSetting(this);
        }

        private EthernetFilterDialogViewModel ViewModel => viewModel;

        public bool ShowSettingsDialog()
        {
            bool? dialogResult = ShowDialog();
            // For example, if the user clicks Apply and then Cancel, dialogResult is false but
            // FilterShallBeCreated is true, so true is returned.
            if (dialogResult == true || FilterShallBeCreated)
                return true;

            return false;
        }

        // The filter dialogs are used in a using block; a WPF window holds nothing to release.
        public void Dispose()
        {
        }

        private void ButtonHelpClick(object sender, RoutedEventArgs e)
        {
            HelpExecuted();
        }

        private void ButtonOkClick(object sender, RoutedEventArgs e)
        {
            TextBoxExpression.SaveChanges();

            // Invalid input leaves the window open and saves nothing; validity is checked only
            // after the control's edits have been pushed.
            if (this.ViewModel.IsValidName && this.ViewModel.IsValidExpression)
            {
                this.ViewModel.SaveChanges();

                DialogResult = true;
                Close();
            }
        }

        private void ConfigureFiltersOnClick(object sender, RoutedEventArgs e)
        {
            var customizeWindow = new CustomizeFiltersDialog(null);
            customizeWindow.Owner = GetWindow(this);
            customizeWindow.ShowDialog();

            // Runs only after the customize dialog has closed, because ShowDialog blocks until
            // then.
            TextBoxExpression.CustomFiltersViewModel = null;
        }

        private void ButtonApplyClick(object sender, RoutedEventArgs e)
        {
            // Pushes the expression control's pending edits first; Apply checks name and expression like OK.
            TextBoxExpression.SaveChanges();

            if (this.ViewModel.IsValidName && this.ViewModel.IsValidExpression)
            {
                this.ViewModel?.SaveChanges();

                // Unlike OK, Apply keeps the window open; this flag alone carries the save to
                // ShowSettingsDialog.
                FilterShallBeCreated = true;
            }
        }

        private void ButtonCancelClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void HelpExecuted()
        {
            var interopHelper = new WindowInteropHelper(this);
            // The window handle and help ID are cast to int for the error service's help call.
            BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowHelp((int)interopHelper.Handle, (int)CommonHelpID.FILTER_ETHERNET_GENERAL_CONFIGURE_THE_CRITERIA);
        }
    }

    /// <summary>
    /// Event data that carries a custom filters model.
    /// </summary>
    public class FiltersSavedEventArgs : EventArgs
    {
        public torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.Model.CustomFiltersModel Model { get; set; }
    }

}
