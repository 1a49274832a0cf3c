namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.Model
{
    /// <summary>
    /// A capture filter of the user: its name and its filter expression.
    /// </summary>
    public class CustomFilterModel
    {
        public CustomFilterModel(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        /// <summary>
        /// The filter expression.
        /// </summary>
        public string Value { get; set; }
    }
}
