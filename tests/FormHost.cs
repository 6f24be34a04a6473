using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LORDENIA;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mutil_rwc2010.Tests
{
    /// <summary>
    /// Builds Form1 in a working folder of its own, with the tester IPs pointed at 127.0.0.x, and
    /// reaches its controls and methods by name.
    /// </summary>
    public sealed class FormHost : IDisposable
    {
        public readonly string Dir;
        public Form1 Form;
        readonly List<string> messages = new List<string>();
        readonly string oldDir = Environment.CurrentDirectory;
        readonly Thread boxCloser;
        volatile bool disposed;

        public FormHost(bool writeIni = true)
        {
            Dir = Path.Combine(Path.GetTempPath(), "rwc_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            if (writeIni)
                File.WriteAllText("RWC_UTIL.ini", "[ENV]\nIP1=127.0.0.1\nIP2=127.0.0.2\nIP3=127.0.0.3\nIP4=127.0.0.4\nIPINF1=127.0.0.5\nIPINF2=127.0.0.6\n");
            boxCloser = new Thread(CloseMessageBoxes) { IsBackground = true };
            boxCloser.Start();
        }

        /// <summary>A message box waits for a click that no test gives: Mono's are forms of their own.</summary>
        void CloseMessageBoxes()
        {
            var text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            var closed = new HashSet<Form>();
            while (!disposed)
            {
                Thread.Sleep(50);
                Form[] open;
                try { open = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }
                foreach (var f in open)
                    if (f.GetType().DeclaringType == typeof(MessageBox) && f.IsHandleCreated && closed.Add(f))
                    {
                        lock (messages) messages.Add((string)text.GetValue(f));
                        f.BeginInvoke((MethodInvoker)f.Close);
                    }
            }
        }

        /// <summary>The text of each message box the program showed; each is closed at once.</summary>
        public string[] MessagesShown()
        {
            lock (messages) return messages.ToArray();
        }

        public Form1 Open()
        {
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        public T Get<T>(string name)
        {
            return (T)Field(name).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            Field(name).SetValue(Form, value);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        /// <summary>Raises a control's event as the control itself does, through its OnX method.</summary>
        public static void Raise(Control c, string onMethod, EventArgs e)
        {
            c.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Waits until the condition holds or the time is up, running the form's message loop
        /// meanwhile: the program's worker threads hand their control changes to it.
        /// </summary>
        public static bool WaitFor(Func<bool> cond, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!cond())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>A file of the repository, found from the test assembly's folder upwards.</summary>
        public static string RepoFile(string relative)
        {
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, relative))) return Path.Combine(d.FullName, relative);
            throw new FileNotFoundException(relative);
        }

        FieldInfo Field(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public void Dispose()
        {
            // The form's worker threads end first, while the form still takes what they hand it.
            if (Form != null && !Form.IsDisposed)
                WaitFor(() => typeof(Form1).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(Thread))
                    .All(f => { var t = (Thread)f.GetValue(Form); return t == null || !t.IsAlive; }), 3000);
            if (Form != null && !Form.IsDisposed) Form.Close();
            // The form's fonts are finalized now, while nothing else draws: libgdiplus frees them
            // unsafely on the finalizer thread otherwise.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Environment.CurrentDirectory = oldDir;
            try { Directory.Delete(Dir, true); } catch (Exception) { }
            disposed = true;
            boxCloser.Join();
        }
    }
}
