namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The triggerings of a FlexRay frame.
    /// </summary>
    public interface IBnFlexRayFrameTriggerings
    {
        void Add(Data.Model.Bus.Interfaces.FlexRay.IFlexRayFrameTriggering FrameTriggering);

        System.Collections.IEnumerator GetEnumerator();
    }
}
