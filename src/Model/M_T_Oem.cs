using System;

namespace MutualClickClient.Model
{
    /// <summary>
    /// A reseller account with its level, point totals and per-task prices. Every property only
    /// stores its backing field with no range or null check. Keeping OemLevel, the prices and the
    /// totals consistent is left to the code that fills the record.
    /// </summary>
    public class M_T_Oem
    {
        /// <summary>
        /// url
        /// </summary>
        private string AdUrla;
        /// <summary>
        /// 金额
        /// </summary>
        private decimal Amta;
        /// <summary>
        /// 联系方式
        /// </summary>
        private string Contacta;
        /// <summary>
        /// QQ号
        /// </summary>
        private string ContactQQa;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime CreateTimea;
        /// <summary>
        /// 创建人
        /// </summary>
        private int cusera;
        /// <summary>
        /// 禁用
        /// </summary>
        private bool Disableda;
        /// <summary>
        /// 折扣
        /// </summary>
        private decimal Discounta;
        /// <summary>
        /// 邮箱
        /// </summary>
        private string Emaila;
        /// <summary>
        /// 解扣用户
        /// </summary>
        private int eusera;
        /// <summary>
        /// 冻结人
        /// </summary>
        private int fusera;
        /// <summary>
        /// 是否属于代理客户
        /// </summary>
        private bool hasClienta;
        /// <summary>
        /// Oemdomian
        /// </summary>
        private string Hosta;
        /// <summary>
        /// 主键ID
        /// </summary>
        private string Ida;
        /// <summary>
        /// ID路径
        /// </summary>
        private string IdPatha;
        /// <summary>
        /// 代理商登录名
        /// </summary>
        private string LoginNamea;
        /// <summary>
        /// 移动电话
        /// </summary>
        private string Mobilea;
        /// <summary>
        /// 代理商级别
        /// </summary>
        private int OemLevela;
        /// <summary>
        /// 登录密码
        /// </summary>
        private string Passworda;
        /// <summary>
        ///PID 
        /// </summary>
        private string Pida;
        /// <summary>
        /// 点击任务分发价格
        /// </summary>
        private int Price_1a;
        /// <summary>
        /// 关注任务分发价格
        /// </summary>
        private int Price_2a;
        /// <summary>
        /// 直点任务分发价格
        /// </summary>
        private int Price_3a;
        /// <summary>
        /// 优站任务分发价格
        /// </summary>
        private int Price_4a;
        /// <summary>
        /// 浏览任务分发价格
        /// </summary>
        private int Price_5a;
        /// <summary>
        /// 问答任务分发价格
        /// </summary>
        private int Price_6a;
        /// <summary>
        /// 修改用户
        /// </summary>
        private int pusera;
        /// <summary>
        /// 备用QQ1
        /// </summary>
        private string QQ1a;
        /// <summary>
        /// 备用QQ2
        /// </summary>
        private string QQ2a;
        /// <summary>
        /// 备注
        /// </summary>
        private string Remarka;
        /// <summary>
        /// 代理商标题
        /// </summary>
        private string Titlea;
        /// <summary>
        /// 总充值数
        /// </summary>
        private int totalcza;
        /// <summary>
        /// 总下线数
        /// </summary>
        private int totalUsera;
        /// <summary>
        /// 客户端版本
        /// </summary>
        private string Versiona;

        public string AdUrl
        {
            get
            {
                return AdUrla;
            }
            set
            {
                AdUrla = value;
            }
        }

        /// <summary>
        /// Amt and Discount are decimal, while the prices and totals are int. Mixing the two kinds
        /// promotes to decimal, but arithmetic between the int fields alone truncates, e.g. 7 / 2
        /// gives 3.
        /// </summary>
        public decimal Amt
        {
            get
            {
                return Amta;
            }
            set
            {
                Amta = value;
            }
        }

        public string Contact
        {
            get
            {
                return Contacta;
            }
            set
            {
                Contacta = value;
            }
        }

        public string ContactQQ
        {
            get
            {
                return ContactQQa;
            }
            set
            {
                ContactQQa = value;
            }
        }

        /// <summary>
        /// This is not nullable, unlike the times in M_T_OemPay and M_T_OemBuy, so an unset value
        /// reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreateTime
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

        /// <summary>
        /// Lower-case names such as cuser, hasClient and totalcz are kept as they stand, because
        /// anything that matches members by name sees these exact spellings. The int user fields
        /// read 0 when never set.
        /// </summary>
        public int cuser
        {
            get
            {
                return cusera;
            }
            set
            {
                cusera = value;
            }
        }

        /// <summary>
        /// This defaults to false, so a newly constructed record counts as not disabled until the
        /// flag is set.
        /// </summary>
        public bool Disabled
        {
            get
            {
                return Disableda;
            }
            set
            {
                Disableda = value;
            }
        }

        public decimal Discount
        {
            get
            {
                return Discounta;
            }
            set
            {
                Discounta = value;
            }
        }

        public string Email
        {
            get
            {
                return Emaila;
            }
            set
            {
                Emaila = value;
            }
        }

        public int euser
        {
            get
            {
                return eusera;
            }
            set
            {
                eusera = value;
            }
        }

        public int fuser
        {
            get
            {
                return fusera;
            }
            set
            {
                fusera = value;
            }
        }

        public bool hasClient
        {
            get
            {
                return hasClienta;
            }
            set
            {
                hasClienta = value;
            }
        }

        public string Host
        {
            get
            {
                return Hosta;
            }
            set
            {
                Hosta = value;
            }
        }

        public string Id
        {
            get
            {
                return Ida;
            }
            set
            {
                Ida = value;
            }
        }

        public string IdPath
        {
            get
            {
                return IdPatha;
            }
            set
            {
                IdPatha = value;
            }
        }
        /// <summary>
        /// LevelName is read-only and is worked out from OemLevel on every read, so nothing is
        /// stored. Levels 0 to 3 map to the four names below, e.g. OemLevel 2 gives 核心代理. Any other
        /// value, including negatives, gives an empty string rather than throwing. A new level
        /// needs its own case here.
        /// </summary>
        public string LevelName
        {
            get
            {
                switch (OemLevela)
                {
                    case 0:
                        return "普通代理";
                    case 1:
                        return "高级代理";
                    case 2:
                        return "核心代理";
                    case 3:
                        return "合作伙伴";
                    default:
                        return "";
                }
            }
        }
        public string LoginName
        {
            get
            {
                return LoginNamea;
            }
            set
            {
                LoginNamea = value;
            }
        }

        public string Mobile
        {
            get
            {
                return Mobilea;
            }
            set
            {
                Mobilea = value;
            }
        }

        /// <summary>
        /// Setting this changes LevelName at once, because LevelName reads the same field.
        /// </summary>
        public int OemLevel
        {
            get
            {
                return OemLevela;
            }
            set
            {
                OemLevela = value;
            }
        }

        public string Password
        {
            get
            {
                return Passworda;
            }
            set
            {
                Passworda = value;
            }
        }

        public string Pid
        {
            get
            {
                return Pida;
            }
            set
            {
                Pida = value;
            }
        }

        /// <summary>
        /// Price_1 to Price_6 are whole numbers that default to 0. A price of zero cannot be told
        /// apart from one that was never assigned.
        /// </summary>
        public int Price_1
        {
            get
            {
                return Price_1a;
            }
            set
            {
                Price_1a = value;
            }
        }

        public int Price_2
        {
            get
            {
                return Price_2a;
            }
            set
            {
                Price_2a = value;
            }
        }

        public int Price_3
        {
            get
            {
                return Price_3a;
            }
            set
            {
                Price_3a = value;
            }
        }

        public int Price_4
        {
            get
            {
                return Price_4a;
            }
            set
            {
                Price_4a = value;
            }
        }

        public int Price_5
        {
            get
            {
                return Price_5a;
            }
            set
            {
                Price_5a = value;
            }
        }

        public int Price_6
        {
            get
            {
                return Price_6a;
            }
            set
            {
                Price_6a = value;
            }
        }

        public int puser
        {
            get
            {
                return pusera;
            }
            set
            {
                pusera = value;
            }
        }

        public string QQ1
        {
            get
            {
                return QQ1a;
            }
            set
            {
                QQ1a = value;
            }
        }

        public string QQ2
        {
            get
            {
                return QQ2a;
            }
            set
            {
                QQ2a = value;
            }
        }

        public string Remark
        {
            get
            {
                return Remarka;
            }
            set
            {
                Remarka = value;
            }
        }

        public string Title
        {
            get
            {
                return Titlea;
            }
            set
            {
                Titlea = value;
            }
        }

        /// <summary>
        /// totalcz and totalUser are plain int counters with no overflow or sign check. They hold
        /// whatever value the caller assigns.
        /// </summary>
        public int totalcz
        {
            get
            {
                return totalcza;
            }
            set
            {
                totalcza = value;
            }
        }

        public int totalUser
        {
            get
            {
                return totalUsera;
            }
            set
            {
                totalUsera = value;
            }
        }

        public string Version
        {
            get
            {
                return Versiona;
            }
            set
            {
                Versiona = value;
            }
        }


    }
}
