/*
 * Records one charge against an agent: an int amount, the agent id, the IP it came from, the time
 * and a free-text reason, each a plain get/set property.
 */
using System;

namespace MutualClickClient.Model
{
    public class M_T_OemPay
    {
        /// <summary>
        /// 扣费数量
        /// </summary>
        private int _Amt;
        /// <summary>
        /// 主键
        /// </summary>
        private string _Id;
        /// <summary>
        /// IP地址
        /// </summary>
        private string _Ip;
        /// <summary>
        /// 代理商Id
        /// </summary>
        private string _OemId;
        /// <summary>
        /// 扣费时间
        /// </summary>
        private DateTime? _PayTime;
        /// <summary>
        /// 原因
        /// </summary>
        private string _Reason;

        /// <summary>
        /// Int, so only whole amounts fit; nothing here rejects zero or negative values.
        /// </summary>
        public int Amt
        {
            get
            {
                return _Amt;
            }
            set
            {
                _Amt = value;
            }
        }

        /// <summary>
        /// Assigned by the caller; no id is generated here.
        /// </summary>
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

        /// <summary>
        /// Same string type as M_T_Oem.Id; nothing here checks that the agent exists.
        /// </summary>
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

        /// <summary>
        /// Nullable, so an unset time stays null rather than becoming DateTime.MinValue.
        /// </summary>
        public DateTime? PayTime
        {
            get
            {
                return _PayTime;
            }
            set
            {
                _PayTime = value;
            }
        }

        /// <summary>
        /// Free text with no length or content limit applied here.
        /// </summary>
        public string Reason
        {
            get
            {
                return _Reason;
            }
            set
            {
                _Reason = value;
            }
        }

    }
}
