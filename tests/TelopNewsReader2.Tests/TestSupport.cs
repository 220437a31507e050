using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelopNewsReader2.Tests
{
    /// <summary>
    /// Each test gets its own settings folder (XDG_CONFIG_HOME, where Mono puts ApplicationData),
    /// the Windows Forms synchronization context, and the feeds under Feeds/ served on 127.0.0.1.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        private readonly string configHome = Path.Combine(Path.GetTempPath(), "telop-test-" + Guid.NewGuid().ToString("N"));
        protected readonly FeedServer Server = new FeedServer();
        protected readonly StringWriter Speech = new StringWriter();
        private readonly TextWriter consoleOut = Console.Out;

        protected UiTest()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Console.SetOut(Speech);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Console.SetOut(consoleOut);
            Server.Dispose();
            if (Directory.Exists(configHome))
            {
                Directory.Delete(configHome, true);
            }
        }

        protected RssSiteSetting Site(int index, string siteName, string file, bool showTarget = true, bool englishSite = false)
        {
            return new RssSiteSetting { Index = index, SiteName = siteName, Url = Server.Url(file), ShowTarget = showTarget, EnglishSite = englishSite };
        }

        /// <summary>
        /// Opens the ticker as Program does: the shown sites' items are read first.
        /// </summary>
        protected static FormMain StartTicker(Setting setting)
        {
            FormMain.mini = setting.Mini;
            var form = new FormMain(setting, Program.ReadAllRss(setting));
            form.Show();
            Ui.PumpUntil(() => Ui.Get<System.Windows.Forms.Timer>(form, "TimerNews").Enabled);
            return form;
        }

        /// <summary>
        /// Scrolls the strip past its end, so the next timer tick shows the next item.
        /// </summary>
        protected static void Advance(FormMain form)
        {
            form.LabelDescription.Left = -100000;
            Ui.Click(form, "TimerNews_Tick");
        }

        protected static Setting SaveSites(params RssSiteSetting[] sites)
        {
            var setting = new Setting();
            setting.RssSiteSetting.AddRange(sites);
            return Tool.WriteSetting(setting);
        }
    }

    /// <summary>
    /// Reaches the forms' private handlers and controls, and drives modal dialogs and message
    /// boxes from inside their own message loop.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(method, Any).Invoke(target is Type ? null : target, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            FieldInfo info = target.GetType().GetField(field, Any);
            return (T)(info != null ? info.GetValue(target) : target.GetType().GetProperty(field, Any).GetValue(target));
        }

        public static void PumpUntil(Func<bool> done, int timeoutMs = 15000, bool ignoreTimeout = false)
        {
            var until = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                if (DateTime.Now >= until)
                {
                    Assert.True(ignoreTimeout, "timed out waiting");
                    return;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs act, on the form's own thread, on the next visible form of type T that matches.
        /// A thread of its own watches for it, so this works while the form's thread waits in a
        /// modal dialog or a message box, or for a message box shown on a worker thread.
        /// </summary>
        public static void WhenShown<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            new Thread(() =>
            {
                var until = DateTime.Now.AddSeconds(30);
                while (DateTime.Now < until)
                {
                    T form = null;
                    try
                    {
                        form = Application.OpenForms.OfType<T>().FirstOrDefault(x => Shown(x) && (match == null || match(x)));
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    if (form != null)
                    {
                        Action run = null;
                        run = () =>
                        {
                            // Mono pumps messages while it waits for a new window to map, before a
                            // modal dialog's own loop starts: wait for that loop.
                            if ((bool)typeof(Form).GetField("waiting_showwindow", Any).GetValue(form))
                            {
                                form.BeginInvoke(run);
                                return;
                            }
                            act(form);
                        };
                        form.BeginInvoke(run);
                        return;
                    }
                    Thread.Sleep(50);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Whether the form has been loaded and shown (Mono's Form keeps this in shown_raised).
        /// </summary>
        private static bool Shown(Form form)
        {
            return (bool)typeof(Form).GetField("shown_raised", Any).GetValue(form) && form.Visible;
        }

        /// <summary>
        /// Answers the next message box with result and adds its text to messages (and to
        /// ownerOnTop whether a top-most form owns it).
        /// </summary>
        public static void WhenMessage(List<string> messages, DialogResult result = DialogResult.OK, List<bool> ownerOnTop = null)
        {
            WhenShown<Form>(box =>
            {
                messages.Add(Get<string>(box, "msgbox_text"));
                if (ownerOnTop != null)
                {
                    ownerOnTop.Add(box.Owner != null && box.Owner.TopMost);
                }
                box.DialogResult = result;
            }, x => x.GetType().Name == "MessageBoxForm");
        }
    }

    /// <summary>
    /// Serves the files under Feeds/ on 127.0.0.1 and counts the requests for each.
    /// </summary>
    public sealed class FeedServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string prefix;
        private readonly Dictionary<string, int> Hits = new Dictionary<string, int>();

        /// <summary>
        /// How long each answer waits (requests are answered one at a time).
        /// </summary>
        public int DelayMs;

        public FeedServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url(string file)
        {
            return prefix + file;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string name = context.Request.Url.AbsolutePath.TrimStart('/');
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Feeds", name);
                lock (Hits)
                {
                    Hits[name] = Hits.ContainsKey(name) ? Hits[name] + 1 : 1;
                }
                Thread.Sleep(DelayMs);
                if (name != "" && File.Exists(path))
                {
                    byte[] data = File.ReadAllBytes(path);
                    context.Response.ContentType = "application/xml";
                    context.Response.OutputStream.Write(data, 0, data.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        public int HitCount(string name)
        {
            lock (Hits)
            {
                return Hits.ContainsKey(name) ? Hits[name] : 0;
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

namespace TelopNewsReader2.Tests
{
    /// <summary>
    /// Mono's Process.Start looks a URL up on PATH as a relative file name before anything else,
    /// so an executable at that path, on a folder put first on PATH, shows which address was
    /// handed to the browser.
    /// </summary>
    public sealed class FakeBrowser : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "telop-browser-" + Guid.NewGuid().ToString("N"));
        private readonly string path = Environment.GetEnvironmentVariable("PATH");

        public FakeBrowser()
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
        }

        /// <summary>
        /// Returns the file that appears once url is opened.
        /// </summary>
        public string Expect(string url)
        {
            string program = Path.Combine(folder, url.Replace("//", "/"));
            string opened = Path.Combine(folder, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.GetDirectoryName(program));
            File.WriteAllText(program, "#!/bin/sh\ntouch " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + program).WaitForExit();
            return opened;
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(folder, true);
        }
    }
}
