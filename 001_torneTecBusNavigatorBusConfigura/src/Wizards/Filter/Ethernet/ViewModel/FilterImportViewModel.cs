/*
 * Backs the filter import dialog for filters already read from a file, in the same way the export
 * model backs its dialog. All given filters start selected, and the dialog toggles them by name
 * through SetSelected. Afterwards the caller reads SelectedFilters to learn which filters to take
 * over. OverwriteIfExists is only stored here for the caller to read.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.ViewModel
{
    using System.Collections.Generic;
    using System.Linq;
    using BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel;
    using BusNavigatorCommonTypes.WPF.Dialogs.ImportExport.DialogModel;
    using BusNavigatorCommonTypes.WPF.Dialogs.ImportExport.ViewModel;
    using Common.HelpAccess;
    using Common.Types.ExtensionMethods.ListExtension;
    using Common.Types.Utilities;
    using Properties;
    using Wizards.Filter.Ethernet.ImportExportFilters;

    /// <summary>
    /// The view model of filter import dialog
    /// </summary>
    public class FilterImportViewModel : IDialogModel
    {
        /// <summary>
        /// Filters offered for import; the selection refers to these same objects.
        /// </summary>
        private readonly IList<FilterItemViewModel> filters;

        /// <summary>
        /// Gets the selected Filters
        /// </summary>
        public IList<FilterItemViewModel> SelectedFilters { get; } = new List<FilterItemViewModel>();

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterImportViewModel"/> class.
        /// </summary>
        /// <param name="filterList">The filters.</param>
        public FilterImportViewModel(IList<FilterItemViewModel> filterList)
        {
            filters = filterList ?? new List<FilterItemViewModel>();
            // Every offered filter is preselected, so confirming without changes imports all of
            // them.
            filters.ToList().ForEach(cs => this.SelectedFilters.Add(cs));
        }

        /// <inheritdoc />
        public string DialogTitle => Resources.FilterImportDialogTitle;

        /// <inheritdoc />
        public bool IsExportButtonVisible => false;

        /// <inheritdoc />
        public bool IsImportButtonVisible => true;

        /// <inheritdoc />
        public string ItemsTitle => Resources.FiltersImportDialogItemsTitle;

        /// <inheritdoc />
        public string OptionsTitle => Resources.FilterImportDialogOptions;

        /// <inheritdoc />
        public bool OverwriteIfExists { get; set; }

        /// <inheritdoc />
        public bool Export()
        {
            // The import dialog hides its export button, so this always reports false.
            return false;
        }

        /// <inheritdoc />
        public IList<SelectableItemViewModel> GetViewModelItems()
        {
            var viewModelItems = new List<SelectableItemViewModel>();
            foreach (var filter in this.filters)
            {
                viewModelItems.Add(new SelectableItemViewModel(new ItemModel(filter.Name, filter.Name, filter.Value), this.SelectedFilters.Contains(filter)));
            }

            return viewModelItems;
        }

        /// <inheritdoc />
        public void SetSelected(object filterName, bool selected)
        {
            if (selected)
            {
                // Matching works by Name as in the export model: an already selected name is
                // skipped, the first filter with that name is added, and an unknown name is
                // ignored.
                if (this.SelectedFilters.Any(cs => cs.Name.Equals(filterName)))
                {
                    return;
                }

                var filter = this.filters.FirstOrDefault(cs => cs.Name.Equals(filterName));
                if (filter != null)
                {
                    this.SelectedFilters.Add(filter);
                }
            }
            else
            {
                // Removes every selected filter that carries that name.
                this.SelectedFilters.RemoveItems(cs => cs.Name.Equals(filterName));
            }
        }

        /// <inheritdoc />
        public void ShowHelp()
        {
            // Shares its help topic with the export dialog.
            ServiceAccess.GetService<IHelpManager>().DisplayHelp(string.Empty, 54413, HelpCommands.DisplayTopic, 0);
        }
    }
}
