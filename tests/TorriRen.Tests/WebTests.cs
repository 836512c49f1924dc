using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TorriRen.Tests
{
    /// <summary>
    /// The web jobs against the update-server stand-in on 127.0.0.1, reached through the proxy setting, and the news
    /// pictures from the image folder.
    /// </summary>
    public class WebTests
    {
        static void SetField(object target, string name, object value) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);

        static void WaitFor(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(15); !done() && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
        }

        // serves a version.dat that offers revision 999; answers the update notice with No and returns its text
        static string UpdateNotice(Action start)
        {
            string folder = Path.Combine(Path.GetTempPath(), "upd" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "version.dat"), "TorriRenOrange.NET2.0.20Orange.NETnewsOrange.NET999");
            UpdateServer.Server server = new UpdateServer.Server(0, folder, TextWriter.Null);
            server.Start();
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", server.Port);
            string notice = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                FormUpdate update = AppGlobals.GetForms().GetFormUpdate();
                if (update.Visible)
                {
                    timer.Stop();
                    notice = update.lNotify.Text;
                    update.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            try
            {
                start();
                WaitFor(() => notice != null);
            }
            finally
            {
                timer.Stop();
                WebRequest.DefaultWebProxy = proxy;
                server.Stop();
            }
            return notice;
        }

        [Fact]
        public void OnlineUpdateShowsTheNoticeForAHigherRevision()
        {
            FormMain form = EditorHost.Form;
            Assert.Contains("999", UpdateNotice(() => form.OnlineUpdateMenuItem().PerformClick()));
        }

        [Fact]
        public void StartUpTimerRunsTheUpdateCheck()
        {
            FormMain form = EditorHost.Form;
            SetField(form, "ConnectionName", string.Empty);
            SetField(form, "IsCacheValid", false);
            Assert.Contains("999", UpdateNotice(() => form.StatusTimer().Start()));
        }

        [Fact]
        public void NewsShowsAPngFromTheImageFolder()
        {
            FormMain form = EditorHost.Form;
            string folder = Path.Combine(AppFileHelper.LocalAppDataRoot, "image");
            Directory.CreateDirectory(folder);
            // named as the news list names them: base64 of "language,link"
            string png = Path.Combine(folder, Convert.ToBase64String(Encoding.UTF8.GetBytes("en,news")) + ".png");
            using (Bitmap bitmap = new Bitmap(7, 5))
                bitmap.Save(png, ImageFormat.Png);
            try
            {
                SetField(form, "ImageList", null);
                EditorHost.Call(form, "OnRotationTick", new System.Windows.Forms.Timer(), EventArgs.Empty);
                WaitFor(() => form.GetPreviewBox().Image != null);
                Assert.Equal(new Size(7, 5), form.GetPreviewBox().Image.Size);
            }
            finally
            {
                File.Delete(png);
            }
        }
    }
}
