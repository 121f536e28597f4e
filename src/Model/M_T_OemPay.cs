using System;

namespace MutualClickClient.Model
{
    /// <summary>
    /// One charge taken from a reseller's points. Each property only stores and returns its backing
    /// field with no checks, so a zero or negative Amt, null strings and a missing time all pass
    /// through unchanged.
    /// </summary>
    public class M_T_OemPay
    {
        /// <summary>
        /// 扣费数量
        /// </summary>
        private int Amt1;
        /// <summary>
        /// 主键
        /// </summary>
        private string Id1;
        /// <summary>
        /// IP地址
        /// </summary>
        private string Ip1;
        /// <summary>
        /// 代理商Id
        /// </summary>
        private string OemId1;
        /// <summary>
        /// 扣费时间
        /// </summary>
        private DateTime? PayTime1;
        /// <summary>
        /// 原因
        /// </summary>
        private string Reason1;

        public int Amt
        {
            get
            {
                return Amt1;
            }
            set
            {
                Amt1 = value;
            }
        }

        public string Id
        {
            get
            {
                return Id1;
            }
            set
            {
                Id1 = value;
            }
        }

        public string Ip
        {
            get
            {
                return Ip1;
            }
            set
            {
                Ip1 = value;
            }
        }

        public string OemId
        {
            get
            {
                return OemId1;
            }
            set
            {
                OemId1 = value;
            }
        }

        /// <summary>
        /// This is nullable, so a record may carry no charge time. Callers must handle null before
        /// they format or compare it.
        /// </summary>
        public DateTime? PayTime
        {
            get
            {
                return PayTime1;
            }
            set
            {
                PayTime1 = value;
            }
        }

        public string Reason
        {
            get
            {
                return Reason1;
            }
            set
            {
                Reason1 = value;
            }
        }

    }
}
