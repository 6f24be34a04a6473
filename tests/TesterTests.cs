/*
 * Runs the form's network jobs against stub testers from RwcTester, each on its own 127.0.0.x
 * address at port 5001, with a model name and a list of named files. One FormHost per test opens
 * the form; the helpers click its buttons and wait on its worker threads (flist_thr,
 * file_down_thr, fdel_thr, script_run_thr_1 and script_run_thr_2) before reading what the stubs
 * recorded: commands, stored files and streamed bytes. Each test connects before any job that
 * talks to a tester. Dispose closes the form, then stops every stub that was started.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RwcTester;
using Xunit;

namespace mutil_rwc2010.Tests
{
    /// <summary>The jobs that talk to a tester, against stubs/RwcTester on 127.0.0.x.</summary>
    public sealed class TesterTests : IDisposable
    {
        /// <summary>
        /// Every stub Start created, so Dispose can stop them all.
        /// </summary>
        readonly List<Tester> testers = new List<Tester>();
        readonly FormHost h = new FormHost();

        Tester Start(string ip, string model = "RWC2010B", params string[] files)
        {
            // Stubs differ only by loopback address; each file holds the ASCII text "content of "
            // plus its name, so its size is a few bytes.
            var t = new Tester(IPAddress.Parse(ip), 5001, model);
            foreach (var f in files)
                t.Files.Add(new KeyValuePair<string, byte[]>(f, Encoding.ASCII.GetBytes("content of " + f)));
            t.Start();
            testers.Add(t);
            return t;
        }

        public void Dispose()
        {
            h.Dispose();
            foreach (var t in testers) t.Stop();
        }

        void Click(string button) { h.Get<Button>(button).PerformClick(); }

        void Connect(string button = "BT_CONNECT_1")
        {
            Click(button);
            Assert.Equal("CONNECTED", h.Get<Button>(button).Text);
        }

        /// <summary>
        /// The text of each item in a list box, in display order.
        /// </summary>
        string[] Items(string list) { return h.Get<ListBox>(list).Items.Cast<object>().Select(o => o.ToString()).ToArray(); }

        /// <summary>
        /// A job counts as done once the main tab control is enabled again and file_down_thr has
        /// ended, waiting up to 30 s.
        /// </summary>
        bool Idle() { return FormHost.WaitFor(() => h.Get<TabControl>("TAB_MAIN").Enabled && !h.Get<Thread>("file_down_thr").IsAlive, 30000); }

        /// <summary>
        /// Writes the file into contents_files under the host's directory, the folder SelectPc
        /// lists.
        /// </summary>
        void PcFile(string name, byte[] data)
        {
            Directory.CreateDirectory(Path.Combine(h.Dir, "contents_files"));
            File.WriteAllBytes(Path.Combine(h.Dir, "contents_files", name), data);
        }

        void SelectPc(params string[] names)
        {
            var list = h.Get<ListBox>("LST_XFER_FILES");
            // The PC list is refreshed first so files written after the form opened are listed;
            // names are matched on a tab followed by the name, so a.wav does not also pick xa.wav.
            h.Call("update_pc_cnts_list", list, ".\\contents_files", h.Get<TextBox>("LB_NUM_XFER_FILES"));
            list.ClearSelected();
            for (int i = 0; i < list.Items.Count; i++)
                if (names.Any(n => list.Items[i].ToString().EndsWith("\t" + n))) list.SetSelected(i, true);
        }

        void Upload(params string[] names)
        {
            // Selects the files, opens the upload with BT_DOWN_FILE_TO_RWC, starts it with
            // BT_GO_FTP_FDOWN, then waits until the job is done.
            SelectPc(names);
            Click("BT_DOWN_FILE_TO_RWC");
            Click("BT_GO_FTP_FDOWN");
            Assert.True(Idle());
        }

        /// <summary>Runs unit 1's script on the SCRIPTER tab, then goes back to the FILE tab.</summary>
        void RunScript1(string script)
        {
            Click("BT_SCRIPT");
            h.Get<RichTextBox>("RTB_CTRL_PANEL_1").Text = script;
            Click("BT_RUN_SCRIPT_1");
            // Waits for unit 1's script thread to end, so every script line has been sent before
            // the FILE tab is shown again.
            Assert.True(FormHost.WaitFor(() => !h.Get<Thread>("script_run_thr_1").IsAlive));
            Click("BT_FILE");
        }

        [Fact]
        public void Connect_shows_the_model_and_lists_the_testers_files()
        {
            // Only the first stub holds files; the second is used just to check unit 2's model
            // label.
            Start("127.0.0.1", "RWC2010B", "b.wav", "a.dmb", "notes.txt");
            Start("127.0.0.2", "RWC2100F");
            h.Open();
            Connect();
            Assert.Equal("RWC2010B", h.Get<Label>("LB_EQP_1").Text);
            // The file list is filled on flist_thr after connecting, so it is read only once that
            // thread ends.
            Assert.True(FormHost.WaitFor(() => !h.Get<Thread>("flist_thr").IsAlive));
            // The description counts all three files, but the list shows only the .dmb and .wav
            // files, sorted by name, each under 1 KB and so shown as 0.000 MB.
            Assert.Equal("3 files", h.Get<Label>("LB_RWC_FLIST_DESC").Text);
            Assert.Equal(new[] { "   0.000 MB \ta.dmb", "   0.000 MB \tb.wav" }, Items("LST_RWC_FLIST"));

            // Unit 2's connect button sits on the SCRIPTER tab.
            Click("BT_SCRIPT");
            Connect("BT_CONNECT_2");
            Assert.Equal("RWC2100F", h.Get<Label>("LB_EQP_2").Text);
        }

        [Fact]
        public void A_tester_that_does_not_answer_leaves_connect()
        {
            h.Open();
            h.Get<TextBox>("TB_EQP_IP_1").Text = "127.0.0.9";
            Click("BT_CONNECT_1");
            Assert.Equal("CONNECT", h.Get<Button>("BT_CONNECT_1").Text);
        }

        [Fact]
        public void A_nak_to_the_file_count_leaves_the_list_empty()
        {
            var t = Start("127.0.0.1", "RWC2100F", "a.wav");
            h.Open();
            Connect();
            Click("BT_GET_RWC_FLIST");
            // Waits until the stub has received the file count query and the list thread has
            // ended; after that answer the list must stay empty.
            Assert.True(FormHost.WaitFor(() => t.CommandsSent().Contains("READ:SETUP:FILE:NUM?") && !h.Get<Thread>("flist_thr").IsAlive));
            Assert.Empty(Items("LST_RWC_FLIST"));
        }

        [Fact]
        public void Go_uploads_pc_files_and_delete_and_format_remove_them()
        {
            var t = Start("127.0.0.1");
            // 1500 bytes counting 0 to 255 and wrapping, so a copy with moved or lost bytes would
            // not equal it.
            var wav = Enumerable.Range(0, 1500).Select(i => (byte)i).ToArray();
            PcFile("a.wav", wav);
            PcFile("b.mp2", new byte[600]);
            h.Open();
            Connect();
            Upload("a.wav", "b.mp2");
            // b.mp2 ends up first, so Files[1] is a.wav, which must hold the PC bytes exactly; the
            // tester list then shows both files.
            Assert.Equal(new[] { "b.mp2", "a.wav" }, t.FileNames());
            Assert.Equal(wav, t.Files[1].Value);
            Assert.Equal(2, Items("LST_RWC_FLIST").Length);

            // The delete mode field is set straight on the form, and only a.wav is selected before
            // deleting.
            h.Set("gDel_rwc_files_mode", 1);
            var list = h.Get<ListBox>("LST_RWC_FLIST");
            list.ClearSelected();
            list.SetSelected(Array.FindIndex(Items("LST_RWC_FLIST"), s => s.EndsWith("a.wav")), true);
            Click("BT_DEL_FILE_OF_RWC");
            Assert.True(FormHost.WaitFor(() => !h.Get<Thread>("fdel_thr").IsAlive));
            Assert.Equal(new[] { "b.mp2" }, t.FileNames());
            Assert.Single(Items("LST_RWC_FLIST"));

            // sd_format runs on a thread stored as file_down_thr; once the stub has received the
            // format command it must hold no files.
            var format = new Thread(() => h.Call("sd_format"));
            h.Set("file_down_thr", format);
            format.Start();
            Assert.True(FormHost.WaitFor(() => t.CommandsSent().Contains("EXEC:SETUP:INFO:SD_FORMAT")));
            Assert.Empty(t.FileNames());
        }

        [Fact]
        public void Go_skips_a_file_the_tester_holds_unless_overwrite_is_chosen()
        {
            var t = Start("127.0.0.1");
            // A file whose name only begins with "a.wav", of another size, is listed first.
            t.Files.Add(new KeyValuePair<string, byte[]>("a.wav.old", new byte[5000]));
            t.Files.Add(new KeyValuePair<string, byte[]>("a.wav", new byte[800]));
            // Same 800-byte size as the tester's a.wav but filled with 7s, so a first byte still
            // at 0 shows the file was not sent.
            var wav = Enumerable.Repeat((byte)7, 800).ToArray();
            PcFile("a.wav", wav);
            h.Open();
            Connect();
            Assert.True(FormHost.WaitFor(() => !h.Get<Thread>("flist_thr").IsAlive));
            Assert.Equal(2, Items("LST_RWC_FLIST").Length);

            // In the different-size mode equal sizes mean a.wav is skipped, and the 5000-byte
            // a.wav.old must not be compared in its place.
            h.Get<RadioButton>("CK_FTP_DOWN_WITH_DIFF_SIZE").Checked = true;
            Upload("a.wav");
            Assert.Equal(new[] { "a.wav.old", "a.wav" }, t.FileNames());
            Assert.Equal(0, t.Files[1].Value[0]);

            // In overwrite mode the form sends a delete command before uploading; a.wav keeps its
            // place and takes the PC's bytes.
            h.Get<RadioButton>("CK_OW_FILES").Checked = true;
            Upload("a.wav");
            Assert.Contains("CONF:SETUP:FILE:DELETE 1 1", t.CommandsSent());
            Assert.Equal(new[] { "a.wav.old", "a.wav" }, t.FileNames());
            Assert.Equal(wav, t.Files[1].Value);
        }

        [Fact]
        public void An_upload_the_tester_refuses_is_reported()
        {
            var t = Start("127.0.0.1");
            // A capacity of 1000 bytes, below the 1500-byte file, makes the stub refuse; the form
            // shows this message text as written and the stub keeps nothing.
            t.Capacity = 1000;
            PcFile("a.wav", new byte[1500]);
            h.Open();
            Connect();
            Upload("a.wav");
            Assert.Contains("Some problem happended", h.MessagesShown());
            Assert.Empty(t.FileNames());
        }

        [Fact]
        public void Start_streams_the_chosen_file_and_stop_ends_it()
        {
            var t = Start("127.0.0.1");
            // 10,000,000 bytes cycling every 251 bytes; a slice read from an offset that is not a
            // multiple of 251 away from the right one would fail the check at the 50 % start.
            var data = new byte[10000000];
            for (int i = 0; i < data.Length; i++) data[i] = (byte)(i % 251);
            PcFile("s.wav", data);
            h.Open();
            Connect();
            // Sets DAB component 0's contents to EXTERNAL before streaming.
            RunScript1("CONF:DAB:COMPONENT:CONTENTS_TYPE 0 EXTERNAL");

            // With nothing selected, opening the streaming panel only shows a message and leaves
            // the main tabs enabled.
            h.Get<ListBox>("LST_XFER_FILES").ClearSelected();
            Click("BT_SHOW_STREAMING_PN");
            Assert.Equal(new[] { "Please select a file for streaming" }, h.MessagesShown());
            Assert.True(h.Get<TabControl>("TAB_MAIN").Enabled);

            SelectPc("s.wav");
            Click("BT_SHOW_STREAMING_PN");
            var rmt = h.Get<LORDENIA.rwcRmt>("rmt");
            // Three start and stop cycles in a row, each needing more than 10000 new bytes at the
            // stub before stopping.
            for (int run = 0; run < 3; run++)
            {
                long before = t.StreamedBytes;
                Click("BT_START_STREAM");
                Assert.True(FormHost.WaitFor(() => t.StreamedBytes > before + 10000));
                Assert.Equal("STOP", h.Get<Button>("BT_START_STREAM").Text);
                // STOP lands as a packet is read from the file and sent: its reply is still read.
                long sent = Volatile.Read(ref rmt.gfs);
                Assert.True(SpinWait.SpinUntil(() => Volatile.Read(ref rmt.gfs) != sent, 5000));
                Click("BT_START_STREAM");
                Assert.True(Idle());
                // After the job ends no more bytes may arrive within 300 ms, the button must read
                // START again, and the control socket must still answer a query, here the tester
                // mode DAB.
                long streamed = t.StreamedBytes;
                Thread.Sleep(300);
                Assert.Equal(streamed, t.StreamedBytes);
                Assert.Equal("START", h.Get<Button>("BT_START_STREAM").Text);
                Assert.Equal("DAB", h.Call("query_remote_cmd", rmt.rwcSock1, "READ:SETUP:TESTER_MODE?"));
            }

            // From a typed start of 50 %; a second click before the stream's thread runs takes
            // the stop branch and starts no second stream.
            h.Get<NumericUpDown>("NUM_RTX_START_VALUE").Value = 50;
            Click("BT_START_STREAM");
            var stream = h.Get<Thread>("file_down_thr");
            Click("BT_START_STREAM");
            Assert.Same(stream, h.Get<Thread>("file_down_thr"));
            // 50 % of 10,000,000 is 5,000,000, so the first packet must equal the data from that
            // offset on.
            long from = t.StreamedBytes;
            Assert.True(FormHost.WaitFor(() => t.StreamedBytes > from + 10000 && h.Get<Button>("BT_START_STREAM").Text == "STOP"));
            var first = t.StreamStart()[0];
            Assert.Equal(data.Skip(5000000).Take(first.Length), first);
            Click("BT_START_STREAM");
            Assert.True(Idle());
        }

        [Fact]
        public void Fm_mode_streams_from_any_external_slot_and_eti_files_frame_by_frame()
        {
            var t = Start("127.0.0.1");
            PcFile("s.wav", new byte[100000]);
            // Three 6144-byte ETI frames, each holding 4 * (0x100 + 4) = 1040 bytes, with
            // alternating sync words.
            var eti = new byte[3 * 6144];
            for (int f = 0; f < 3; f++)
            {
                for (int k = 8; k < 6144; k++) eti[f * 6144 + k] = (byte)(f * 50 + k);
                // The first 8 bytes of each frame are its header and the rest a fill that differs
                // from frame to frame, so a packet cut from the wrong frame would not match.
                new byte[] { 0xFF, (byte)(f % 2 == 0 ? 0x07 : 0xF8), (byte)(f % 2 == 0 ? 0x3A : 0xC5), (byte)(f % 2 == 0 ? 0xB6 : 0x49), 0, 0, 0x01, 0x00 }.CopyTo(eti, f * 6144);
            }
            PcFile("s.eti", eti);
            h.Open();
            Connect();
            // Sets FM mode, FM contents slot 2 to EXTERNAL and ETI contents to EXTERNAL; streaming
            // the .wav must then show no message.
            RunScript1("CONF:SETUP:TESTER_MODE FM\nCONF:ANALOG:FM:CONTENTS_TYPE 2 EXTERNAL\nCONF:ETI:CONFIG:CONTENTS_TYPE EXTERNAL");

            SelectPc("s.wav");
            Click("BT_SHOW_STREAMING_PN");
            Click("BT_START_STREAM");
            Assert.Empty(h.MessagesShown());
            Assert.True(FormHost.WaitFor(() => t.StreamedBytes > 0));
            Click("BT_START_STREAM");
            Assert.True(Idle());
            Click("BT_FWDN_ABORT");

            // In ETI mode each packet sent is the first 1040 bytes of one 6144-byte frame; for
            // example frame 2's packet starts at byte 12288.
            t.Mode = "ETI";
            SelectPc("s.eti");
            Click("BT_SHOW_STREAMING_PN");
            Click("BT_START_STREAM");
            byte[][] sent = null;
            Assert.True(FormHost.WaitFor(() => (sent = t.StreamStart()).Length >= 3 && sent[0].Length == 1040));
            for (int f = 0; f < 3; f++)
                Assert.Equal(eti.Skip(f * 6144).Take(1040), sent[f]);
            Click("BT_START_STREAM");
            Assert.True(Idle());
        }

        [Fact]
        public void Capture_shows_the_screen_and_saves_a_bmp_in_pic()
        {
            var t = Start("127.0.0.1", "RWC2010B", "a.wav");
            h.Open();
            Connect();
            t.Mode = "DRM";
            Click("BT_DATA_EDIT");
            // With CK_NOT_ASK_PIC_NAME checked, the capture is saved with no name prompt.
            h.Get<CheckBox>("CK_NOT_ASK_PIC_NAME").Checked = true;
            Click("BT_SCR_CAPT");
            // The stub's screen comes back as a 480 x 272 image with a dark green pixel near its
            // lower right corner; exactly one .bmp of that size must be saved in PIC and listed.
            var img = (Bitmap)h.Get<PictureBox>("PB_CAPT").Image;
            Assert.Equal(new Size(480, 272), img.Size);
            Assert.Equal(Color.DarkGreen.ToArgb(), img.GetPixel(470, 260).ToArgb());
            var saved = Directory.GetFiles(Path.Combine(h.Dir, "PIC"), "*.bmp");
            Assert.Single(saved);
            Assert.Equal(new Size(480, 272), new Bitmap(saved[0]).Size);
            Assert.Single(Items("LST_CAPT_BMP"));
        }

        [Fact]
        public void A_capture_that_is_no_picture_leaves_the_monitor_running()
        {
            // A tester whose screen reply is not a picture.
            using (var junk = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.3"), 5001)))
            {
                // Answers every datagram with a model reply; the loop ends when the client is
                // disposed at the end of the using block, since Receive then throws.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            var from = new IPEndPoint(IPAddress.Any, 0);
                            var p = junk.Receive(ref from);
                            var r = Encoding.ASCII.GetBytes("STAND-IN,RWC2100F\n");
                            // A capture request gets one last chunk (first byte 1) of 300 zero bytes.
                            if (p[0] == 0x87 && p[1] == 0x84) { r = new byte[301]; r[0] = 1; }
                            junk.Send(r, r.Length, from);
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
                h.Open();
                h.Get<TextBox>("TB_EQP_IP_1").Text = "127.0.0.3";
                Connect();
                Click("BT_DATA_EDIT");
                h.Get<CheckBox>("CK_NOT_ASK_PIC_NAME").Checked = true;
                Click("BT_SCR_CAPT");
                // The monitor timer must still be running after the capture fails.
                Assert.True(h.Get<System.Windows.Forms.Timer>("timer_mon").Enabled);
            }
        }

        [Fact]
        public void Run_sends_the_script_lines_and_stop_halts_it()
        {
            var t = Start("127.0.0.2");
            h.Open();
            Click("BT_SCRIPT");
            Connect("BT_CONNECT_2");
            var script = h.Get<RichTextBox>("RTB_CTRL_PANEL_2");
            // The # line is skipped and the sleep line only waits, so only *RST and the label
            // follow the *IDN? sent by connecting, and the run lasts at least 400 ms.
            script.Text = "*RST\n# CONF:SKIPPED 1\nsleep 400\nCONF:DAB:ENSEMBLE:LABEL RWC";
            var started = DateTime.Now;
            Click("BT_RUN_SCRIPT_2");
            Assert.True(FormHost.WaitFor(() => !h.Get<Thread>("script_run_thr_2").IsAlive));
            Assert.True(DateTime.Now - started >= TimeSpan.FromMilliseconds(400));
            Assert.Equal(new[] { "*IDN?", "*RST", "CONF:DAB:ENSEMBLE:LABEL RWC" }, t.CommandsSent());

            // Stopping during the 5000 ms sleep turns the button back to RUN at once, and the line
            // after the sleep must still be unsent 5.5 s later.
            script.Text = "sleep 5000\nCONF:AFTER:STOP 1";
            Click("BT_RUN_SCRIPT_2");
            Assert.Equal("STOP", h.Get<Button>("BT_RUN_SCRIPT_2").Text);
            Click("BT_RUN_SCRIPT_2");
            Assert.Equal("RUN", h.Get<Button>("BT_RUN_SCRIPT_2").Text);
            Thread.Sleep(5500);
            Assert.DoesNotContain("CONF:AFTER:STOP 1", t.CommandsSent());
        }

        [Fact]
        public void Closing_the_form_ends_a_script_in_its_sleep()
        {
            var t = Start("127.0.0.1");
            h.Open();
            Click("BT_SCRIPT");
            Connect();
            h.Get<RichTextBox>("RTB_CTRL_PANEL_1").Text = "sleep 1500\nCONF:AFTER:CLOSE 1";
            Click("BT_RUN_SCRIPT_1");
            var script = h.Get<Thread>("script_run_thr_1");
            // Closing the form must end the script thread within 1 s even though its sleep lasts
            // 1.5 s, and the line after the sleep is never sent.
            h.Form.Close();
            Assert.True(FormHost.WaitFor(() => !script.IsAlive, 1000));
            Thread.Sleep(1500);
            Assert.DoesNotContain("CONF:AFTER:CLOSE 1", t.CommandsSent());
        }

        [Fact]
        public void Text_editor_set_sends_the_labels_hex()
        {
            var t = Start("127.0.0.1");
            h.Open();
            Connect();
            Click("BT_DATA_EDIT");
            // "RWC é" goes out as one byte per character: 52 57 43 20 for "RWC " and 82 for é, as
            // in the EBU_LATIN encoder test.
            h.Get<RichTextBox>("RTB_LABEL").Text = "RWC é";
            Click("BT_SET_LABEL");
            Assert.Equal("CONF:DAB:ENSEMBLE:LABEL_HEX  5257432082", t.CommandsSent().Last());
        }

        [Fact]
        public void Drm_mrr_set_sends_the_wanted_set_up_to_unit_1_and_the_unwanted_to_the_interferers()
        {
            var wanted = Start("127.0.0.1");
            var intf1 = Start("127.0.0.5");
            var intf2 = Start("127.0.0.6");
            h.Open();
            // Unit 1 connects from the FILE tab; the two interferers connect from the DRM MRR tab.
            Connect();
            Click("BT_DRM_MIN_REQ");
            Connect("BT_CON_INTERFERE");
            Connect("BT_CON_INTERFERE2");
            // The 7.6 set gives unit 1 DRM mode, 0.54 and 18 dBuV, and the interferers 0.549 and
            // 0.531, 0.009 either side, the first at 43 dBuV, 25 above the wanted; the label shows
            // 549, the sent value times 1000.
            Click("BT_MRR_7_6_SET");
            Assert.Contains("CONF:SETUP:TESTER_MODE DRM", wanted.CommandsSent());
            Assert.Contains("CONF:SETUP:FREQUENCY 0.54", wanted.CommandsSent());
            Assert.Contains("CONF:SETUP:POWER:DBUV 18", wanted.CommandsSent());
            Assert.Contains("CONF:SETUP:FREQUENCY 0.549", intf1.CommandsSent());
            Assert.Contains("CONF:SETUP:POWER:DBUV 43", intf1.CommandsSent());
            Assert.Contains("CONF:SETUP:FREQUENCY 0.531", intf2.CommandsSent());
            Assert.Equal("549", h.Get<Label>("LB_MRR_UNWANT_1_FREQ").Text);

            // The 7.5 set raises unit 1's power to 117 dBuV.
            Click("BT_MRR_7_5_SET");
            Assert.Contains("CONF:SETUP:POWER:DBUV 117", wanted.CommandsSent());
        }
    }
}
