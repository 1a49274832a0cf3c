using System.Collections.Generic;
using torneTec.BusNavigator.BusNavigatorCommonTypes.WPF.Dialogs.ImportExport.ViewModel;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.WPF.Dialogs.ImportExport.DialogModel
{
    /// <summary>
    /// What the import/export dialog shows and does: the items to pick, the texts, and the export
    /// (import is done by the caller after the dialog was confirmed).
    /// </summary>
    public interface IDialogModel
    {
        string DialogTitle { get; }

        bool IsExportButtonVisible { get; }

        bool IsImportButtonVisible { get; }

        string ItemsTitle { get; }

        /// <summary>
        /// The title of the options; empty hides them.
        /// </summary>
        string OptionsTitle { get; }

        /// <summary>
        /// The option that existing items are overwritten.
        /// </summary>
        bool OverwriteIfExists { get; set; }

        /// <summary>
        /// Exports the picked items; returns true when they were written.
        /// </summary>
        bool Export();

        IList<SelectableItemViewModel> GetViewModelItems();

        /// <summary>
        /// The user picked or dropped the item with the given key.
        /// </summary>
        void SetSelected(object key, bool selected);

        void ShowHelp();
    }
}
