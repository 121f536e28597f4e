using System;

namespace MutualClickClient.Model
{
    /// <summary>
    /// Record of one point deduction. The string fields stay null and the two int fields stay zero
    /// until assigned.
    /// </summary>
    public class M_T_KouIntegral
    {
        private int cztype0;

        private string Id0;

        private int Integral0;

        private string Ip0;

        private DateTime KouTime0;

        private string OemId0;

        private string UserId0;

        private string userName0;

        public int cztype
        {
            get
            {
                return cztype0;
            }
            set
            {
                cztype0 = value;
            }
        }

        public string Id
        {
            get
            {
                return Id0;
            }
            set
            {
                Id0 = value;
            }
        }

        /// <summary>
        /// Whole points in int range; any value is accepted here, including zero and negatives.
        /// </summary>
        public int Integral
        {
            get
            {
                return Integral0;
            }
            set
            {
                Integral0 = value;
            }
        }

        public string Ip
        {
            get
            {
                return Ip0;
            }
            set
            {
                Ip0 = value;
            }
        }

        /// <summary>
        /// DateTime is a value type, so an unset KouTime reads as DateTime.MinValue rather than
        /// null; compare against that value to spot a missing time.
        /// </summary>
        public DateTime KouTime
        {
            get
            {
                return KouTime0;
            }
            set
            {
                KouTime0 = value;
            }
        }

        public string OemId
        {
            get
            {
                return OemId0;
            }
            set
            {
                OemId0 = value;
            }
        }

        public string UserId
        {
            get
            {
                return UserId0;
            }
            set
            {
                UserId0 = value;
            }
        }

        public string userName
        {
            get
            {
                return userName0;
            }
            set
            {
                userName0 = value;
            }
        }
    }
}
