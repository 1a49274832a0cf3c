namespace torneTec.BusNavigator.Accessor
{
    /// <summary>
    /// Handles an event of the object model.
    /// </summary>
    public delegate void ObjectModelEventHandler(object sender, ObjectModelEventHandlerArgs args);
}
