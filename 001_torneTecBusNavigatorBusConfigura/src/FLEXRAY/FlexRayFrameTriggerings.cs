using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay;
using torneTec.BusNavigator.Data.Model.Extensions;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Represents a collection of FlexRay Frame Triggerings.
    /// </summary>
    /// <seealso cref="BnCollection{IFlexRayFrameTriggering}" />
    /// <seealso cref="IFlexRayFrameTriggerings" />
    public class FlexRayFrameTriggerings : BnCollection<IFlexRayFrameTriggering>, IFlexRayFrameTriggerings, Automation.Internal.IBnFlexRayFrameTriggerings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayFrameTriggerings"/> class.
        /// </summary>
        /// <param name="parent">The parent object of the collection.</param>
        public FlexRayFrameTriggerings(object parent) : base(parent)
        {
        }
    }

}
