/*
 * Counts down a set number of milliseconds on a Windows Forms Timer and raises TimeCompleted once
 * the time runs out. Start copies the configured interval into m_RemainingDuration, and
 * UpdateDuration feeds it to the timer in slices of at most Int32.MaxValue. Each tick either loads
 * the next slice or, when nothing remains, stops the timer and raises the event.
 */
using System;
using System.Windows.Forms;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class TimeKeeper
    {
        #region Members

        private Timer m_Timer = new Timer();
        private double m_IntervalToCount = 0;
        private double m_RemainingDuration = 0;

        #endregion

        #region Constructor
        public TimeKeeper(double interval)
        {
            m_IntervalToCount = interval;            
        }
        #endregion

        #region public methods
        public void Start()
        {
            m_RemainingDuration = m_IntervalToCount;
            // Removing the handler before adding it keeps exactly one Tick subscription however
            // often Start is called.
            m_Timer.Tick -= OnTimerTick;
            m_Timer.Tick += OnTimerTick;
            UpdateDuration();
            m_Timer.Enabled = true;
        }

        public void Stop()
        {
            m_Timer.Enabled = false;
            m_Timer.Tick -= OnTimerTick;
        }
        #endregion

        #region propeties
        public double TimeToCount
        {
            set
            {
                // The value can change only while the timer is stopped, and it takes effect at the
                // next Start, which copies it.
                if(!m_Timer.Enabled)
                {
                    m_IntervalToCount = value;
                }
                else
                {
                    throw new Exception("Can not set the value when TimeKeeper is in started state");
                }
            }
        }

        #endregion

        #region private methods
        private void UpdateDuration()
        {
            // At zero or less nothing is set, so the timer keeps its current Interval and the
            // first tick completes.
            if(m_RemainingDuration > 0)
            {
                // Example: 5000000000 ms gives slices of 2147483647, 2147483647 and 705032706; the
                // tick after the third slice finds nothing remaining and completes.
                if(m_RemainingDuration > Int32.MaxValue)
                {
                    m_Timer.Interval = Int32.MaxValue;
                    m_RemainingDuration -= Int32.MaxValue;
                }
                else
                {
                    m_Timer.Interval = (int)m_RemainingDuration;
                    m_RemainingDuration = 0;
                }
            }
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            if (m_RemainingDuration > 0)
            {
                UpdateDuration();
            }
            else
            {
                // Disabling before raising lets a TimeCompleted handler set TimeToCount without
                // hitting the exception, or call Start again.
                m_Timer.Enabled = false;
                RaiseTimeCompletedEvent();
            }
        }
        #endregion

        #region events
        public event EventHandler TimeCompleted;
        private void RaiseTimeCompletedEvent()
        {
            if(TimeCompleted != null)
            {
                TimeCompleted(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
