/*
 * Value type that groups a frame's ID, direction and controller number for replay; copies are
 * independent and a default instance holds zeros.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.Helper.Replay
{
    public struct FrameData
    {
        private int direction;
        private int id;
        private int controller;

        public int Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        /// <summary>
        /// Parameters come in the order id, direction, controller, which differs from the property
        /// order above.
        /// </summary>
        public FrameData(int id, int direction, int controllerId)
        {
            this.id = id;
            this.direction = direction;
            this.controller = controllerId;
        }
    }
}
