using System;

namespace MutualClickClient.Model
{
    /// <summary>
    /// One lottery draw by a user. LotteryTime is not nullable, so a draw whose time was never set
    /// reads as DateTime.MinValue.
    /// </summary>
    public class M_T_Lottery
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        private string Id1a;
        /// <summary>
        /// 积分
        /// </summary>
        private decimal Integral1a;
        /// <summary>
        /// IP地址
        /// </summary>
        private string Ip1a;
        /// <summary>
        /// 摇奖时间
        /// </summary>
        private DateTime LotteryTime1a;
        /// <summary>
        /// UserId
        /// </summary>
        private string UserId1a;

        public string Id
        {
            get
            {
                return Id1a;
            }
            set
            {
                Id1a = value;
            }
        }

        /// <summary>
        /// This is decimal, unlike the int point amounts in M_T_OemPay and M_T_OemBuy, so a draw
        /// can hold a fractional value.
        /// </summary>
        public decimal Integral
        {
            get
            {
                return Integral1a;
            }
            set
            {
                Integral1a = value;
            }
        }

        public string Ip
        {
            get
            {
                return Ip1a;
            }
            set
            {
                Ip1a = value;
            }
        }

        public DateTime LotteryTime
        {
            get
            {
                return LotteryTime1a;
            }
            set
            {
                LotteryTime1a = value;
            }
        }

        public string UserId
        {
            get
            {
                return UserId1a;
            }
            set
            {
                UserId1a = value;
            }
        }

    }
}
