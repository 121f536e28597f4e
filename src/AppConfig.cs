/*
 * Keeps the saved login choices in one shared object. The first read of Instance loads user.json
 * from the program's folder. If the file is missing, it starts with null name and password and
 * both flags false. Save then writes the current values over the whole file.
 */
using System;
using System.IO;
using MutualClickClient.Common;

namespace MutualClickClient
{
    /// <summary>
    /// What the last login saved, kept in user.json beside the program and read on first use.
    /// </summary>
    public class AppConfig
    {
        /// <summary>
        /// This is static, so Newtonsoft leaves it out of the JSON. Only the four public properties
        /// are written, under their own names, as in
        /// {"userName":null,"password":null,"saveUserInfo":false,"isOem":false}.
        /// </summary>
        private static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "user.json");
        private static AppConfig _instance;
        private string _userName;
        /// <summary>
        /// DES-encrypted
        /// </summary>
        private string _password;
        private bool _saveUserInfo;
        private bool _isOem;

        public static AppConfig Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The file is read once only. Later calls return this same object, so edits
                    // made through it stay in memory until Save writes them out.
                    _instance = File.Exists(FilePath) ? JsonHelper.DeserializeObject<AppConfig>(File.ReadAllText(FilePath)) : new AppConfig();
                }
                return _instance;
            }
        }
        public string userName
        {
            set { _userName = value; }
            get
            {
                return _userName;
            }
        }
        public string password
        {
            set { _password = value; }
            get
            {
                return _password;
            }
        }
        public bool saveUserInfo
        {
            set { _saveUserInfo = value; }
            get
            {
                return _saveUserInfo;
            }
        }
        public bool isOem
        {
            set { _isOem = value; }
            get
            {
                return _isOem;
            }
        }

        public void Save()
        {
            File.WriteAllText(FilePath, JsonHelper.SerializeObject(this));
        }
    }
}
