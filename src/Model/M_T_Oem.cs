/*
 * Describes one agent account: login and password strings, contact details, a parent id and id
 * path, six integer prices, a decimal amount and discount, status flags, running totals and four
 * integer user references. Every field is a plain get/set property with no validation, so any
 * value, including null strings and negative numbers, is stored as given. The one computed member,
 * LevelName, reads OemLevel on each access and maps it to a display label, so it tracks the
 * current level without being stored.
 */
using System;

namespace MutualClickClient.Model
{
    /// <summary>
    /// Fields stay null, 0, false or DateTime.MinValue until a caller fills them, since nothing in
    /// this class assigns initial values.
    /// </summary>
    public class M_T_Oem
    {
        /// <summary>
        /// url
        /// </summary>
        private string _AdUrl;
        /// <summary>
        /// 金额
        /// </summary>
        private decimal _Amt;
        /// <summary>
        /// 联系方式
        /// </summary>
        private string _Contact;
        /// <summary>
        /// QQ号
        /// </summary>
        private string _ContactQQ;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime _CreateTime;
        /// <summary>
        /// 创建人
        /// </summary>
        private int _cuser;
        /// <summary>
        /// 禁用
        /// </summary>
        private bool _Disabled;
        /// <summary>
        /// 折扣
        /// </summary>
        private decimal _Discount;
        /// <summary>
        /// 邮箱
        /// </summary>
        private string _Email;
        /// <summary>
        /// 解扣用户
        /// </summary>
        private int _euser;
        /// <summary>
        /// 冻结人
        /// </summary>
        private int _fuser;
        /// <summary>
        /// 是否属于代理客户
        /// </summary>
        private bool _hasClient;
        /// <summary>
        /// Oemdomian
        /// </summary>
        private string _Host;
        /// <summary>
        /// 主键ID
        /// </summary>
        private string _Id;
        /// <summary>
        /// ID路径
        /// </summary>
        private string _IdPath;
        /// <summary>
        /// 代理商登录名
        /// </summary>
        private string _LoginName;
        /// <summary>
        /// 移动电话
        /// </summary>
        private string _Mobile;
        /// <summary>
        /// 代理商级别
        /// </summary>
        private int _OemLevel;
        /// <summary>
        /// 登录密码
        /// </summary>
        private string _Password;
        /// <summary>
        ///PID 
        /// </summary>
        private string _Pid;
        /// <summary>
        /// 点击任务分发价格
        /// </summary>
        private int _Price_1;
        /// <summary>
        /// 关注任务分发价格
        /// </summary>
        private int _Price_2;
        /// <summary>
        /// 直点任务分发价格
        /// </summary>
        private int _Price_3;
        /// <summary>
        /// 优站任务分发价格
        /// </summary>
        private int _Price_4;
        /// <summary>
        /// 浏览任务分发价格
        /// </summary>
        private int _Price_5;
        /// <summary>
        /// 问答任务分发价格
        /// </summary>
        private int _Price_6;
        /// <summary>
        /// 修改用户
        /// </summary>
        private int _puser;
        /// <summary>
        /// 备用QQ1
        /// </summary>
        private string _QQ1;
        /// <summary>
        /// 备用QQ2
        /// </summary>
        private string _QQ2;
        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;
        /// <summary>
        /// 代理商标题
        /// </summary>
        private string _Title;
        /// <summary>
        /// 总充值数
        /// </summary>
        private int _totalcz;
        /// <summary>
        /// 总下线数
        /// </summary>
        private int _totalUser;
        /// <summary>
        /// 客户端版本
        /// </summary>
        private string _Version;

        public string AdUrl
        {
            get
            {
                return _AdUrl;
            }
            set
            {
                _AdUrl = value;
            }
        }

        /// <summary>
        /// Decimal, so unlike the int Amt on M_T_OemBuy and M_T_OemPay it can hold fractional
        /// amounts.
        /// </summary>
        public decimal Amt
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

        public string Contact
        {
            get
            {
                return _Contact;
            }
            set
            {
                _Contact = value;
            }
        }

        /// <summary>
        /// Stored as a string, so leading zeros or non-digit characters are kept as entered.
        /// </summary>
        public string ContactQQ
        {
            get
            {
                return _ContactQQ;
            }
            set
            {
                _ContactQQ = value;
            }
        }

        /// <summary>
        /// Non-nullable here, whereas M_T_OemBuy uses DateTime?, so an unset value reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime CreateTime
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

        /// <summary>
        /// An int user reference, while Id and Pid are strings; 0 is both the default and a
        /// storable value, so the two cannot be told apart.
        /// </summary>
        public int cuser
        {
            get
            {
                return _cuser;
            }
            set
            {
                _cuser = value;
            }
        }

        /// <summary>
        /// Reads false until set, so a freshly built record is not marked disabled.
        /// </summary>
        public bool Disabled
        {
            get
            {
                return _Disabled;
            }
            set
            {
                _Disabled = value;
            }
        }

        /// <summary>
        /// No range is enforced; any decimal, including values above 1 or below 0, is accepted.
        /// </summary>
        public decimal Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                _Discount = value;
            }
        }

        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value;
            }
        }

        /// <summary>
        /// Another int user reference like cuser; it and fuser are independent fields, so setting
        /// one never clears the other.
        /// </summary>
        public int euser
        {
            get
            {
                return _euser;
            }
            set
            {
                _euser = value;
            }
        }

        public int fuser
        {
            get
            {
                return _fuser;
            }
            set
            {
                _fuser = value;
            }
        }

        /// <summary>
        /// Defaults to false; nothing here ties it to totalUser.
        /// </summary>
        public bool hasClient
        {
            get
            {
                return _hasClient;
            }
            set
            {
                _hasClient = value;
            }
        }

        /// <summary>
        /// Any string is accepted; no URL or host-name format is checked.
        /// </summary>
        public string Host
        {
            get
            {
                return _Host;
            }
            set
            {
                _Host = value;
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
        /// Stored as an opaque string; no separator or structure is parsed or checked here.
        /// </summary>
        public string IdPath
        {
            get
            {
                return _IdPath;
            }
            set
            {
                _IdPath = value;
            }
        }
        /// <summary>
        /// Read-only and computed on every get from _OemLevel, so changing OemLevel changes this
        /// label at once; for example, OemLevel = 1 yields 高级代理 and OemLevel = 3 yields 合作伙伴.
        /// </summary>
        public string LevelName
        {
            get
            {
                switch (_OemLevel)
                {
                    // Level 0 is also the int default, so a record whose level was never set
                    // reports 普通代理.
                    case 0:
                        return "普通代理";
                    case 1:
                        return "高级代理";
                    case 2:
                        return "核心代理";
                    case 3:
                        return "合作伙伴";
                    // Any level outside 0 to 3, such as 4 or -1, lands here and yields an empty
                    // string rather than null.
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// Uniqueness of the login name is not checked here.
        /// </summary>
        public string LoginName
        {
            get
            {
                return _LoginName;
            }
            set
            {
                _LoginName = value;
            }
        }

        public string Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                _Mobile = value;
            }
        }

        /// <summary>
        /// Accepts any int; only 0 through 3 give LevelName a non-empty label.
        /// </summary>
        public int OemLevel
        {
            get
            {
                return _OemLevel;
            }
            set
            {
                _OemLevel = value;
            }
        }

        /// <summary>
        /// Returned exactly as assigned; this class applies no hashing or other transformation.
        /// </summary>
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                _Password = value;
            }
        }

        /// <summary>
        /// Same string type as Id; nothing here checks that it names an existing record.
        /// </summary>
        public string Pid
        {
            get
            {
                return _Pid;
            }
            set
            {
                _Pid = value;
            }
        }

        /// <summary>
        /// The six Price_n fields are independent ints defaulting to 0, one per task type named in
        /// their field comments; none is derived from Discount or OemLevel.
        /// </summary>
        public int Price_1
        {
            get
            {
                return _Price_1;
            }
            set
            {
                _Price_1 = value;
            }
        }

        public int Price_2
        {
            get
            {
                return _Price_2;
            }
            set
            {
                _Price_2 = value;
            }
        }

        public int Price_3
        {
            get
            {
                return _Price_3;
            }
            set
            {
                _Price_3 = value;
            }
        }

        public int Price_4
        {
            get
            {
                return _Price_4;
            }
            set
            {
                _Price_4 = value;
            }
        }

        public int Price_5
        {
            get
            {
                return _Price_5;
            }
            set
            {
                _Price_5 = value;
            }
        }

        public int Price_6
        {
            get
            {
                return _Price_6;
            }
            set
            {
                _Price_6 = value;
            }
        }

        /// <summary>
        /// Like cuser, an int defaulting to 0.
        /// </summary>
        public int puser
        {
            get
            {
                return _puser;
            }
            set
            {
                _puser = value;
            }
        }

        /// <summary>
        /// Backup contact strings beside ContactQQ; none is required.
        /// </summary>
        public string QQ1
        {
            get
            {
                return _QQ1;
            }
            set
            {
                _QQ1 = value;
            }
        }

        public string QQ2
        {
            get
            {
                return _QQ2;
            }
            set
            {
                _QQ2 = value;
            }
        }

        /// <summary>
        /// Optional free text; null when never set.
        /// </summary>
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                _Remark = value;
            }
        }

        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
            }
        }

        /// <summary>
        /// Running totals are stored, not computed here, so they change only when a caller assigns
        /// them.
        /// </summary>
        public int totalcz
        {
            get
            {
                return _totalcz;
            }
            set
            {
                _totalcz = value;
            }
        }

        /// <summary>
        /// Also stored rather than derived from any collection.
        /// </summary>
        public int totalUser
        {
            get
            {
                return _totalUser;
            }
            set
            {
                _totalUser = value;
            }
        }

        /// <summary>
        /// Free-form string; no version comparison or parsing is done here.
        /// </summary>
        public string Version
        {
            get
            {
                return _Version;
            }
            set
            {
                _Version = value;
            }
        }


    }
}
