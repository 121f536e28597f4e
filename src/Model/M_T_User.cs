/*
 * Holds one user account's data as a mutable object. Each backing field is exposed through a
 * get/set property that stores and returns the value unchanged, with no validation or conversion.
 * Three members are derived instead of stored: LevelName and GetKeyPageCount both read the user
 * level, and UserTypeName reads the user type. Changing either of those two properties therefore
 * changes the derived results at once. The class holds no state beyond its instance fields, and
 * its properties may be set or read in any order.
 */
using System;

namespace MutualClickClient.Model
{
    public class M_T_User
    {
        /// <summary>
        /// The counters here and below (click count, hold time, integral and the invite counts) are
        /// held as decimal, so they accept fractional values; nothing in this class limits them to
        /// whole or non-negative numbers.
        /// </summary>
        private decimal _ClickCount;

        private string _Company;

        private string _Contact;

        /// <summary>
        /// A plain flag; nothing in this class reads it, so it has no effect on the derived level
        /// or type values.
        /// </summary>
        private bool _Disabled;

        private string _Email;

        private decimal _HoldTime;

        private string _Id;

        private decimal _Integral;

        private decimal _InviteCount;

        private string _InviteId;

        private decimal _InviteSuccess;

        /// <summary>
        /// Nullable, so an account with no recorded value keeps null, which is also what a new
        /// instance starts with.
        /// </summary>
        private DateTime? _LastLotteryTime;

        private string _LoginName;

        private string _MbAnswer;

        private string _MbQuestion;

        private string _Mobile;

        /// <summary>
        /// Network type and province are stored as raw integer codes; unlike the user type, this
        /// class maps neither of them to any text.
        /// </summary>
        private int _NetType;

        private string _Password;

        private int _Province;

        private string _QQ;

        private string _RegIp;

        /// <summary>
        /// Registration time is kept as a string, not a DateTime, so any parsing or formatting is
        /// left to whoever reads or writes it.
        /// </summary>
        private string _RegTime;

        private string _Remark;

        private string _Tel;

        private int _UserLevel;

        private int _UserType;

        /// <summary>
        /// 点击数
        /// </summary>
        public decimal ClickCount
        {
            get
            {
                return this._ClickCount;
            }
            set
            {
                this._ClickCount = value;
            }
        }

        /// <summary>
        /// 公司
        /// </summary>
        public string Company
        {
            get
            {
                return this._Company;
            }
            set
            {
                this._Company = value;
            }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact
        {
            get
            {
                return this._Contact;
            }
            set
            {
                this._Contact = value;
            }
        }

        public bool Disabled
        {
            get
            {
                return this._Disabled;
            }
            set
            {
                this._Disabled = value;
            }
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this._Email = value;
            }
        }

        /// <summary>
        /// 停留时间
        /// </summary>
        public decimal HoldTime
        {
            get
            {
                return this._HoldTime;
            }
            set
            {
                this._HoldTime = value;
            }
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// 积分
        /// </summary>
        public decimal Integral
        {
            get
            {
                return this._Integral;
            }
            set
            {
                this._Integral = value;
            }
        }

        /// <summary>
        /// 邀请数
        /// </summary>
        public decimal InviteCount
        {
            get
            {
                return this._InviteCount;
            }
            set
            {
                this._InviteCount = value;
            }
        }

        /// <summary>
        /// 邀请人id
        /// </summary>
        public string InviteId
        {
            get
            {
                return this._InviteId;
            }
            set
            {
                this._InviteId = value;
            }
        }

        /// <summary>
        /// 成功邀请数
        /// </summary>
        public decimal InviteSuccess
        {
            get
            {
                return this._InviteSuccess;
            }
            set
            {
                this._InviteSuccess = value;
            }
        }

        /// <summary>
        /// 最后抽奖时间
        /// </summary>
        public DateTime? LastLotteryTime
        {
            get
            {
                return this._LastLotteryTime;
            }
            set
            {
                this._LastLotteryTime = value;
            }
        }
        /// <summary>
        /// 级别名称
        /// </summary>
        public string LevelName
        {
            get
            {
                // Built on each read by appending the level number to "vip", so UserLevel 3 gives
                // "vip3". There is no range check, so a level of -1 yields "vip-1". The property
                // has no setter and changes only through UserLevel.
                return "vip" + this.UserLevel;
            }
        }

        /// <summary>
        /// 登陆名
        /// </summary> 
        public string LoginName
        {
            get
            {
                return this._LoginName;
            }
            set
            {
                this._LoginName = value;
            }
        }

        /// <summary>
        /// 密保答案
        /// </summary>
        public string MbAnswer
        {
            get
            {
                return this._MbAnswer;
            }
            set
            {
                this._MbAnswer = value;
            }
        }

        /// <summary>
        /// 密保问题
        /// </summary>
        public string MbQuestion
        {
            get
            {
                return this._MbQuestion;
            }
            set
            {
                this._MbQuestion = value;
            }
        }

        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile
        {
            get
            {
                return this._Mobile;
            }
            set
            {
                this._Mobile = value;
            }
        }

        /// <summary>
        /// 联网方式
        /// </summary>
        public int NetType
        {
            get
            {
                return this._NetType;
            }
            set
            {
                this._NetType = value;
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                this._Password = value;
            }
        }

        /// <summary>
        /// 省份
        /// </summary>
        public int Province
        {
            get
            {
                return this._Province;
            }
            set
            {
                this._Province = value;
            }
        }

        /// <summary>
        /// Q Q
        /// </summary>
        public string QQ
        {
            get
            {
                return this._QQ;
            }
            set
            {
                this._QQ = value;
            }
        }

        /// <summary>
        /// 注册ip
        /// </summary>
        public string RegIp
        {
            get
            {
                return this._RegIp;
            }
            set
            {
                this._RegIp = value;
            }
        }

        /// <summary>
        /// 注册时间
        /// </summary>
        public string RegTime
        {
            get
            {
                return this._RegTime;
            }
            set
            {
                this._RegTime = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this._Remark = value;
            }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tel
        {
            get
            {
                return this._Tel;
            }
            set
            {
                this._Tel = value;
            }
        }

        /// <summary>
        /// 用户级别
        /// </summary>
        public int UserLevel
        {
            get
            {
                return this._UserLevel;
            }
            // Stored without any range check. LevelName and GetKeyPageCount both derive from this
            // value, and GetKeyPageCount only recognises levels 0 through 6.
            set
            {
                this._UserLevel = value;
            }
        }

        /// <summary>
        /// 用户类型
        /// </summary>
        public int UserType
        {
            get{
                return this._UserType;
            }
            // Accepts any integer; UserTypeName labels only 0 through 5 and falls back to an empty
            // string for anything else.
            set{
                this._UserType = value;
            }
        }

        public string UserTypeName
        {
            get
            {
                // Reads the backing field directly, which holds the same value as UserType. Each
                // known code returns a label that begins with that code, so 3 returns the string
                // starting "3-". Any other value, such as 6 or -1, returns an empty string rather
                // than null, so callers can display the result without a null check.
                switch (this._UserType)
                {
                    case 0:
                        return "0-系统管理员";
                    case 1:
                        return "1-免费版用户";
                    case 2:
                        return "2-个人版用户";
                    case 3:
                        return "3-专业版用户";
                    case 4:
                        return "4-企业版用户";
                    case 5:
                        return "5-云点击用户";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Derives a count from the user level alone. It reads no other field and changes no state,
        /// so repeated calls give the same result while UserLevel stays the same.
        /// </summary>
        public int GetKeyPageCount()
        {
            // Levels 0 through 6 map to the level plus four, so level 0 gives 4 and level 6 gives
            // 10. Every other level, including 7 or a negative value, returns 0 rather than
            // continuing the pattern, so an unrecognised level yields a count of zero instead of a
            // larger one.
            switch (this._UserLevel)
            {
                case 0: return 4;
                case 1: return 5;
                case 2: return 6;
                case 3: return 7;
                case 4: return 8;
                case 5: return 9;
                case 6: return 10;
                default: return 0;
            }
        }
    }
}
