namespace torneTec.BusNavigator.Accessor
{
    /// <summary>
    /// The events by which the object model tells the logical tree of its changes.
    /// </summary>
    public interface IObjectModelEventSupport
    {
        event ObjectModelEventHandler ObjectAdded;

        event ObjectModelEventHandler ObjectDeleted;

        event ObjectModelEventHandler ObjectStructureChanged;

        event ObjectModelEventHandler ObjectPropertyChanged;
    }
}
