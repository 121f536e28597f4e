/*
 * Holds one shared browser control and the thread it runs on in static fields, and tears both down
 * in Dispose: the control is disposed and its field cleared before the thread is aborted.
 */
using System;
using System.Windows.Forms;
using MutualClickClient.Common;
using MutualClickClient.Model;
using MutualClickClient.Output;
using MutualClickClient.Input;
using System.Threading;
using System.Web;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using System.Net.Mail;
using Microsoft.Win32;
using MutualClickClient.Server;

namespace MutualClickClient.Core.WebBrowse
{
    public class WebBrowseManager
    {
        public static WebBrowser Instance;
        public static Thread RunThread;

        /// <summary>
        /// Each teardown step has its own try block, so a failure while disposing the control still
        /// lets the thread be aborted. Exceptions are caught and ignored, and a call with both
        /// fields null does nothing.
        /// </summary>
        public static void Dispose()
        {
            if (Instance != null)
            {
                try
                {
                    Instance.Dispose();
                    Instance = null;
                    // Collect, wait for finalizers, then collect again, so objects released by
                    // finalizers are reclaimed in the second pass.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }
                catch (Exception ex)
                {
                }
            }

            if (RunThread != null)
            {
                try
                {
                    RunThread.Abort();
                    RunThread = null;
                }
                catch (Exception ex)
                {
                }
            }
        }
    }
}
