using System;

namespace MutualClickClient.Model
{
    /// <summary>
    /// Plain data holder for one member account. Setters store values as given with no validation,
    /// and the derived members below read the backing fields directly.
    /// </summary>
    public class M_T_User
    {
        private decimal ClickCounta;

        private string Companya;

        private string Contacta;

        private bool Disableda;

        private string Emaila;

        private decimal HoldTimea;

        private string Ida;

        private decimal Integrala;

        private decimal InviteCounta;

        private string InviteIda;

        private decimal InviteSuccessa;

        /// <summary>
        /// Nullable so that an account with no recorded lottery time holds null rather than a
        /// default date.
        /// </summary>
        private DateTime? LastLotteryTimea;

        private string LoginNamea;

        private string MbAnswera;

        private string MbQuestiona;

        private string Mobilea;

        private int NetTypea;

        private string Passworda;

        private int Provincea;

        private string QQa;

        private string RegIpa;

        /// <summary>
        /// Registration time is kept as text, and nothing here parses or checks its format.
        /// </summary>
        private string RegTimea;

        private string Remarka;

        private string Tela;

        /// <summary>
        /// Both LevelName and GetKeyPageCount use this field, so changing its range affects both.
        /// </summary>
        private int UserLevela;

        /// <summary>
        /// UserTypeName labels only codes 0 to 5.
        /// </summary>
        private int UserTypea;

        /// <summary>
        /// 点击数
        /// </summary>
        public decimal ClickCount
        {
            get
            {
                return this.ClickCounta;
            }
            set
            {
                this.ClickCounta = value;
            }
        }

        /// <summary>
        /// 公司
        /// </summary>
        public string Company
        {
            get
            {
                return this.Companya;
            }
            set
            {
                this.Companya = value;
            }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact
        {
            get
            {
                return this.Contacta;
            }
            set
            {
                this.Contacta = value;
            }
        }

        /// <summary>
        /// Nothing in this class reads this flag, and the derived labels and page allowance ignore
        /// it.
        /// </summary>
        public bool Disabled
        {
            get
            {
                return this.Disableda;
            }
            set
            {
                this.Disableda = value;
            }
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email
        {
            get
            {
                return this.Emaila;
            }
            set
            {
                this.Emaila = value;
            }
        }

        /// <summary>
        /// 停留时间
        /// </summary>
        public decimal HoldTime
        {
            get
            {
                return this.HoldTimea;
            }
            set
            {
                this.HoldTimea = value;
            }
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string Id
        {
            get
            {
                return this.Ida;
            }
            set
            {
                this.Ida = value;
            }
        }

        /// <summary>
        /// 积分
        /// </summary>
        public decimal Integral
        {
            get
            {
                return this.Integrala;
            }
            set
            {
                this.Integrala = value;
            }
        }

        /// <summary>
        /// 邀请数
        /// </summary>
        public decimal InviteCount
        {
            get
            {
                return this.InviteCounta;
            }
            set
            {
                this.InviteCounta = value;
            }
        }

        /// <summary>
        /// 邀请人id
        /// </summary>
        public string InviteId
        {
            get
            {
                return this.InviteIda;
            }
            set
            {
                this.InviteIda = value;
            }
        }

        /// <summary>
        /// 成功邀请数
        /// </summary>
        public decimal InviteSuccess
        {
            get
            {
                return this.InviteSuccessa;
            }
            set
            {
                this.InviteSuccessa = value;
            }
        }

        /// <summary>
        /// 最后抽奖时间
        /// </summary>
        public DateTime? LastLotteryTime
        {
            get
            {
                return this.LastLotteryTimea;
            }
            set
            {
                this.LastLotteryTimea = value;
            }
        }
        /// <summary>
        /// 级别名称
        /// </summary>
        public string LevelName
        {
            // Derived on each read and never stored, so it always follows UserLevel: level 2 gives
            // "vip2". There is no range check, so level 9 yields "vip9" even though
            // GetKeyPageCount returns 0 for it.
            get
            {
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
                return this.LoginNamea;
            }
            set
            {
                this.LoginNamea = value;
            }
        }

        /// <summary>
        /// 密保答案
        /// </summary>
        public string MbAnswer
        {
            get
            {
                return this.MbAnswera;
            }
            set
            {
                this.MbAnswera = value;
            }
        }

        /// <summary>
        /// 密保问题
        /// </summary>
        public string MbQuestion
        {
            get
            {
                return this.MbQuestiona;
            }
            set
            {
                this.MbQuestiona = value;
            }
        }

        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile
        {
            get
            {
                return this.Mobilea;
            }
            set
            {
                this.Mobilea = value;
            }
        }

        /// <summary>
        /// 联网方式
        /// </summary>
        public int NetType
        {
            get
            {
                return this.NetTypea;
            }
            set
            {
                this.NetTypea = value;
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get
            {
                return this.Passworda;
            }
            set
            {
                this.Passworda = value;
            }
        }

        /// <summary>
        /// 省份
        /// </summary>
        public int Province
        {
            get
            {
                return this.Provincea;
            }
            set
            {
                this.Provincea = value;
            }
        }

        /// <summary>
        /// Q Q
        /// </summary>
        public string QQ
        {
            get
            {
                return this.QQa;
            }
            set
            {
                this.QQa = value;
            }
        }

        /// <summary>
        /// 注册ip
        /// </summary>
        public string RegIp
        {
            get
            {
                return this.RegIpa;
            }
            set
            {
                this.RegIpa = value;
            }
        }

        /// <summary>
        /// 注册时间
        /// </summary>
        public string RegTime
        {
            get
            {
                return this.RegTimea;
            }
            set
            {
                this.RegTimea = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get
            {
                return this.Remarka;
            }
            set
            {
                this.Remarka = value;
            }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tel
        {
            get
            {
                return this.Tela;
            }
            set
            {
                this.Tela = value;
            }
        }

        /// <summary>
        /// 用户级别
        /// </summary>
        public int UserLevel
        {
            get
            {
                return this.UserLevela;
            }
            set
            {
                this.UserLevela = value;
            }
        }

        /// <summary>
        /// 用户类型
        /// </summary>
        public int UserType
        {
            get{
                return this.UserTypea;
            }
            set{
                this.UserTypea = value;
            }
        }

        /// <summary>
        /// Read-only label built from UserType, with the numeric code as a prefix so the raw value
        /// stays visible.
        /// </summary>
        public string UserTypeName
        {
            get
            {
                switch (this.UserTypea)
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
                    // Unknown type codes, including negative ones, give an empty string rather
                    // than null, so the result can be displayed without a null check.
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Page allowance per level: levels 0 to 6 map to the level plus 4, so level 0 gives 4,
        /// level 3 gives 7 and level 6 gives 10.
        /// </summary>
        public int GetKeyPageCount()
        {
            switch (this.UserLevela)
            {
                case 0: return 4;
                case 1: return 5;
                case 2: return 6;
                case 3: return 7;
                case 4: return 8;
                case 5: return 9;
                case 6: return 10;
                // Any level outside 0 to 6, whether negative or higher, gets no allowance, so 0
                // here means none rather than an error.
                default: return 0;
            }
        }
    }
}
