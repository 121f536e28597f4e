/*
 * Stand-in for the mutual click service's server, which can't be had: an HttpListener server on
 * 127.0.0.1 that keeps accounts in memory, seeded from data.json beside it, and serves only what
 * the client calls: the login page, and the service calls that DataHelper posts to service.aspx.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MutualClickServer
{
    public class Account
    {
        public string Id;
        public string LoginName;
        public string Password;
        public string MbQuestion;
        public string MbAnswer;
    }

    public class ServerData
    {
        public List<Account> users;
        public List<Account> agents;
        public JArray payments;
    }

    public class StubServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly ServerData data;

        public StubServer(string url, string dataFile)
        {
            listener.Prefixes.Add(url);
            data = JsonConvert.DeserializeObject<ServerData>(File.ReadAllText(dataFile));
        }

        /// <summary>
        /// Serves requests one at a time on a background thread until Stop.
        /// </summary>
        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                NameValueCollection form;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    form = HttpUtility.ParseQueryString(reader.ReadToEnd(), Encoding.UTF8);
                }
                string reply = context.Request.Url.AbsolutePath == "/login.aspx"
                    ? Login(form, context.Response)
                    : Call(form["service"] + "/" + form["action"], form["data"]);
                byte[] body = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private Account Find(List<Account> accounts, string loginName)
        {
            return accounts.FirstOrDefault(a => a.LoginName == loginName);
        }

        /// <summary>
        /// The account with this name and password, among the agents when isOem, else among the
        /// ordinary accounts; null when there is none.
        /// </summary>
        private Account Find(string loginName, string password, bool isOem)
        {
            Account account = Find(isOem ? data.agents : data.users, loginName);
            return account != null && account.Password == password ? account : null;
        }

        private string Login(NameValueCollection form, HttpListenerResponse response)
        {
            if (Find(form["username"], form["password"], form["isoem"] == "1") == null)
            {
                return "<html><body><script>alert('用户名或密码错误!');</script></body></html>";
            }
            response.SetCookie(new Cookie("SessionId", Guid.NewGuid().ToString("N"), "/"));
            return "<html><body>ok</body></html>";
        }

        private string Call(string route, string json)
        {
            switch (route)
            {
                case "User/login":
                    {
                        JObject info = JObject.Parse(json);
                        Account account = Find((string)info["userName"], (string)info["password"], (bool)info["isoem"]);
                        return account == null ? Reply(false, "用户名或密码错误!", null) : Reply(true, "", new { account.Id, account.LoginName });
                    }
                case "User/register":
                    {
                        Account account = JsonConvert.DeserializeObject<Account>(json);
                        if (Find(data.users, account.LoginName) != null)
                        {
                            return Reply(false, "用户名已存在!", null);
                        }
                        account.Id = Guid.NewGuid().ToString("N");
                        data.users.Add(account);
                        return Reply(true, "注册成功!", null);
                    }
                case "User/getMbQuestion":
                    {
                        Account account = Find(data.users, JsonConvert.DeserializeObject<string>(json));
                        return account == null ? Reply(false, "用户名不存在!", null) : Reply(true, account.MbQuestion, null);
                    }
                case "User/resetPassword":
                    {
                        JObject info = JObject.Parse(json);
                        Account account = Find(data.users, (string)info["userName"]);
                        if (account == null || account.MbAnswer != (string)info["mbAnswer"])
                        {
                            return Reply(false, "密保答案错误!", null);
                        }
                        account.Password = (string)info["newPassword"];
                        return Reply(true, "", null);
                    }
                case "OemPay/getAll":
                    {
                        JObject page = JObject.Parse(json);
                        int pageNo = (int)page["pageNo"], pageSize = (int)page["pageSize"];
                        var rows = data.payments.Skip((pageNo - 1) * pageSize).Take(pageSize);
                        return Reply(true, "", new { rows, total = data.payments.Count });
                    }
                default:
                    return Reply(false, "未知的调用: " + route, null);
            }
        }

        private static string Reply(bool ok, string msg, object result)
        {
            return JsonConvert.SerializeObject(new { ok, msg, Data = result });
        }
    }
}
