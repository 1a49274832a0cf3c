namespace torneTec.BusNavigator.BusNavigatorCommonTypes.WPF.Dialogs.ImportExport.DialogModel
{
    /// <summary>
    /// An item that the import/export dialog lists.
    /// </summary>
    public class ItemModel
    {
        /// <param name="key">What the dialog model knows the item by.</param>
        /// <param name="name">The shown name.</param>
        /// <param name="description">The shown detail, e.g. a filter expression.</param>
        public ItemModel(object key, string name, string description)
        {
            Key = key;
            Name = name;
            Description = description;
        }

        public object Key { get; }

        public string Name { get; }

        public string Description { get; }
    }
}
