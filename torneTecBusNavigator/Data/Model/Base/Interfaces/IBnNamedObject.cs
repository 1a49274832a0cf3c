namespace torneTec.BusNavigator.Data.Model.Base.Interfaces
{
    /// <summary>
    /// An object of the bus model that has a name.
    /// </summary>
    public interface IBnNamedObject : IBnObject
    {
        string Name { get; set; }
    }
}
