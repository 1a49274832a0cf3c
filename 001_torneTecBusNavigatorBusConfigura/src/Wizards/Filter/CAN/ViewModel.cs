/*
 * Holds the rows of one CAN filter being edited, together with its level, name and a dirty flag.
 * Rows are built by ViewModelCreator and inserted at the drop position. Every insert, delete and
 * sort renumbers the rows so each row's Index equals its list position, which DeleteRows relies
 * on. Dirty state combines the model's own flag with each row's flag. PropertyChanged is raised
 * when the name changes or when a row edit leaves its row dirty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.CAN
{
    internal class ViewModel : INotifyPropertyChanged
    {
        #region constructors
        public event PropertyChangedEventHandler PropertyChanged;

        public ViewModel(FilterAtLevel filterAtLevel, string monitorFilterName)
        {
            FilterAtLevel = filterAtLevel;
            filterName = monitorFilterName;

            rowList = new List<ViewModelRow>();
        }
        #endregion

        #region private fields
        private List<ViewModelRow> rowList;
        private bool isDirty;
        private string filterName;
        #endregion

        #region public properties
        internal FilterAtLevel FilterAtLevel { get; }

        internal IEnumerable<ViewModelRow> Rows => rowList;

        /// <summary>
        /// Reading combines the model flag with any dirty row. Setting writes the same value to
        /// every row as well, so setting false clears the whole editor at once.
        /// </summary>
        internal bool IsDirty
        {
            get { return (isDirty || rowList.Any(a => a.IsFilterItemDirty)); }
            set
            {
                isDirty = value;
                rowList.ForEach(a => a.IsFilterItemDirty = value);
            }
        }

        internal string FilterName
        {
            get => filterName;
            set
            {
                // Setting the same name is a no-op: it neither marks the model dirty nor raises
                // PropertyChanged.
                if (filterName == value) 
                    return;

                filterName = value;
                isDirty = true;
                OnPropertyChanged();
            }
        }

        internal int RowCount => rowList.Count;
        #endregion

        #region public methods

        /// <summary>
        /// droppedRowIndex must lie between 0 and RowCount, or List.Insert throws
        /// ArgumentOutOfRangeException; the same index is also handed to the creator.
        /// </summary>
        internal void AddMessageCondition(int droppedRowIndex, IMessage message)
        {
            var viewRow = ViewModelCreator.CreateNewMessageFilterRow(droppedRowIndex, message);

            AddRow(droppedRowIndex, viewRow);
            isDirty = true;
        }

        internal void AddNetworkNodeCondition(int droppedRowIndex ,INetworkNode networkNode)
        {
            var viewRow = ViewModelCreator.CreateNewNetworkNodeCondition(droppedRowIndex ,networkNode);

            AddRow(droppedRowIndex, viewRow);
            isDirty = true;
        }

        internal void AddRangeCondition(int droppedRowIndex)
        {
            var viewRow = ViewModelCreator.CreateNewRangeFilterRow(droppedRowIndex);

            AddRow(droppedRowIndex, viewRow);
            isDirty = true;
        }

        /// <summary>
        /// Always inserts, never replaces, and leaves the dirty flag alone, so rows loaded from an
        /// existing filter do not count as edits.
        /// </summary>
        internal void AddOrUpdateRowSilent(int index, ViewModelRow row) //silent (no manipulation of dirty-flag)
        {
            rowList.Insert(index, row);
            AdjustIndices();
        }

        /// <summary>
        /// Rows are matched by their Index, which AdjustIndices keeps equal to list position.
        /// Indexes that match nothing are ignored, and the model is marked dirty only when at least
        /// one row was removed.
        /// </summary>
        internal void DeleteRows(IList<int> rowIndexes)
        {
            if (rowList.RemoveAll(modelRow => rowIndexes.Contains(modelRow.Index)) > 0)
                isDirty = true;

            AdjustIndices();
        }

        internal bool HasError()
        {
            return rowList.Any(a => a.HasError);
        }

        /// <summary>
        /// An index outside the list is silently ignored. The event is raised only when the row
        /// reports itself dirty after the change, and through CallerMemberName it carries
        /// "SetDirectionValue" as the property name.
        /// </summary>
        internal void SetDirectionValue(int rowIndex, string value)
        {
            var row = rowList.ElementAtOrDefault(rowIndex);

            if (row != null)
            {
                row.FilterDirection = value;
                // rowList[rowIndex] is the same row as row, because ElementAtOrDefault returned
                // non-null for this index.
                if(rowList[rowIndex].IsFilterItemDirty)
                {
                    OnPropertyChanged();
                }
            }
        }

        internal void SetFilterModeValue(int rowIndex, string value)
        {
            var row = rowList.ElementAtOrDefault(rowIndex);

            if (row != null)
            {
                row.FilterMode = value;
                if (row.IsFilterItemDirty)
                {
                    OnPropertyChanged();
                }
            }
        }

        internal void SetIdentifierValue(int rowIndex, string value)
        {
            var row = rowList.ElementAtOrDefault(rowIndex);

            if (row != null)
            {
                row.IdentifierText = value;
                if (row.IsFilterItemDirty)
                {
                    OnPropertyChanged();
                }
            }
        }

        internal void SetMessageFormatValue(int index, string value)
        {
            var row = rowList.ElementAtOrDefault(index);

            if (row != null)
            {
                row.MessageFormat = value;
                if (row.IsFilterItemDirty)
                {
                    OnPropertyChanged();
                }
            }
        }

        internal void SortByName(SortOrder sortOrder)
        {
            SortBy(sortOrder, modelRow => modelRow.FilterName);
        }

        internal void SortByIdentifier(SortOrder sortOrder)
        {
            SortBy(sortOrder, modelRow => modelRow.IdentifierText);
        }

        internal void SortByMessageFormat(SortOrder sortOrder)
        {
            SortBy(sortOrder, modelRow => modelRow.MessageFormat);
        }

        internal void SortByType(SortOrder sortOrder)
        {
            SortBy(sortOrder, modelRow => modelRow.FilterType.ToString());
        }

        internal void SortByDirection(SortOrder sortOrder)
        {
            SortBy(sortOrder, modelRow => modelRow.FilterDirection.ToString());
        }

        internal void SortByFilterType(SortOrder sortOrder)
        {
            SortBy(sortOrder, modelRow => modelRow.FilterMode.ToString());
        }

        internal void SortByController(SortOrder sortOrder)
        {
            SortBy(sortOrder, modelRow => modelRow.ControllerName);
        }

        #endregion

        #region private methods

        private void AddRow(int index ,ViewModelRow viewModelRow)
        {
            rowList.Insert(index ,viewModelRow);
            AdjustIndices();
        }

        /// <summary>
        /// Renumbers the rows 0 to Count-1 in list order. Every change to the list calls it, so
        /// Index stays usable as a position.
        /// </summary>
        private void AdjustIndices()
        {
            for (var i = 0; i < rowList.Count; i++)
            {
                rowList[i].Index = i;
            }
        }

        /// <summary>
        /// Replaces rowList with a newly sorted list, so an enumerable taken from Rows before the
        /// sort still shows the old order. OrderBy is stable, so rows with equal keys keep their
        /// relative order. Indices are renumbered afterwards, and sorting leaves the dirty flag
        /// unchanged.
        /// </summary>
        private void SortBy(SortOrder sortOrder ,Func<ViewModelRow,string> keySelector)
        {
            switch (sortOrder)
            {
                case SortOrder.Ascending :
                    rowList = rowList.OrderBy(keySelector).ToList();
                    break;

                case SortOrder.Descending :
                    rowList = rowList.OrderByDescending(keySelector).ToList();
                    break;

                default:
                    throw new ArgumentOutOfRangeException("sortOrder",sortOrder,null);
            }

            AdjustIndices();
        }

        /// <summary>
        /// propertyName defaults to the calling member's name through CallerMemberName.
        /// </summary>
        internal virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
