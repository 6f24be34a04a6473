/*
 * Tests the FILE tab's FTP list and download against the Python FTP stub, which each test starts
 * on a free loopback port and points at a fresh temp folder. The constructor fills that folder,
 * starts the server and waits until it accepts TCP connections. It then builds the form with the
 * server path appended to its ini before opening it. Update and Download drive the form's buttons
 * and block until the form's worker thread for that step has ended. Dispose releases the form
 * first, then kills the server and deletes the served folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace mutil_rwc2010.Tests
{
    /// <summary>RWC FILE SERVER on the FILE tab against stubs/ftp_server.py on 127.0.0.1.</summary>
    public sealed class FtpServerTests : IDisposable
    {
        readonly string served = Path.Combine(Path.GetTempPath(), "rwc_ftp_files_" + Guid.NewGuid().ToString("N"));
        readonly Process server;
        readonly FormHost h;

        public FtpServerTests()
        {
            Directory.CreateDirectory(served);
            // b.wav is all 'B' bytes so that a served copy can be told apart from a same-sized
            // local file of zeros.
            File.WriteAllBytes(Path.Combine(served, "b.wav"), Enumerable.Repeat((byte)'B', 4096).ToArray());
            File.WriteAllBytes(Path.Combine(served, "a.dmb"), new byte[8192]);
            File.WriteAllBytes(Path.Combine(served, "c.wav"), new byte[10]);
            // The Update test expects neither of these two files in the list, and c.wav in it even
            // though file_list.txt leaves it out.
            File.WriteAllText(Path.Combine(served, "file_list.txt"), "a.dmb\nb.wav\n");
            File.WriteAllText(Path.Combine(served, "notes.doc"), "unknown type");

            // Binding port 0 lets the system pick a free port. The listener is stopped again so
            // the server process can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                string.Format("\"{0}\" \"{1}\" --port {2}", FormHost.RepoFile("stubs/ftp_server.py"), served, port)) { UseShellExecute = false });
            // WaitFor retries a connect for up to its default 10 seconds. The assert fails the
            // setup if the server never answers.
            Assert.True(FormHost.WaitFor(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }));

            h = new FormHost();
            // FormHost's ini ends with a newline inside its only section, [ENV], so the appended
            // key lands in that section.
            File.AppendAllText(Path.Combine(h.Dir, "RWC_UTIL.ini"),
                "FTP_FILE_SVR_PATH=ftp://127.0.0.1:" + port + "/home/RWC2010B/Contents/ALL_FACTORY_CONTENTS/\n");
            h.Open();
        }

        public void Dispose()
        {
            // The form host goes first, so the form's threads can finish while the server still
            // runs.
            h.Dispose();
            server.Kill();
            Directory.Delete(served, true);
        }

        ListBox Update()
        {
            var list = h.Get<ListBox>("LST_SVR_FILES");
            h.Get<Button>("BT_GET_FLIST_FR_FTP").PerformClick();
            Assert.True(FormHost.WaitFor(() => !h.Get<System.Threading.Thread>("get_flist_fr_ftp_thr").IsAlive));
            return list;
        }

        void Download(params string[] names)
        {
            var list = h.Get<ListBox>("LST_SVR_FILES");
            list.ClearSelected();
            for (int i = 0; i < list.Items.Count; i++)
                if (names.Any(n => list.Items[i].ToString().EndsWith("\t" + n))) list.SetSelected(i, true);
            h.Get<Button>("BT_DL_SVR_CONTENT").PerformClick();
            h.Get<Button>("BT_GO_FTP_FDOWN").PerformClick();
            // Downloads get 30 seconds instead of WaitFor's 10.
            Assert.True(FormHost.WaitFor(() => !h.Get<System.Threading.Thread>("ftp_down_thr").IsAlive, 30000));
        }

        string Local(string name) { return Path.Combine(h.Dir, "contents_files", name); }

        [Fact]
        public void Update_lists_the_served_files_with_sizes_in_type_order()
        {
            var items = Update().Items.Cast<object>().Select(o => o.ToString()).ToArray();
            // Sizes are shown in MB with three decimals: 8192 / 1048576 is about 0.0078 and shows
            // as 0.008, 4096 shows as 0.004, and 10 shows as 0.000. The .dmb file comes before the
            // .wav files.
            Assert.Equal(new[] { "   0.008 MB \ta.dmb", "   0.004 MB \tb.wav", "   0.000 MB \tc.wav" }, items);
            Assert.Equal(new[] { "8192", "4096", "10" }, h.Get<ListBox>("LST_FTP_FSIZE").Items.Cast<object>().Select(o => o.ToString()).ToArray());
        }

        [Fact]
        public void Update_with_no_server_says_so_and_frees_the_form()
        {
            // Nothing listens on loopback port 1. The expected result is an empty list, one
            // message box and the tab control enabled again.
            h.Set("FTP_FILE_SVR_PATH", "ftp://127.0.0.1:1/home/RWC2010B/Contents/ALL_FACTORY_CONTENTS/");
            Assert.Empty(Update().Items);
            Assert.Equal(new[] { "Cannot access to the server" }, h.MessagesShown());
            Assert.True(h.Get<TabControl>("TAB_MAIN").Enabled);
        }

        [Fact]
        public void Go_downloads_the_chosen_files_into_the_pc_list()
        {
            Update();
            Download("a.dmb", "c.wav");
            Assert.Equal(8192, new FileInfo(Local("a.dmb")).Length);
            Assert.Equal(10, new FileInfo(Local("c.wav")).Length);
            // b.wav was not selected, so it must not be fetched.
            Assert.False(File.Exists(Local("b.wav")));
            var pc = h.Get<ListBox>("LST_XFER_FILES").Items.Cast<object>().Select(o => o.ToString()).ToArray();
            Assert.Equal(2, pc.Length);
            Assert.EndsWith("a.dmb", pc[0]);
            Assert.EndsWith("c.wav", pc[1]);
        }

        [Fact]
        public void A_file_already_on_the_pc_is_kept_or_downloaded_as_the_option_says()
        {
            Update();
            // Both local copies hold 4096 zero bytes. a.dmb differs from the served 8192 bytes in
            // size, while b.wav matches the served size but not the content.
            File.WriteAllBytes(Local("a.dmb"), new byte[4096]);
            File.WriteAllBytes(Local("b.wav"), new byte[4096]);

            // Under this option a.dmb is fetched again because its size differs. b.wav keeps its
            // zero first byte because its size matches.
            h.Get<RadioButton>("CK_FTP_DOWN_WITH_DIFF_SIZE").Checked = true;
            Download("a.dmb", "b.wav");
            Assert.Equal(8192, new FileInfo(Local("a.dmb")).Length);
            Assert.Equal(0, File.ReadAllBytes(Local("b.wav"))[0]);

            // Under the skip option an existing file stays as it is whether its size matches or
            // not. c.wav is not on the PC yet, so it is still downloaded at 10 bytes.
            h.Get<RadioButton>("CK_SKIP_DOWN_DIFF_SIZED_FILE").Checked = true;
            Download("b.wav");
            Assert.Equal(0, File.ReadAllBytes(Local("b.wav"))[0]);
            File.WriteAllBytes(Local("a.dmb"), new byte[4096]);
            Download("a.dmb", "c.wav");
            Assert.Equal(4096, new FileInfo(Local("a.dmb")).Length);
            Assert.Equal(10, new FileInfo(Local("c.wav")).Length);

            // Overwrite replaces b.wav even at the same size, so the served first byte 'B'
            // appears.
            h.Get<RadioButton>("CK_OW_FILES").Checked = true;
            Download("b.wav");
            Assert.Equal((byte)'B', File.ReadAllBytes(Local("b.wav"))[0]);
        }
    }
}
