/*
 * A LiveCharts chart point that carries a mail count for one hour of the day, together with an
 * axis label. The constructor turns the 0–23 hour into a 12-hour text with AM or PM. MailCount and
 * Frequency both return that same count. PointChanged keeps its handlers with a lock-free
 * compare-and-swap loop.
 */
using LiveCharts;

namespace TalvaFen.View.Structures
{
    using System;

    public class MailPoint : IObservableChartPoint
    {
        private Action _pointChanged;

        private int _mailCount;
        private string _axisLabel;
        /// <summary>
        /// The raw hour as passed in; the text shown on the chart is in _hour.
        /// </summary>
        private int hour;
        private string _hour;

        public MailPoint(string axisLabel, int hour, int mailCount)
        {
            this.hour = hour;
            // SetHour throws ArgumentOutOfRangeException for values outside 0–23, so a bad hour
            // stops construction before the count and label are stored.
            this.SetHour(hour);
            this._mailCount = mailCount;
            this._axisLabel = axisLabel;
        }

        /// <summary>
        /// Each accessor reads the delegate, builds the combined or reduced one, and retries if
        /// another thread replaced the field in between, so handlers added or removed at the same
        /// time are not lost.
        /// </summary>
        public event Action PointChanged
        {
            add
            {
                var sp = _pointChanged;
                Action fieldVal;
                do
                {
                    fieldVal = sp;
                    Action comparand = (Action)Delegate.Combine(fieldVal, value);
                    sp = System.Threading.Interlocked.CompareExchange(ref _pointChanged, comparand, fieldVal);
                }
                while (sp != fieldVal);
            }
            remove
            {
                var sp = _pointChanged;
                Action fieldVal;
                do
                {
                    fieldVal = sp;
                    Action comparand = (Action)Delegate.Remove(fieldVal, value);
                    sp = System.Threading.Interlocked.CompareExchange(ref _pointChanged, comparand, fieldVal);
                }
                while (sp != fieldVal);
            }
        }

        public int MailCount
        {
            get { return _mailCount; }
        }

        public int Frequency
        {
            get { return _mailCount; }
        }

        public string AxisLabel
        {
            get { return _axisLabel; }
        }

        public string Hour
        {
            get { return this._hour; }
        }

        /// <summary>
        /// Worked examples: 0 gives "12 AM", 11 gives "11 AM", 12 gives "12 PM" (12-12=0, shown as
        /// 12), 15 gives "3 PM", and 24 throws.
        /// </summary>
        private void SetHour(int val)
        {
            if (val < 0 || val > 23)
            {
                throw new ArgumentOutOfRangeException("val");
            }

            bool am = true;

            if (val >= 12)
            {
                val = val - 12;
                am = false;
            }

            int hour = val == 0 ? 12 : val;

            string dayPart = am ? "AM" : "PM";

            this._hour = string.Format("{0} {1}", hour, dayPart);
        }

        /// <summary>
        /// Invokes every subscribed PointChanged handler; with none subscribed it does nothing.
        /// </summary>
        protected virtual void OnPointChanged()
        {
            if (_pointChanged != null) _pointChanged();
        }
    }
}
