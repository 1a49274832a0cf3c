using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay
{
    /// <summary>
    /// Flex ray frame timing of the bus model.
    /// </summary>
    public interface IFlexRayFrameTiming : IBnNamedObject
    {
        int CycleRepetition { get; set; }

        int SlotId { get; set; }

        string ID { get; set; }

        int BaseCycle { get; set; }
    }
}
