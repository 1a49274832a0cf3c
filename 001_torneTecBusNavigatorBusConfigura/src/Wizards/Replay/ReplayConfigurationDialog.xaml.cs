using System;
using System.Windows;
using System.Windows.Interop;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Replay.ViewModel;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.WPF.Dialogs;
using torneTec.BusNavigator.BusConfigurationDocument.Properties;
using torneTec.Common.Types.Utilities;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.Common.WindowServices;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Replay
{
    public partial class ReplayConfigurationDialog : IDisposable
    {
        #region Private Members
        private bool disposed;
        /// <summary>
        /// Help Commad
        /// </summary>
        private DelegateCommand helpCommand;
        /// <summary>
        /// Viewmodel where Further Logic is Achieved.
        /// </summary>
        private ReplayConfigurationViewModel viewModel;
        
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ReplayConfigurationDialog class with the specified replay settings, activation state, activation availability, and dialog mode.
        /// </summary>
        /// <param name="replaySettings">The replay settings used to configure the dialog. Must not be null.</param>
        /// <param name="defaultActive">true to initialize the dialog as active by default; otherwise, false.</param>
        /// <param name="canActivate">true if the dialog can be activated after creation; otherwise, false.</param>
        /// <param name="mode">The mode in which the dialog operates. Determines whether the dialog is used for creating new replays or editing existing ones. The default is DialogMode.Create.</param>
        public ReplayConfigurationDialog(IReplay replaySettings, bool defaultActive, bool canActivate, DialogMode mode = DialogMode.Create)
        {
            // The view model is created and set as DataContext before InitializeComponent so
            // bindings resolve against it from the start.
            viewModel = new ReplayConfigurationViewModel(replaySettings, canActivate, defaultActive, mode);
            viewModel.CloseRequested += ViewModelCloseRequested;
            viewModel.PropertyChanged += ViewModelPropertyChanged;
            DataContext = viewModel;
            InitializeComponent();

            // Name comes from the view model after LoadData, so the title reflects the stored
            // replay name; an empty name keeps the XAML title.
            string replayName = viewModel.Name;
            if (!String.IsNullOrEmpty(replayName))
            {
                this.Title = FormExtensions.GetFormTitle(Properties.Resources.ReplayTitle, replayName, mode);
            }

            // Without an owner provider the dialog is shown with no native owner.
            IntPtr hwnd = System.IntPtr.Zero;
            IOwnerWindowProvider ownerWindowProvider = ServiceAccess.GetService<IOwnerWindowProvider>();
            if (ownerWindowProvider != null)
            {
                hwnd = ownerWindowProvider.GetDefaultOwnerWindowHandle();
                this.SetOwner(hwnd);
            }
            Loaded += OnLoaded;
        }

        private void ViewModelCloseRequested(object sender, EventArgs e)
        {
            // The log file box binds with the default LostFocus trigger, so a typed path may not
            // have reached the view model yet when OK is pressed; this pushes it so validation
            // sees it before CloseExecuted checks the file.
            if (this.txtLogFile.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty) != null)
            {
                this.txtLogFile.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty).UpdateSource();
            }
        }

        /// <summary>
        /// OK and Cancel end the dialog through the view model's DialogResult.
        /// </summary>
        private void ViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ReplayConfigurationViewModel.DialogResult))
            {
                this.DialogResult = this.viewModel.DialogResult;
            }
        }

        /// <summary>
        /// Sets Owner of the Dialo
        /// <param name="handle">Intpointer of the Owner</param>
        /// </summary>
        public void SetOwner(IntPtr handle)
        {
            IOwnerWindowProvider ownerWindowProvider = ServiceAccess.GetService<IOwnerWindowProvider>();
            if (ownerWindowProvider != null)
            {
                var windowInteropHelper = new WindowInteropHelper(this);
                // A zero handle leaves the owner unset instead of clearing an existing one.
                if (handle != IntPtr.Zero)
                {
                    windowInteropHelper.Owner = handle;
                }
            }
        }

        /// <summary>
        /// Runs once: the handler removes itself so a reload does not register the window again.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            DialogUtilities.SetDialogSetting(this);
            DialogUtilities.AddWindowToStack(this);
            Loaded -= OnLoaded;
            // Height is fixed to the first measured height; SizeToContent would otherwise grow or
            // shrink the window as error text appears or collapses.
            MaxHeight = this.ActualHeight;
            MinHeight = this.ActualHeight;
        }
        #endregion
        #region Public Methods


        /// <summary>
        /// IDisposable implementation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Releases the resources 
        /// </summary>
        /// <param name="disposing">Parameter to dispose all the inhereted class</param>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing after the first.
            if (!this.disposed)
            {
                if (this.viewModel != null)
                {
                    // Unhooks the close handler so the view model no longer holds a reference to
                    // this window.
                    this.viewModel.CloseRequested -= ViewModelCloseRequested;
                    this.viewModel.PropertyChanged -= ViewModelPropertyChanged;
                    this.viewModel = null;
                }
                this.disposed = true;
            }
        }

        #endregion
        #region public Properties

        /// <summary>
        /// NoErrorTooltip holds the Tooltip for the Infobutton
        /// </summary>
        public string NoErrorTooltip
        {
            get
            {
                return Properties.Resources.ChooseReplayLogFile;
            }
        }

        /// <summary>
        /// Helpcommand holds the helpcommand of the dialog
        /// </summary>
        public DelegateCommand HelpCommand
        {
            get
            {
                return this.helpCommand ?? (this.helpCommand = new DelegateCommand(this.HelpExecuted));
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// HelpExecuted opens the Helpfile by specifying the helpcontext
        /// </summary>
        private void HelpExecuted()
        {
            // The help call needs the native handle of this window as a 32-bit integer.
            var windowInteropHelper = new WindowInteropHelper(this);
            IErrorMessageService errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
           
            Int32 helpId = Convert.ToInt32(CommonHelpID.ConfigureReplay);
            errorMessageService.ShowHelp(windowInteropHelper.Handle.ToInt32(), helpId);
        }
        #endregion
    }
}
