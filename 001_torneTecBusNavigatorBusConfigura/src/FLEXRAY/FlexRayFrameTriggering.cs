using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay;
using torneTec.BusNavigator.Data.Model.Extensions;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Represents the configuration of a FlexRay frame triggering element, which defines the parameters and timing for triggering and transmitting FlexRay frames.
    /// </summary>
    /// <seealso cref="BnNamedObject" />
    /// <seealso cref="IFlexRayFrameTriggering" />
    public class FlexRayFrameTriggering : BnNamedObject, IFlexRayFrameTriggering
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayFrameTriggering" /> class.
        /// </summary>
        /// <param name="parent">The parent object containing this frame triggering element.</param>
        public FlexRayFrameTriggering(object parent, string name) : base(name, parent)
        {
            // ID starts as an empty string rather than null, so a triggering built without an ID
            // from the file still compares and displays without a null check.
            this.ID = string.Empty;
            // Each triggering owns its own timing collection, parented to this object; it starts
            // empty and is filled while the description is imported.
            this.FrameTimings = new FlexRayFrameTimings(this);
        }

        /// <summary>
        /// Gets or sets the unique ID of the FlexRay frame triggering element.
        /// </summary>
        public string ID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a collection of <see cref="IFlexRayFrameTiming"/> objects describing the available timing groups for triggering the FlexRay frame.
        /// </summary>
        public IFlexRayFrameTimings FrameTimings
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the `FrameRef` property, which represents the unique identifier of the corresponding FlexRay frame object.
        /// </summary>
        public string FrameRef
        {
            get;
            set;
        }
    }
}
