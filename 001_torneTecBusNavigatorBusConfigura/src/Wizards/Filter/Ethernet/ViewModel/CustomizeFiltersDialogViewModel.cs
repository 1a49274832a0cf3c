using torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel;
using torneTec.BusNavigator.BusConfigurationDocument.Properties;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.ImportExportFilters;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Ethernet;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.ResourceService;
using torneTec.BusNavigator.BusNavigatorCommonTypes.WPF.Dialogs;
using torneTec.BusNavigator.BusNavigatorCommonTypes.WPF.Dialogs.ImportExport.DialogModel;
using torneTec.BusNavigator.BusNavigatorCommonTypes.WPF.Dialogs.ImportExport.View;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Internal;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Xml.Linq;
using XmlException = System.Xml.XmlException;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.ViewModel
{
    /// <summary>
    /// This event is raised if filters have been added, changed, deleted or renamed.
    /// </summary>
    public delegate void FiltersChangedEvent(object sender, EventArgs args);

    /// <summary>
    /// This event is raised if the filter currently edited in the dialog has changed.
    /// </summary>
    public delegate void FilterChangedEvent(object sender, FilterChangedEventArgs args);

    /// <summary>
    /// This event is raised if the filter currently edited in the dialog was successfully validated
    /// and should be saved. The validation takes place in the filter text editor.
    /// </summary>
    public delegate void SaveRequestedEvent(object sender, EventArgs args);
    /// <summary>
    /// View model behind the custom filter dialog: it edits one selected filter at a time through
    /// FilterName and FilterValue and writes them back to the selected FilterItemViewModel only
    /// when each passes its own validity check.
    /// </summary>
    public class CustomizeFiltersDialogViewModel : INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Starts false, so until ValidateFilter runs once, IsValidExpression is false and Apply,
        /// Copy, Add, Import and OK stay disabled.
        /// </summary>
        private bool isValidFilterExpression;
        private string filterName;
        private string filterValue;
        private readonly CustomFiltersViewModel customFiltersViewModel;

        private FilterItemViewModel selectedItem;
        private DelegateCommand closeCommand;
        private DelegateCommand addCommand;
        private DelegateCommand deleteCommand;
        private DelegateCommand cancelCommand;
        private DelegateCommand applyCommand;
        private DelegateCommand copyCommand;

        private DelegateCommand exportCommand;
        private DelegateCommand importCommand;
        private bool? dialogResult;
        private bool isDirty;
        private bool filterSelected;

        private DataErrorSupport DataErrorSupport { get; }

        public BpfSyntaxCheck SyntaxCheck { get; private set; }

        /// <summary>
        /// Is called if filters have been added, changed, deleted or renamed.
        /// </summary>
        public event FiltersChangedEvent FiltersChanged;

        /// <summary>
        /// Is called if the edited filter is applied e.g. validated with the SyntaxCheck.
        /// </summary>
        public event SaveRequestedEvent SaveRequested;

        /// <summary>
        /// This event is raised if the filter currently edited in the dialog has changed.
        /// </summary>
        public event FilterChangedEvent FilterChanged;

        /// <summary>
        /// Event is raised if the value of a property has been changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method raising an event if the value of a property has been changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        ///     True if the dialog-ok set it to true, false if dialog-cancel set it to false, null if still not set.
        /// </summary>
        public bool? DialogResult
        {
            get { return this.dialogResult; }
            set
            {
                this.dialogResult = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Is called to raise an event if filters have been added, changed, deleted or renamed.
        /// </summary>
        private void RaiseFiltersChangedEvent()
        {
            FiltersChanged?.Invoke(this, new EventArgs());
        }

        private void RaiseFilterChangedEvent(FilterItemViewModel filterViewModel)
        {
            FilterChanged?.Invoke(this, new FilterChangedEventArgs(filterViewModel));
        }

        /// <summary>
        /// When false, closing with OK still updates the selected item but does not persist the
        /// filter collection.
        /// </summary>
        private bool saveChanges = true;

        /// <param name="customFilters">The view model of custom filters.</param>
        /// <param name="saveChanges">if set to <c>true</c> custom filters will be saved on closing the dialog.</param>
        public CustomizeFiltersDialogViewModel(CustomFiltersViewModel customFilters, bool saveChanges = true)
        {
            this.SyntaxCheck = new BpfSyntaxCheck();
            this.saveChanges = saveChanges;
            this.customFiltersViewModel = customFilters;

            this.DataErrorSupport = new DataErrorSupport(this);
            this.DataErrorSupport.AddValidationRule(() => this.FilterName, this.ValidateName);

            // Sorting a copy picks the first filter in display order without reordering the bound
            // collection; with no filters nothing is selected and the edit fields stay null.
            if (this.customFiltersViewModel.Elements.Count > 0)
            {
                var list = this.customFiltersViewModel.Elements.ToList();
                list.Sort();
                this.SelectedItem = list[0];
            }

            // Selecting the first item in the constructor sets FilterName and FilterValue, which
            // marks the dialog dirty; this resets it so Apply starts disabled.
            this.isDirty = false;
            this.InvalidateButtons();
        }

        /// <summary>
        /// Signature required by DataErrorSupport rules; both arguments are ignored and the check
        /// always runs against the current FilterName.
        /// </summary>
        public string ValidateName(object objectInstance, string memberName)
        {
            return this.ValidateName();
        }

        #region Implementation of IDataErrorInfo (for WPF Validation)

        string IDataErrorInfo.Error
        {
            get
            {
                if (this.DataErrorSupport != null)
                {
                    return this.DataErrorSupport.Error;
                }

                return string.Empty;
            }
        }

        string IDataErrorInfo.this[string memberName]
        {
            get
            {
                if (this.DataErrorSupport != null)
                {
                    return this.DataErrorSupport[memberName];
                }

                return string.Empty;
            }
        }

        #endregion

        #region Properties and Commands to bind on in WPF-XAML

        /// <summary>
        /// Gets or sets the filter list.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<FilterItemViewModel> Filters
        {
            get { return this.customFiltersViewModel.Elements; }
            set
            {
                this.customFiltersViewModel.Elements = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the selected item of the list.
        /// </summary>
        public FilterItemViewModel SelectedItem
        {
            get { return this.selectedItem; }
            set
            {
                // Writes pending edits back to the previously selected item before switching, so
                // switching selection never drops valid edits.
                this.UpdateSelectedItem();
                this.selectedItem = value;
                this.OnPropertyChanged();
                CommandManager.InvalidateRequerySuggested();

                // Loading the new item's name and value through the setters marks the dialog
                // dirty; the saved flag is restored afterwards, because selecting alone is not a
                // change.
                var isDirtyValue = this.isDirty;
                if (this.SelectedItem != null)
                {
                    this.FilterName = this.SelectedItem.Name;
                    this.FilterValue = this.SelectedItem.Value;
                }
                else
                {
                    this.FilterName = null;
                    this.FilterValue = null;
                }

                this.RaiseFiltersChangedEvent();

                // select item doesn't mean modified data
                this.FilterSelected = this.selectedItem != null;
                this.isDirty = isDirtyValue;
                this.InvalidateButtons();
            }
        }

        /// <summary>
        /// Says whether a filter is selected in the list of available filters or not.
        /// </summary>
        public bool FilterSelected
        {
            get
            {
                return this.filterSelected;
            }

            set
            {
                this.filterSelected = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the name of the filter.
        /// </summary>
        public string FilterName
        {
            get { return this.filterName; }

            set
            {
                // Only a real change marks the dialog dirty, so assigning the same name again
                // keeps Apply disabled.
                if (this.filterName != value)
                {
                    this.filterName = value;
                    this.isDirty = true;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the filter.
        /// </summary>
        public string FilterValue
        {
            get { return this.filterValue; }

            set
            {
                if (this.filterValue != value)
                {
                    this.filterValue = value;
                    this.isDirty = true;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Performs the Ok/close command of the dialog.
        /// </summary>
        public DelegateCommand CloseCommand
        {
            get
            {
                return this.closeCommand ??
                    (this.closeCommand = new DelegateCommand(this.CloseExecuted, this.CloseCanExecute));
            }
        }

        /// <summary>
        /// Performs the Cancel command of the dialog.
        /// </summary>
        public DelegateCommand CancelCommand
        {
            get
            {
                return this.cancelCommand ??
                       (this.cancelCommand = new DelegateCommand(this.CancelExecuted, this.CancelCanExecute));
            }
        }

        /// <summary>
        /// Applies the selected entry.
        /// </summary>
        public DelegateCommand ApplyCommand
        {
            get
            {
                return this.applyCommand ??
                       (this.applyCommand = new DelegateCommand(this.ApplyExecuted, this.ApplyCanExecute));
            }
        }

        /// <summary>
        /// Copy the selected entry.
        /// </summary>
        public DelegateCommand CopyCommand
        {
            get
            {
                return this.copyCommand ??
                       (this.copyCommand = new DelegateCommand(this.CopyExecuted, this.CopyCanExecute));
            }
        }

        /// <summary>
        /// Create a new filter and switches to edit mode.
        /// </summary>
        public DelegateCommand NewCommand
        {
            get
            {
                return this.addCommand ??
                       (this.addCommand = new DelegateCommand(this.AddExecuted, this.AddCanExecute));
            }
        }

        /// <summary>
        /// Deletes the selected filter.
        /// </summary>
        public DelegateCommand DeleteCommand
        {
            get
            {
                return this.deleteCommand ??
                       (this.deleteCommand = new DelegateCommand(this.DeleteExecuted, this.DeleteCanExecute));
            }
        }

        /// <summary>
        /// Exports custom filters.
        /// </summary>
        public DelegateCommand ExportCommand
        {
            get
            {
                return this.exportCommand ??
                       (this.exportCommand = new DelegateCommand(this.ExportExecuted, this.ExportCanExecute));
            }
        }

        /// <summary>
        /// Imports custom filters.
        /// </summary>
        public DelegateCommand ImportCommand
        {
            get
            {
                return this.importCommand ??
                       (this.importCommand = new DelegateCommand(this.ImportExecuted, this.ImportCanExecute));
            }
        }

        #endregion

        private bool CloseCanExecute()
        {
            return true;
        }

        private bool CancelCanExecute()
        {
            return true;
        }

        private bool ApplyCanExecute()
        {
            // Apply needs a pending change and both fields valid; an empty dialog with no
            // selection can still pass IsValidName.
            return this.isDirty && this.IsValidExpression && this.IsValidName;
        }

        private void CloseExecuted()
        {
            // save and apply all pending changes that still not applied by pressing the apply button before save contant.
            this.SaveRequested?.Invoke(this, new EventArgs());

            // Stops the syntax checker before the dialog closes; CancelExecuted does the same.
            this.SyntaxCheck.ExitSyntaxCheckProcess();

            if (this.saveChanges)
            {
                this.SaveChanges();
            }

            this.DialogResult = true;
        }

        /// <summary>
        /// Saves any change placed to filter data.
        /// </summary>
        private void SaveChanges()
        {
            this.UpdateSelectedItem();
            this.customFiltersViewModel.Save();
            this.RaiseFiltersChangedEvent();
        }

        private void CancelExecuted()
        {
            this.SyntaxCheck.ExitSyntaxCheckProcess();

            this.DialogResult = false;
        }

        /// <summary>
        /// Applies the current editing value to the filter.
        /// </summary>
        private void ApplyExecuted()
        {
            //save and apply all pending changes that still not applied by pressing the apply button before save contant.
            this.SaveRequested?.Invoke(this, new EventArgs());

            // SaveChanges calls UpdateSelectedItem again; the repeated write-back has no further
            // effect.
            this.UpdateSelectedItem();
            this.SaveChanges();
            this.RaiseFilterChangedEvent(this.SelectedItem);
            // Cleared after saving so Apply disables itself until the next edit.
            this.isDirty = false;
            this.InvalidateButtons();
        }

        public void UpdateSelectedItem()
        {
            // Name and value are written back independently: an invalid name is skipped while a
            // valid expression is still applied, and the other way round.
            if (SelectedItem != null)
            {
                if (this.IsValidName)
                {
                    this.SelectedItem.Name = this.FilterName;
                }

                if (this.IsValidExpression)
                {
                    this.SelectedItem.Value = this.FilterValue;
                }
            }
        }

        /// <summary>
        /// Copies the currently selected entry.
        /// </summary>
        private void CopyExecuted()
        {
            // Suffix is the count of names that start with the prefix, plus one. Example: with "A"
            // and "A_1" present, copying "A" gives "A_2". Counting by prefix gives no uniqueness
            // guarantee, so the suffix is then raised until the name is not used by any filter.
            var prefix = $"{this.SelectedItem.Name}_";
            var i = this.customFiltersViewModel.Elements.Count(item => item.Name.StartsWith(prefix)) + 1;
            while (this.customFiltersViewModel.Elements.Any(item => item.Name == $"{prefix}{i}"))
            {
                i++;
            }

            var newItem = new FilterItemViewModel($"{prefix}{i}", this.SelectedItem.Value, this.customFiltersViewModel.Category);
            this.customFiltersViewModel.Elements.Add(newItem);
            this.SelectedItem = newItem;

            this.isDirty = true;
            this.InvalidateButtons();
        }

        /// <returns>True if fields are valid and a filter is selected</returns>
        private bool CopyCanExecute()
        {
            return this.SelectedItem != null && this.IsValidExpression && this.IsValidName;
        }

        /// <returns>True if fields are valid</returns>
        private bool AddCanExecute()
        {
            return this.IsValidExpression && this.IsValidName;
        }

        private void AddExecuted()
        {
            const string BaseName = "Filter";
            // New filters start with an empty expression, which ValidateFilter treats as valid.
            var newItem = new FilterItemViewModel(this.GetUniqueName(BaseName), string.Empty, this.customFiltersViewModel.Category);
            this.customFiltersViewModel.Elements.Add(newItem);
            this.SelectedItem = newItem;

            this.isDirty = true;
            this.InvalidateButtons();
        }

        /// <summary>
        /// Builds a name from the base name that is not used by other filters.
        /// </summary>
        /// <returns>Updated unique name</returns>
        private string GetUniqueName(string baseName)
        {
            string newName;

            var counter = 0;
            bool isNameInUse;
            // Counting starts at 1, so the first name tried is "Filter_1"; the loop always ends
            // because the list is finite.
            do
            {
                counter++;
                newName = $"{baseName}_{counter}";
                isNameInUse = this.customFiltersViewModel.Elements.Any(item => item.Name == newName);
            }
            while(isNameInUse);

            return newName;
        }

        public string ValidateFilter()
        {
            string validationResult = string.Empty;
            var cursorBackup = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Optimistic default: an empty or whitespace-only expression is valid without
            // compiling, and only an ArgumentException from Compile marks it invalid.
            this.isValidFilterExpression = true;

            if (!string.IsNullOrWhiteSpace(this.FilterValue))
            {
                try
                {
                    // A non-empty message returned here without an exception still leaves the
                    // expression valid; only the text is shown.
                    validationResult = this.SyntaxCheck.Compile(this.FilterValue);
                }
                catch (ArgumentException ex)
                {
                    validationResult = ex.Message;
                    this.isValidFilterExpression = false;
                }
                finally
                {
                    // The wait cursor is restored in finally, so it is also reset when Compile
                    // throws an exception other than ArgumentException.
                    System.Windows.Forms.Cursor.Current = cursorBackup;
                }
            }

            this.InvalidateButtons();

            return validationResult;
        }

        public string ValidateName()
        {
            string validationResult = string.Empty;

            // Empty names return no message here even though IsValidName rejects them; the text is
            // only about duplicates.
            if (this.FilterName != null && !string.IsNullOrWhiteSpace(this.FilterName) && !this.IsValidName)
            {
                validationResult = Resources.NameAlreadyInUse;
            }

            this.InvalidateButtons();

            return validationResult;
        }

        public bool IsValidExpression => this.isValidFilterExpression;

        //A filter name is valid if it isn't currently used under another filter's name.
        //In the case where no filter is currently selected, validity is equivalent to whether there's a currently entered string.
        //In the case when a filter is selected, it's only a problem to validate the name if the filter has a different name, and the new name exists somewhere else.
        public bool IsValidName
        {
            get
            {
                // Without a selection any name is valid; with a selection an empty name is
                // invalid, and so is a name used by any other filter.
                bool validity = !string.IsNullOrEmpty(this.FilterName) || this.SelectedItem == null;
                if (this.SelectedItem != null)
                {
                    foreach (var filter in this.Filters)
                    {
                        // Compared by item identity, so the selected filter keeping its own name
                        // does not count as a duplicate.
                        if (!Equals(filter, this.SelectedItem) && filter.Name == this.FilterName)
                        {
                            validity = false;
                        }
                    }
                }

                return validity;
            }
        }

        public Image NewItemImage
        {
            get
            {
                var filterIcon = BusNavigatorServiceProvider.GetService<IResourceService>().GetIconByName("Filter");
                var plusOverlay = Resources.NewItemOverlay;
                return Overlay(filterIcon, plusOverlay);
            }
        }

        public Image FilterImage => BusNavigatorServiceProvider.GetService<IResourceService>().GetIconByName("Filter");
        public Image ExportImage => Resources.IconExport_021106;
        public Image ImportImage => Resources.IconImport_021107;
        public Image DeleteImage => BusNavigatorServiceProvider.GetService<IResourceService>().GetIconByName("Delete_Black");

        public bool IsOkEnabled => this.IsValidExpression && this.IsValidName;

        public bool IsApplyEnabled => this.isDirty && this.IsCurrentFilterValid;

        public bool IsCurrentFilterValid => this.IsValidExpression && this.IsValidName;

        private void InvalidateButtons()
        {
            // "IsEditMode" has no matching property in this class; notifying it is harmless for
            // bindings that look for it.
            this.OnPropertyChanged("IsEditMode");
            this.OnPropertyChanged(nameof(this.IsOkEnabled));
            this.OnPropertyChanged(nameof(this.IsApplyEnabled));
            this.OnPropertyChanged(nameof(this.IsCurrentFilterValid));

            this.OnPropertyChanged(nameof(this.IsValidName));
            this.OnPropertyChanged(nameof(this.IsValidExpression));

            CommandManager.InvalidateRequerySuggested();
        }

        private bool DeleteCanExecute()
        {
            return this.SelectedItem != null;
        }

        private bool ExportCanExecute()
        {
            return this.Filters.Any();
        }

        private bool ImportCanExecute()
        {
            return this.IsValidExpression && this.IsValidName;
        }

        /// <summary>
        /// Export Filters in custom filters dialog.
        /// </summary>
        private void ExportExecuted()
        {
            this.UpdateSelectedItem();
            var exportViewModel = new FilterExportViewModel(this.Filters);

            // create and open export window 
            var exportWindow = (Window)new ImportExportDialog(exportViewModel);
            exportWindow.Owner = DialogUtilities.GetTopMostWindow();
            exportWindow.ShowDialog();
        }

        /// <summary>
        /// Fills the list passed in and returns false after showing the error when the import
        /// service rejects the document with an ArgumentException.
        /// </summary>
        public bool Import(XDocument xmlDocument, ref List<FilterItemViewModel> filterItemViewModels)
        {
            var result = true;
            try
            {
                FilterImportExportService.Import(xmlDocument, filterItemViewModels, Resources.CaptureFilterUserdefinedFiltersCategory);
            }
            catch (ArgumentException ex)
            {
                var errorMessageService = BusNavigatorServiceProvider.GetService<torneTec.BusNavigator.Services.ErrorService.IErrorMessageService>();
                errorMessageService?.Show(
                    Convert.ToInt32(CommonError.UnknownError),
                    Severity.Error,
                    DialogFormat.TextWithErrorsIfAny,
                    ex.Message);
                result = false;
            }

            return result;
        }

        public void ImportItemsInteractively(IList<FilterItemViewModel> filterItemViewModels)
        {
            FilterImportViewModel viewModel = new FilterImportViewModel(filterItemViewModels);

            var importWindow = (Window)new ImportExportDialog(viewModel);
            importWindow.Owner = DialogUtilities.GetTopMostWindow();

            var result = importWindow.ShowDialog();
            if (result.HasValue && result.Value)
            {
                this.ImportItems(viewModel.SelectedFilters, viewModel.OverwriteIfExists);
            }
        }

        public void ImportItems(IList<FilterItemViewModel> filterItemViewModels, bool overwriteExisting)
        {
            foreach (var selectedFilter in filterItemViewModels)
            {
                var newFilter = selectedFilter;

                // check if a filter with the same name already exists
                var existingFilter = this.Filters.FirstOrDefault(item => item.Name == selectedFilter.Name);
                if (existingFilter != null)
                {
                    if (overwriteExisting)
                    {
                        existingFilter.Value = selectedFilter.Value;
                        existingFilter.Name = selectedFilter.Name;

                        // apply new values on filter expressions editor control.
                        if (this.SelectedItem.Name == existingFilter.Name)
                        {
                            this.FilterValue = existingFilter.Value;
                        }

                        // The existing entry was updated in place, so nothing is added.
                        newFilter = null;
                    }
                    else
                    {
                        // add a new entry
                        newFilter = new FilterItemViewModel(
                            this.GetUniqueName(selectedFilter.Name),
                            selectedFilter.Value,
                            Resources.CaptureFilterUserdefinedFiltersCategory);
                    }
                }

                if (newFilter != null)
                {
                    this.Filters.Add(newFilter);
                }
            }

            // Buttons are not refreshed here, so Apply may stay disabled until the next
            // InvalidateButtons call.
            this.isDirty = true;
        }

        /// <summary>
        /// Imports the filters.
        /// </summary>
        /// <remarks>
        /// Imports all valid filters, even if the validation of some filters fails. A message is
        /// displayed if some filters can't be imported.
        /// </remarks>
        private void ImportExecuted()
        {
            var openFileDialog = new OpenFileDialog { Title = Resources.FilterImportDialogTitle, Filter = Resources.FilterExportDialogFileFilter };
            var dialogResult = openFileDialog.ShowDialog();
            if (dialogResult.HasValue && dialogResult.Value)
            {
                List<FilterItemViewModel> filterItemViewModels = new List<FilterItemViewModel>();
                try
                {
                    XDocument xmlDocument = XDocument.Load(openFileDialog.FileName);
                    if (this.Import(xmlDocument, ref filterItemViewModels))
                    {
                        // Writes back edits to the current filter before the interactive import
                        // can change the collection.
                        this.UpdateSelectedItem();
                        this.ImportItemsInteractively(filterItemViewModels);
                    }
                }
                catch (XmlException ex)
                {
                    var errorMessageService = BusNavigatorServiceProvider.GetService<torneTec.BusNavigator.Services.ErrorService.IErrorMessageService>();
                    errorMessageService?.Show(Convert.ToInt32(CommonError.UnknownError), Severity.Error, DialogFormat.TextWithErrorsIfAny, ex.Message);
                }
            }
        }

        private void DeleteExecuted()
        {
            var item = this.SelectedItem;
            if (item != null)
            {
                // order list the same way it was shown, find next element, delete the original list
                var list = this.customFiltersViewModel.Elements.ToList();
                list.Sort();

                var index = list.IndexOf(item);
                this.customFiltersViewModel.Elements.Remove(item);
                list.Remove(item);

                // Example: deleting the 2nd of 3 sorted items selects the new 2nd item; deleting
                // the last selects the one before it; deleting the only item clears the selection.
                if (index >= 0 && index < this.customFiltersViewModel.Elements.Count)
                {
                    this.SelectedItem = list[index];
                }
                // the last item has been removed, we need index - 1
                else if (index - 1 >= 0 && index - 1 < this.customFiltersViewModel.Elements.Count)
                {
                    this.SelectedItem = list[index - 1];
                }
                else if (this.customFiltersViewModel.Elements.Count > 0)
                {
                    this.SelectedItem = list[0];
                }
                else
                {
                    this.SelectedItem = null;
                }

                // Set after the SelectedItem setter, which restores the old dirty flag, so a
                // delete always counts as a change.
                this.isDirty = true;
            }
        }

        /// <summary>
        /// Repaint an existing image with an overlay image (e.g. NEW!)
        /// </summary>
        /// <param name="image">Image to get repainted.</param>
        /// <param name="overlay">Image to overlay.</param>
        /// <returns>Truning image with overlay image.</returns>
        private static Image Overlay(Image image, Image overlay)
        {
            return OverlayImage(image, overlay);
        }

        /// <summary>
        /// Overlay a source image and a destination image to retrun a third image.
        /// </summary>
        /// <param name="image">Source image to create third item.</param>
        /// <param name="overlay">Destination image to create third item.</param>
        private static Bitmap OverlayImage(Image image, Image overlay)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }

            if (overlay == null)
            {
                throw new ArgumentNullException(nameof(overlay));
            }

            var width = image.Width;
            var height = image.Height;

            // The result keeps the base image's size, and the overlay is stretched to the same
            // rectangle, so it fully covers it only where it is opaque.
            var img = new Bitmap(width, height);
            using (var graph = Graphics.FromImage(img))
            {
                var rectangle = new Rectangle(0, 0, width, height);

                // Drawing order matters: the base goes down first and the overlay is painted on
                // top.
                graph.DrawImage(image, rectangle);
                graph.DrawImage(overlay, rectangle);
            }

            return img;
        }

    }
}
