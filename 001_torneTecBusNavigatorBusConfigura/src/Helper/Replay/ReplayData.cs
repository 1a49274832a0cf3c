/*
 * Value type pairing a controller ID with either the frames to replay or a single direction.
 */
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument.Helper.Replay
{
    public struct ReplayData
    {
        private uint controllerID;
        private IEnumerable<FrameData> frames;
        private int direction;

        public uint ControllerID
        {
            get { return controllerID; }
            set { controllerID = value; }
        }

        public IEnumerable<FrameData> IDs
        {
            get { return frames; }
            set { frames = value; }
        }

        /// <summary>
        /// Direction is set to zero when frames are given.
        /// </summary>
        public ReplayData(uint controllerId, IEnumerable<FrameData> frames)
        {
            this.controllerID = controllerId;
            this.frames = frames;
            this.direction = 0;
        }
        /// <summary>
        /// Frames are left null in this form, so IDs returns null for such an instance.
        /// </summary>
        public ReplayData(uint controllerId, int direction)
        {
            this.controllerID = controllerId;
            this.direction = direction;
            this.frames = null;
        }
    }
}
