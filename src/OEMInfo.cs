/*
 * Plain data holder for branding and contact settings: an id and key, a name and title, an icon,
 * two bar images, version text and several URLs and qq values, some split into a _free and a
 * _charge variant. Every property is a bare getter and setter over its own private field, with no
 * validation, copying or defaults. A value is null until it is assigned.
 */
using System.Drawing;

namespace MutualClickClient
{
    public class OEMInfo
    {
        /// <summary>
        /// None of these backing fields is initialized, so every string, Icon and Image property
        /// reads null until something sets it.
        /// </summary>
        private string _id;
        private string _key;
        private string _url;
        private string _name;
        /// <summary>
        /// The setter stores the reference it is given without cloning it, so the caller and this
        /// object share one Icon instance, and disposing it through either one affects both.
        /// </summary>
        private Icon _icon;
        private string _title;
        private string _adUrl;
        /// <summary>
        /// The _free and _charge fields are independent pairs, and setting one never changes the
        /// other. A caller has to choose the variant itself and should check it for null, because
        /// either one may be unset.
        /// </summary>
        private Image _barImage_free;
        private Image _barImage_charge;
        private string _qq_free;
        private string _qq_charge;
        private string _ver;
        private string _QyQQUrl_free;
        private string _QyQQUrl_charge;
        private string _WebUrl;
        /// <summary>
        /// The properties mix lower-case and Pascal-case names, and each property simply passes
        /// values through to the private field of the same name.
        /// </summary>
        public string adUrl
        {
            set { this._adUrl = value; }
            get
            {
                return this._adUrl;
            }
        }
        public Image barImage_charge
        {
            set { this._barImage_charge = value; }
            get
            {
                return this._barImage_charge;
            }
        }
        public Image barImage_free
        {
            set { this._barImage_free = value; }
            get
            {
                return this._barImage_free;
            }
        }
        public Icon icon
        {
            set { this._icon = value; }
            get
            {
                return this._icon;
            }
        }

        public string id
        {
            set { this._id = value; }
            get
            {
                return this._id;
            }
        }
        public string key
        {
            set { this._key = value; }
            get
            {
                return this._key;
            }
        }
        public string name
        {
            set { this._name = value; }
            get
            {
                return this._name;
            }
        }

        public string qq_charge
        {
            set { this._qq_charge = value; }
            get
            {
                return this._qq_charge;
            }
        }
        public string qq_free
        {
            set { this._qq_free = value; }
            get
            {
                return this._qq_free;
            }
        }
        public string QyQQUrl_charge
        {
            set { this._QyQQUrl_charge = value; }
            get
            {
                return this._QyQQUrl_charge;
            }
        }
        public string QyQQUrl_free
        {
            set { this._QyQQUrl_free = value; }
            get
            {
                return this._QyQQUrl_free;
            }
        }

        public string title
        {
            set { this._title = value; }
            get
            {
                return this._title;
            }
        }
        public string url
        {
            set { this._url = value; }
            get
            {
                return this._url;
            }
        }
        /// <summary>
        /// The version is kept as text and is never parsed or compared here.
        /// </summary>
        public string ver
        {
            set { this._ver = value; }
            get
            {
                return this._ver;
            }
        }
        public string WebUrl
        {
            set { this._WebUrl = value; }
            get
            {
                return this._WebUrl;
            }
        }
    }
}
