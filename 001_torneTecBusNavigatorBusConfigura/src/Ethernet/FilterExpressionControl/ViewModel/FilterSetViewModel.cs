/*
 * Base for the filter groups merged into the control's list, each exposing Elements and a
 * Category. CustomFiltersViewModel and FilterKeywordsViewModel override both with computed values,
 * which bypasses the stored category and its change notification.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel
{
    public abstract class FilterSetViewModel : INotifyPropertyChanged
    {
        private string category;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual ObservableCollection<FilterItemViewModel> Elements { get; set; }

        public virtual string Category
        {
            get => category;
            set
            {
                category = value;
                OnPropertyChanged("Category");
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
