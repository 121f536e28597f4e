/*
 * Records one draw as five values, an id, an amount, an IP string, a time and a user id, each a
 * plain get/set property over its own backing field.
 */
using System;

namespace MutualClickClient.Model
{
    public class M_T_Lottery
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        private string _Id;
        /// <summary>
        /// 积分
        /// </summary>
        private decimal _Integral;
        /// <summary>
        /// IP地址
        /// </summary>
        private string _Ip;
        /// <summary>
        /// 摇奖时间
        /// </summary>
        private DateTime _LotteryTime;
        /// <summary>
        /// UserId
        /// </summary>
        private string _UserId;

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

        /// <summary>
        /// Decimal here, unlike the int Amt on M_T_OemBuy and M_T_OemPay, so fractional amounts
        /// such as 0.5 are kept.
        /// </summary>
        public decimal Integral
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

        /// <summary>
        /// Non-nullable, so a record whose time was never set reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime LotteryTime
        {
            get
            {
                return _LotteryTime;
            }
            set
            {
                _LotteryTime = value;
            }
        }

        /// <summary>
        /// A string, matching the string UserId used on M_T_OemBuy.
        /// </summary>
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

    }
}
