using System.ComponentModel;
using torneTec.BusNavigator.BusNavigatorCommonTypes.WPF.Dialogs.ImportExport.DialogModel;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.WPF.Dialogs.ImportExport.ViewModel
{
    /// <summary>
    /// An item of the import/export dialog with its check box.
    /// </summary>
    public class SelectableItemViewModel : INotifyPropertyChanged
    {
        private bool isSelected;

        public SelectableItemViewModel(ItemModel item, bool isSelected)
        {
            Item = item;
            this.isSelected = isSelected;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ItemModel Item { get; }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
                }
            }
        }
    }
}
