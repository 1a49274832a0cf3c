/*
 * Mirrors a filter view model into a WinForms DataGridView. The grid is first resized to one row
 * more than the view model holds, and that last row is made read-only. Each view model row is then
 * written into the grid row at its own index. The filter type decides which cells can be edited,
 * and the filter level decides whether the controller column is filled.
 */
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.CAN
{
    internal class FilterGridUpdater
    {
        private readonly System.Windows.Forms.DataGridView dataGridView;
        private readonly ViewModel theViewModel;

        public FilterGridUpdater(System.Windows.Forms.DataGridView dataGridView, ViewModel theViewModel)
        {
            this.dataGridView = dataGridView;
            this.theViewModel = theViewModel;
        }

        /// <summary>
        /// SynchronizeRowCount must run first, because AddDataGridRow indexes existing rows by
        /// viewModelRow.Index and never adds rows. A filter type other than Message, ECU or Signal
        /// throws.
        /// </summary>
        internal void RefreshDataGrid()
        {
            SynchronizeRowCount();

            foreach (var viewModelRow in theViewModel.Rows)
            {
                switch (viewModelRow.FilterType)
                {
                    case FilterConditionType.Message:
                        AddDataGridRow(viewModelRow, false);
                        break;
                    case FilterConditionType.ECU:
                    case FilterConditionType.Signal:
                        AddDataGridRow(viewModelRow, true);
                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException("FilterType");
                }
            }
        }

        private void SynchronizeRowCount()
        {
            var oldRowCount = dataGridView.RowCount;
            // The target is the view model row count plus one trailing row. For example, 3 view
            // model rows and a 2-row grid give 3 - 2 + 1 = 2 rows to add, making 4.
            var rowsDifference = theViewModel.RowCount - oldRowCount + 1;

            if (rowsDifference > 0)
            {
                for (var i = 0; i < rowsDifference; i++)
                    dataGridView.Rows.Add();
            }

            if (rowsDifference < 0)
            {
                // Surplus rows are removed from the top. The rows at view model indices are
                // rewritten by RefreshDataGrid afterwards.
                for (var i = rowsDifference; i < 0; i++)
                    dataGridView.Rows.RemoveAt(0);
            }

            // All rows are reset to editable so that only the trailing row ends up read-only.
            // RowCount is at least 1 here because the target count adds one.
            for (var i = 0; i < dataGridView.RowCount; i++)
                dataGridView.Rows[i].ReadOnly = false;
            dataGridView.Rows[dataGridView.RowCount - 1].ReadOnly = true;
        }

        /// <summary>
        /// Writes into an existing grid row, so viewModelRow.Index must be below the grid's row
        /// count.
        /// </summary>
        private void AddDataGridRow(ViewModelRow viewModelRow, bool isMessageFormatReadOnly)
        {
            var dataGridViewRow = dataGridView.Rows[viewModelRow.Index];

            // Filter
            dataGridViewRow.Cells[0].Value = viewModelRow.FilterName;
            dataGridViewRow.Cells[0].Tag = viewModelRow.FilterItemObject;
            dataGridViewRow.Cells[0].ReadOnly = true;

            // Identifier
            dataGridViewRow.Cells[1].Value = viewModelRow.IdentifierText;
            // The identifier is editable only for Message filters.
            dataGridViewRow.Cells[1].ReadOnly = viewModelRow.FilterType != FilterConditionType.Message;

            // Message format
            dataGridViewRow.Cells[2].Value = viewModelRow.MessageFormat;
            dataGridViewRow.Cells[2].ReadOnly = isMessageFormatReadOnly;

            // Select type
            dataGridViewRow.Cells[3].Value = viewModelRow.FilterType == FilterConditionType.ECU ? "ECU" : viewModelRow.FilterType.ToString();
            dataGridViewRow.Cells[3].ReadOnly = true;

            // Select direction
            dataGridViewRow.Cells[4].Value = viewModelRow.FilterDirection;
            dataGridViewRow.Cells[4].ReadOnly = false;

            // Select mode
            dataGridViewRow.Cells[5].Value = viewModelRow.FilterMode;
            dataGridViewRow.Cells[5].ReadOnly = false;

            // At Controller level, column 6 is left untouched.
            if (theViewModel.FilterAtLevel != FilterAtLevel.Controller)
            {
                dataGridViewRow.Cells[6].Value = viewModelRow.ControllerName;
                dataGridViewRow.Cells[6].ReadOnly = true;
            }

            // Setting null clears an error text shown by an earlier refresh.
            dataGridViewRow.ErrorText = viewModelRow.HasError ? viewModelRow.ErrorText : null;
        }
    }
}
