/*
 * Holds eight values as settable properties: the strings Id, OemId, UserId, userName and Ip, the
 * integers cztype and Integral, and the DateTime KouTime. Each property reads or writes its own
 * private field directly. Assignment therefore runs no range, null or consistency check.
 */
using System;

namespace MutualClickClient.Model
{
    public class M_T_KouIntegral
    {
        /// <summary>
        /// An integer code with no checked range; it stays 0 until assigned.
        /// </summary>
        private int _cztype;

        private string _Id;

        /// <summary>
        /// Has no sign or range check, so negative or zero values are stored as given.
        /// </summary>
        private int _Integral;

        private string _Ip;

        /// <summary>
        /// Keeps whatever DateTimeKind the caller passes; if never assigned it holds
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _KouTime;

        private string _OemId;

        /// <summary>
        /// UserId and userName are separate fields, and setting one never updates the other.
        /// </summary>
        private string _UserId;

        private string _userName;

        public int cztype
        {
            get
            {
                return _cztype;
            }
            set
            {
                _cztype = value;
            }
        }

        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        public int Integral
        {
            get
            {
                return _Integral;
            }
            set
            {
                _Integral = value;
            }
        }

        public string Ip
        {
            get
            {
                return _Ip;
            }
            set
            {
                _Ip = value;
            }
        }

        public DateTime KouTime
        {
            get
            {
                return _KouTime;
            }
            set
            {
                _KouTime = value;
            }
        }

        public string OemId
        {
            get
            {
                return _OemId;
            }
            set
            {
                _OemId = value;
            }
        }

        public string UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }

        public string userName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }
    }
}
