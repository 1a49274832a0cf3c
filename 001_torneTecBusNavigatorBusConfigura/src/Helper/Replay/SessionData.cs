/*
 * Value type holding a session's section number with its date and time as unparsed strings; in a
 * default instance both strings are null.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.Helper.Replay
{
    public struct SessionData
    {
        private int sectionNumber;
        private string date, time;

        public int SectionNumber
        {
            get { return sectionNumber; }
            set { sectionNumber = value; }
        }

        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        public string Time
        {
            get { return time; }
            set { time = value; }
        }
    }
}
