/*
 * Represents one entry of a filter list: an optional name, the filter value, a category and a Guid
 * generated per instance. Caption is what ToString returns and is recomputed whenever Name or
 * Value changes. Equality goes by Name, falling back to Guid for nameless items; hashing uses
 * Guid, and ordering compares Name with the invariant culture.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel
{
    public class FilterItemViewModel : INotifyPropertyChanged, IComparable<FilterItemViewModel>
    {
        private readonly string guid;
        private string name;
        private string filterValue;
        private string caption;

        public FilterItemViewModel(string name, string value, string category)
        {
            guid = System.Guid.NewGuid().ToString();
            this.name = string.Empty;
            Name = name;
            Value = value;
            SetCaption();
            Category = category;
        }

        /// <summary>
        /// A null or empty Name makes the caption the value. For example, Name null with Value
        /// "tcp" gives "tcp", while Name "Web" with Value "port 80" gives "Web".
        /// </summary>
        public void SetCaption()
        {
             if (string.IsNullOrEmpty(Name))
            {
                Caption = Value;
                return;
            }

            Caption = Name ?? "";
        }

        public string Caption
        {
            get => caption;
            set
            {
                caption = value;
                OnPropertyChanged(nameof(Caption));
            }
        }

        public string Name
        {
            get => name;

            set
            {
                name = value;
                SetCaption();

                OnPropertyChanged();
            }
        }

        public string Guid => guid;

        public string Value
        {
            get => filterValue;
            set
            {
                filterValue = value;
                SetCaption();

                OnPropertyChanged();
            }
        }

        public string Category { get; set; }

        public override string ToString()
        {
            return Caption;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public override bool Equals(object obj)
        {
            if (obj is not FilterItemViewModel other)
            {
                return false;
            }

            return Equals(other);
        }

        /// <summary>
        /// Any instance sorts after null. Names compare with string.Compare, which puts a null Name
        /// before any non-null one.
        /// </summary>
        public int CompareTo(FilterItemViewModel otherViewModel)
        {
            if (otherViewModel is null)
            {
                return 1;
            }

            return string.Compare(Name, otherViewModel.Name, StringComparison.InvariantCulture);
        }

        public override int GetHashCode()
        {
            return Guid.GetHashCode();
        }

        public bool Equals(FilterItemViewModel other)
        {
            if (other is null)
            {
                return false;
            }
            
            // Each instance gets its own Guid, so a nameless item, such as a keyword, equals only
            // itself.
            if (Name is null)
            {
                return Guid.Equals(other.Guid);
            }

            return Name.Equals(other.Name);
        }
        
    }
}
