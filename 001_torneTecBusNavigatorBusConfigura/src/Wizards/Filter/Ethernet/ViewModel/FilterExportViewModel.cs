/*
 * Backs the filter export dialog: it keeps the full list of filters and a selection that starts
 * with all of them. The dialog builds its checkbox rows from GetViewModelItems and reports each
 * toggle through SetSelected, which matches filters by Name. When the user exports, Export asks
 * for a target file. ExportSelectedItemsToFile then turns the current selection into XML via
 * FilterImportExportService, saves it, and reports IO failures through the error service.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.ViewModel
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel;
    using Wizards.Filter.Ethernet.ImportExportFilters;
    using BusNavigatorCommonTypes;
    using BusNavigatorCommonTypes.WPF.Dialogs.ImportExport.DialogModel;
    using BusNavigatorCommonTypes.WPF.Dialogs.ImportExport.ViewModel;
    using Common.HelpAccess;
    using Common.Types.ExtensionMethods.ListExtension;
    using Common.Types.Utilities;
    using Properties;
    using Services.ErrorService;
    using torneTec.BusNavigator.Internal;

    public class FilterExportViewModel : IDialogModel
    {
        /// <summary>
        /// Holds references taken from filters. Its order is the order in which filters are written
        /// to the file: the original order at first, with filters selected again later appended at
        /// the end.
        /// </summary>
        private readonly IList<FilterItemViewModel> selectedFilters = new List<FilterItemViewModel>();

        /// <summary>
        /// All filters shown in the dialog; this class never changes the list.
        /// </summary>
        private readonly IList<FilterItemViewModel> filters;

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterExportViewModel"/> class.
        /// </summary>
        /// <param name="filterList">The filters.</param>
        public FilterExportViewModel(IList<FilterItemViewModel> filterList)
        {
            // A null list becomes an empty one; ToList copies it before iterating, and every
            // filter starts out selected.
            filters = filterList ?? new List<FilterItemViewModel>();
            filters.ToList().ForEach(cs => selectedFilters.Add(cs));
        }

        /// <inheritdoc />
        public string DialogTitle => Resources.FilterExportDialogTitle;

        /// <inheritdoc />
        public bool IsExportButtonVisible => true;

        /// <inheritdoc />
        public bool IsImportButtonVisible => false;

        /// <inheritdoc />
        public string ItemsTitle => Resources.FiltersExportDialogItemsTitle;

        /// <inheritdoc />
        public string OptionsTitle => string.Empty;

        /// <inheritdoc />
        public bool OverwriteIfExists { get; set; }

        /// <inheritdoc />
        public bool Export()
        {
            var result = false;
            // Proposes a file name carrying today's date in year-month-day form; the dialog asks
            // before overwriting an existing file and adds the extension if it is missing.
            var saveDialog = new SaveFileDialog
            {
                Title = DialogTitle,
                FileName = $"EthernetFilterExport-{System.DateTime.Today:yyyy-MM-dd}.efs",
                OverwritePrompt = true,
                Filter = Resources.FilterExportDialogFileFilter,
                AddExtension = true,
            };

            // A cancelled dialog leaves result false and writes nothing.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                result = this.ExportSelectedItemsToFile(saveDialog.FileName);
            }

            return result;
        }

        /// <summary>
        /// Exports the selected filters to file.
        /// </summary>
        /// <param name="exportFilePath">The export file path.</param>
        public bool ExportSelectedItemsToFile(string exportFilePath)
        {
            // Only IOException is caught, turned into an error message and reported as false;
            // other exceptions from Save reach the caller.
            var success = true;
            var xdocSelected = this.ExportSelected();
            try
            {
                xdocSelected.Save(exportFilePath);
            }
            catch (System.IO.IOException e)
            {
                success = false;
                BusNavigatorServiceProvider.GetService<IErrorMessageService>()?.Show((int)CommonError.EthernetErrorMessageProcessingIoException, Severity.Error, DialogFormat.Expanded, e.Message);
            }

            return success;
        }

        /// <summary>
        /// Exports the specified filters to file.
        /// </summary>
        /// <param name="filtersToExport">The filters to export.</param>
        /// <returns>The export xml document.</returns>
        public System.Xml.Linq.XDocument Export(IList<FilterItemViewModel> filtersToExport)
        {
            return FilterImportExportService.Export(filtersToExport);
        }

        /// <summary>
        /// Exports the selected filters.
        /// </summary>
        /// <returns>The export xml document.</returns>
        public System.Xml.Linq.XDocument ExportSelected()
        {
            return this.Export(this.selectedFilters);
        }

        /// <inheritdoc />
        public IList<SelectableItemViewModel> GetViewModelItems()
        {
            var viewModelItems = new List<SelectableItemViewModel>();
            foreach (var filter in this.filters)
            {
                // The filter name serves as both key and display text, and the value as detail;
                // the checkbox state comes from whether the filter is in the selection.
                viewModelItems.Add(new SelectableItemViewModel(new ItemModel(filter.Name, filter.Name, filter.Value), this.selectedFilters.Contains(filter)));
            }

            return viewModelItems;
        }

        /// <inheritdoc />
        public void SetSelected(object filterName, bool selected)
        {
            if (selected)
            {
                // filterName is compared with each Name via Equals, so it must be a string equal
                // to the name. Selecting a name that is already selected does nothing; otherwise
                // the first filter with that name is added, and an unknown name is ignored.
                if (this.selectedFilters.Any(cs => cs.Name.Equals(filterName)))
                {
                    return;
                }

                var filter = this.filters.FirstOrDefault(cs => cs.Name.Equals(filterName));
                if (filter != null)
                {
                    this.selectedFilters.Add(filter);
                }
            }
            else
            {
                // Deselecting removes every selected filter with that name, so filters sharing a
                // name leave the selection together.
                this.selectedFilters.RemoveItems(cs => cs.Name.Equals(filterName));
            }
        }

        /// <inheritdoc />
        public void ShowHelp()
        {
            // Opens a fixed help topic, the same one the import dialog uses.
            ServiceAccess.GetService<IHelpManager>().DisplayHelp(string.Empty, 54413, HelpCommands.DisplayTopic, 0);
        }
    }
}
