using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay;
using torneTec.BusNavigator.Data.Model.Extensions;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Represents a collection of FlexRay frame timings.
    /// </summary>
    /// <seealso cref="BnCollection{IFlexRayFrameTiming}" />
    /// <seealso cref="IFlexRayFrameTimings" />
    public class FlexRayFrameTimings : BnCollection<IFlexRayFrameTiming>, IFlexRayFrameTimings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayFrameTimings"/> class.
        /// </summary>
        /// <param name="parent">The parent object containing this collection.</param>
        public FlexRayFrameTimings(object parent) : base(parent)
        {
        }

    }

}
