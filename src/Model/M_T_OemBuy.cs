/*
 * Records one purchase by a user under an agent: the int amount bought, when, from which IP, the
 * buyer's id, login name and nickname, and the agent id. All members are plain get/set properties,
 * so the record holds whatever the caller assigns.
 */
using System;

namespace MutualClickClient.Model
{
    public class M_T_OemBuy
    {
        /// <summary>
        /// 购买积分
        /// </summary>
        private int _Amt;
        /// <summary>
        /// 购买时间
        /// </summary>
        private DateTime? _CreateTime;
        /// <summary>
        /// 主键
        /// </summary>
        private string _Id;
        /// <summary>
        /// IP地址
        /// </summary>
        private string _Ip;
        /// <summary>
        /// 用户登录名
        /// </summary>
        private string _loginName;
        /// <summary>
        /// 用户昵称
        /// </summary>
        private string _nick;
        /// <summary>
        /// OEM Id
        /// </summary>
        private string _OemId;
        /// <summary>
        /// 用户Id
        /// </summary>
        private string _UserId;

        /// <summary>
        /// An int, so only whole amounts fit, unlike the decimal Amt on M_T_Oem.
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
        /// Nullable, so null means the time was never set, unlike the non-nullable CreateTime on
        /// M_T_Oem.
        /// </summary>
        public DateTime? CreateTime
        {
            get
            {
                return _CreateTime;
            }
            set
            {
                _CreateTime = value;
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

        /// <summary>
        /// Any string is stored; no address format is checked.
        /// </summary>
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
        /// Stored alongside UserId, but nothing here checks that it belongs to that user.
        /// </summary>
        public string loginName
        {
            get
            {
                return _loginName;
            }
            set
            {
                _loginName = value;
            }
        }

        public string nick
        {
            get
            {
                return _nick;
            }
            set
            {
                _nick = value;
            }
        }

        /// <summary>
        /// Same string type as M_T_Oem.Id; no link to an existing agent is enforced.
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
