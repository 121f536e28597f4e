/*
 * Checks pieces that sit beside the login flow: one page of the payment list from OemPayManager,
 * the cleanup done by WebBrowseManager.Dispose, the order of ControlHelper.GetSubControls, and a
 * login through FrmLogin2.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MutualClickClient.Common;
using MutualClickClient.Core.WebBrowse;
using MutualClickClient.Input;
using MutualClickClient.Model;
using MutualClickClient.Output;
using MutualClickClient.Server;
using Xunit;

namespace MutualClickClient.Tests
{
    public class PartsTests : UiTest
    {
        [Fact]
        public void PaymentsPagePastTheFirstHoldsItsRowsAndTheTotal()
        {
            // With pageNo 2 and pageSize 2, the first 2 rows are skipped and the page holds P3 and
            // P4. Total still counts all 5 rows, not just the rows on the page.
            PageRuest page = new PageRuest();
            page.pageNo = 2;
            page.pageSize = 2;
            InvokeDataResult<PageEntity<M_T_OemPay>> result = OemPayManager.getAll(page);
            Assert.True(result.ok);
            Assert.Equal(new[] { "P3", "P4" }, result.Data.rows.Select(r => r.Id));
            Assert.Equal(20, result.Data.rows[0].Amt);
            Assert.Equal(5, result.Data.total);
        }

        [Fact]
        public void DisposeReleasesTheBrowserAndStopsItsThread()
        {
            // The thread sleeps forever, so it ends only if Dispose stops it. Join returning true
            // within 5000 ms proves that it did.
            Thread thread = new Thread(() => Thread.Sleep(Timeout.Infinite));
            thread.Start();
            WebBrowseManager.Instance = new WebBrowser();
            WebBrowseManager.RunThread = thread;
            WebBrowseManager.Dispose();
            Assert.Null(WebBrowseManager.Instance);
            Assert.Null(WebBrowseManager.RunThread);
            Assert.True(thread.Join(5000));
        }

        [Fact]
        public void SubControlsComeBreadthFirst()
        {
            // The expected order is breadth-first: root, then its children a and b, then a's
            // children, then b's.
            Panel root = new Panel { Name = "root" };
            Panel a = new Panel { Name = "a" };
            Panel b = new Panel { Name = "b" };
            a.Controls.Add(new Label { Name = "a1" });
            a.Controls.Add(new Label { Name = "a2" });
            b.Controls.Add(new Label { Name = "b1" });
            root.Controls.Add(a);
            root.Controls.Add(b);
            Assert.Equal(new[] { "root", "a", "b", "a1", "a2", "b1" }, ControlHelper.GetSubControls(root).Select(c => c.Name));
            // A null root yields an empty sequence rather than an exception.
            Assert.Empty(ControlHelper.GetSubControls(null));
        }

        [Fact]
        public void OlderLoginWindowLogsIn()
        {
            // FrmLogin2 is created directly, not through OpenLogin, so its boxes are filled here.
            FrmLogin2 form = new FrmLogin2();
            form.Show();
            Find<TextBox>(form, "txt_user").Text = "demo";
            Find<TextBox>(form, "txt_password").Text = "demo123";
            Find<CheckBox>(form, "chk_saveUserInfo").Checked = false;
            Find<CheckBox>(form, "cbx_isOem").Checked = false;
            Assert.Null(AlertOf(Find<Button>(form, "btn_login").PerformClick));
            // With save unticked, the stored password is left empty.
            Assert.Equal("", AppConfig.Instance.password);
            Assert.Equal("demo", AppContext.UserMiniInfo.LoginName);
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
    }
}
