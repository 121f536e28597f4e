using System;

namespace MutualClickClient.Model
{
    /// <summary>
    /// One point purchase record. No property checks its value: Amt may be zero or negative, and
    /// any string may be null.
    /// </summary>
    public class M_T_OemBuy
    {
        /// <summary>
        /// 购买积分
        /// </summary>
        private int Amt0a;
        /// <summary>
        /// 购买时间
        /// </summary>
        private DateTime? CreateTimea;
        /// <summary>
        /// 主键
        /// </summary>
        private string Id0a;
        /// <summary>
        /// IP地址
        /// </summary>
        private string Ip0a;
        /// <summary>
        /// 用户登录名
        /// </summary>
        private string loginName0a;
        /// <summary>
        /// 用户昵称
        /// </summary>
        private string nick0a;
        /// <summary>
        /// OEM Id
        /// </summary>
        private string OemId0a;
        /// <summary>
        /// 用户Id
        /// </summary>
        private string UserId0a;

        public int Amt
        {
            get
            {
                return Amt0a;
            }
            set
            {
                Amt0a = value;
            }
        }

        /// <summary>
        /// This is nullable, unlike CreateTime on M_T_Oem, so a purchase may arrive without a time.
        /// </summary>
        public DateTime? CreateTime
        {
            get
            {
                return CreateTimea;
            }
            set
            {
                CreateTimea = value;
            }
        }

        public string Id
        {
            get
            {
                return Id0a;
            }
            set
            {
                Id0a = value;
            }
        }

        public string Ip
        {
            get
            {
                return Ip0a;
            }
            set
            {
                Ip0a = value;
            }
        }

        /// <summary>
        /// loginName and nick are lower-case, unlike the other properties here. Keep the spelling,
        /// because anything that matches members by name, such as a serializer, sees these exact
        /// names.
        /// </summary>
        public string loginName
        {
            get
            {
                return loginName0a;
            }
            set
            {
                loginName0a = value;
            }
        }

        public string nick
        {
            get
            {
                return nick0a;
            }
            set
            {
                nick0a = value;
            }
        }

        public string OemId
        {
            get
            {
                return OemId0a;
            }
            set
            {
                OemId0a = value;
            }
        }

        public string UserId
        {
            get
            {
                return UserId0a;
            }
            set
            {
                UserId0a = value;
            }
        }

    }
}
