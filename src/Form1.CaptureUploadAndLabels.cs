/*
 * Drives a remote device from this form over the socket held in rmt. It pulls a screen image in
 * chunks through a request/reply exchange and shows it. It sends selected PC files to the device
 * after deciding, file by file, whether to replace, skip or add each one. It sends label and
 * headline text as hex commands for the DAB, DRM and RDS modes. The file-sending thread reaches
 * the controls through Invoke, while timer handlers poll the state it updates
 * (rmt.g_bDownThreadAlive, rmt.fxDnProg, gCurCntsFile).
 */
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LORDENIA
{
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Fetches one screen image into img_data. A 12-byte request goes out first. In each reply,
        /// byte 0 is a flag and the rest is image data, appended at idx. While the flag reads 0, a
        /// 4-byte follow-up request is sent and the next reply is appended. Example: replies of
        /// 1025, 1025 and 513 bytes with flags 0, 0 and 1 give 1024 + 1024 + 512 = 2560 bytes, so
        /// idx ends at 2560. Returns -1 on a copy failure or when fewer than 100 bytes arrived,
        /// else 0.
        /// </summary>
        int screen_capture_mem_dotnet()
        {
            int max_val = 2048;
            int get_len, j = 1;
            int tgt_size = 1;
            int idx = 0;
            short y_l = 0;
            short x_l = 0;
            short rx_y = 480;
            short rx_x = 272;
            short cmd_name_size = 12;

            byte[] read_data = new byte[max_val];
            int IPC_CMD_CAPTURE_DATA = 0x8487;
            int IPC_CMD_CAPTURE_READ = 0x8488;

            // Every 16-bit field is written low byte first: bytes 0-1 hold the command, 2-3 the
            // request length (12), 4-5 and 6-7 y_l and x_l (both 0), and 8-9 and 10-11 the values
            // 480 and 272.
            read_data[0] = (byte)(0xff & IPC_CMD_CAPTURE_DATA);
            read_data[1] = (byte)(0xff & (IPC_CMD_CAPTURE_DATA >> 8));
            read_data[2] = (byte)(0xff & (cmd_name_size));
            read_data[3] = (byte)(0xff & (cmd_name_size >> 8));

            read_data[4] = (byte)(0xff & y_l);
            read_data[5] = (byte)(0xff & (y_l >> 8));

            read_data[6] = (byte)(0xff & x_l);
            read_data[7] = (byte)(0xff & (x_l >> 8));

            read_data[8] = (byte)(0xff & rx_y);
            read_data[9] = (byte)(0xff & (rx_y >> 8));
            read_data[10] = (byte)(0xff & rx_x);
            read_data[11] = (byte)(0xff & (rx_x >> 8));


            // Only the first cmd_name_size bytes of the buffer are sent, so the rest of the
            // 2048-byte buffer is not part of the request.
            rmt.rwcSock1.SendTo(read_data, cmd_name_size, System.Net.Sockets.SocketFlags.None, rmt.RemoteIpEndPoint1);
            get_len = 0;
            // A receive exception is swallowed and leaves get_len at 0, so nothing is copied for
            // that reply.
            try { get_len = rmt.rwcSock1.Receive(read_data); } catch (System.Exception ) { }

            // A reply fills at most the 2048-byte buffer, and every reply's payload is copied.
            if ((get_len > 1) && (get_len <= max_val))
            {
                // Skips byte 0, the flag, and puts the payload at the start of img_data. A payload
                // that does not fit in img_data makes BlockCopy throw, which ends the capture with
                // -1.
                try { System.Buffer.BlockCopy(read_data, 1, img_data, 0, get_len - 1); } 
                catch { return -1; }
            }


            // Byte 0 decides whether more chunks follow: 0 keeps the loop below running, and any
            // other value stops it.
            tgt_size = read_data[0];
            idx += (get_len - 1);

            // The follow-up request carries only the 4-byte header (command and length), so the
            // length field changes to 4 before the loop.
            cmd_name_size = 4;
            while (tgt_size == 0)
            {
                // Bytes 4 onward still hold the previous reply, but only the first four bytes are
                // sent.
                read_data[0] = (byte)(0xff & IPC_CMD_CAPTURE_READ);
                read_data[1] = (byte)(0xff & (IPC_CMD_CAPTURE_READ >> 8));
                read_data[2] = (byte)(0xff & (cmd_name_size));
                read_data[3] = (byte)(0xff & (cmd_name_size >> 8));

                rmt.rwcSock1.SendTo(read_data, cmd_name_size, System.Net.Sockets.SocketFlags.None, rmt.RemoteIpEndPoint1);
                
                get_len = 0;
                try { get_len = rmt.rwcSock1.Receive(read_data); } catch (System.Exception ) { }

                if ((get_len > 1) && (get_len <= max_val))
                {
                    // Each chunk lands right after the previous one, so idx is the running total
                    // of payload bytes.
                    try { System.Buffer.BlockCopy(read_data, 1, img_data, idx, get_len - 1); }
                    catch { return -1; }
                }
                
                tgt_size = read_data[0];
                j++;
                idx += (get_len - 1);
            }

            // Fewer than 100 bytes in total counts as no image, so show_screen leaves the picture
            // as it was.
            if (idx < 100) return -1;
            return 0;
        }

        /// <summary>
        /// Shows a fresh capture in myPB. Returns -1 when the connect button still reads "CONNECT",
        /// when the capture throws, or when the bytes cannot be decoded as an image. A capture that
        /// returns -1 leaves the picture unchanged, and this method still returns 0.
        /// </summary>
        int show_screen(PictureBox myPB) {
            
            if (BT_CONNECT_1.Text.Equals("CONNECT")) return -1;
            int ret = 0;
            try{
                ret = screen_capture_mem_dotnet();
            } catch { return -1; }

            if (ret == 0){
                try
                {
                    // The MemoryStream is left open because Image.FromStream needs its stream for
                    // as long as the image is used.
                    MemoryStream ms = new MemoryStream(img_data);
                    myPB.Image = Image.FromStream(ms);
                }
                catch { return -1; }
            }

            return 0;
        }

        private void timer_mon_Tick(object sender, EventArgs e)
        {
            // The remote screen is polled on a tick only while the data tab is shown and CK_RMON
            // is checked.
            if ( (TAB_MAIN.SelectedTab == TABP_DATA) && (CK_RMON.Checked) )
            {
                show_screen(PB_SCREEN);
                dbg_msg(("rmon\n"));
            }
        }

        private void LST_XFER_FILES_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click reloads the PC file list from the folder in TB_CUR_PATH.
            update_pc_cnts_list(LST_XFER_FILES, TB_CUR_PATH.Text, LB_NUM_XFER_FILES);
        }

        private void BT_SIZE_ORG_Click(object sender, EventArgs e)
        {
            // Restores the window to a fixed 1366 x 768 size.
            Size = new Size(1366, 768);
        }

        /// <summary>
        /// Looks up target_name in GRID_RWC_FLIST_BACKUP, whose columns are name (0), size in bytes
        /// (1) and date (2), and builds "size MB\tdate\tname". Example: 5242880 bytes becomes "
        /// 5.000 MB \t" followed by the date and name, with the size right-aligned to 8 characters
        /// by {0,8}. Returns "" when nothing matches, when a cell is null, or when the size does
        /// not parse.
        /// </summary>
        string get_fsize_from_rwc_file_bk(string target_name)
        {
            string bkstr;
            int name_idx = 0, size_idx = 1, date_idx = 2;
            string temp_str;
            bkstr = "";
            long l_val;

            try
            {
                for (int i = 0; i < GRID_RWC_FLIST_BACKUP.Rows.Count; i++)
                {
                    string size_str = GRID_RWC_FLIST_BACKUP.Rows[i].Cells[name_idx].Value.ToString();
                    string date_str = GRID_RWC_FLIST_BACKUP.Rows[i].Cells[date_idx].Value.ToString();
                    // Only a grid entry of exactly target_name matches; "a.ts.bak" is not "a.ts".
                    dbg_msg(size_str + "\n");
                    
                    if (target_name == size_str)
                    {
                        l_val = long.Parse(GRID_RWC_FLIST_BACKUP.Rows[i].Cells[size_idx].Value.ToString());
                        temp_str = (l_val / 1024.0 / 1024.0).ToString("F3");
                        bkstr = string.Format("{0,8}", temp_str) + " MB " + "\t";
                        bkstr = bkstr + date_str + "\t" + size_str;
                        return bkstr;
                    }
                }
            }
            catch { return ""; }
            return bkstr;
        }
        /// <summary>
        /// Runs off the UI thread and sends the selected PC files to the device. With CK_RT
        /// checked, it streams the selected file repeatedly until rmt.g_bDownThreadAlive is cleared
        /// or streaming fails. Otherwise it makes two passes over the selection. The first pass
        /// decides which files to send and which device records to delete. The second pass sends
        /// the files between the DOWNLOAD ON and DOWNLOAD OFF commands. Clearing
        /// rmt.g_bDownThreadAlive elsewhere stops either pass before the next file.
        /// </summary>
        void dl_files_pc_2_rwc_thrd() {
            // What this thread does to the controls runs on the form's thread.
            Invoke((MethodInvoker)delegate {
            TB_CUR_PATH.Enabled = false;

            disable_form();
            });
            // Nothing is transferred when pc_files_dl_dupl_nums equals pc_files_dl_sele_nums and
            // CK_SKIP_DOWN_DIFF_SIZED_FILE is checked. The cleanup after this block runs in both
            // cases.
            if ((pc_files_dl_dupl_nums != pc_files_dl_sele_nums) || !CK_SKIP_DOWN_DIFF_SIZED_FILE.Checked)
            {
                Invoke((MethodInvoker)delegate { LB_RT_TX_FNAME.Text = ""; });
                // Resetting gDlElapsed_time and setting gtimer_dl_elapsed_en starts the
                // elapsed-time count, which is stopped again at the end.
                gDlElapsed_time = 0;
                gtimer_dl_elapsed_en = 1;

                rmt.g_bDownThreadAlive = true;
                gDnIndex = 0;


                if (CK_RT.Checked)
                {
                    Invoke((MethodInvoker)delegate { BT_START_STREAM.Text = "STOP"; });
                    do
                    {
                        // Only the single selected item is streamed, and each pass rebuilds its
                        // full path from TB_CUR_PATH.
                        string f_name = get_fname_from_list(LST_XFER_FILES.SelectedItem.ToString());
                        Invoke((MethodInvoker)delegate { LB_RT_TX_FNAME.Text = f_name; });
                        f_name = TB_CUR_PATH.Text + "\\" + f_name;

                        if (rmt.file_streaming(f_name) != 0)
                        {
                            rmt.g_bDownThreadAlive = false;
                            break;
                        }
                        Invoke((MethodInvoker)delegate { PROG_BAR.Value = 0; });
                    } while (rmt.g_bDownThreadAlive);
                }
                else
                {
                    gCurCntsFile = 0;
                    show_win(this.PN_DIAGNOSE);
                    int i = 0;
                    rmt.g_bDownThreadAlive = true;
                    Invoke((MethodInvoker)delegate { PROG_BAR.Value = 0; });
                    rmt.fxDnProg = 0;

                    // b_ow and down_en hold one flag per selected index. b_ow 1 means the second
                    // pass skips the file. down_en 1 means an older device copy is deleted, by its
                    // record date, before sending.
                    int[] b_ow = new int[1000];
                    int[] down_en = new int[1000];
                    int del_idx = 0;
                    bool b_stopped = false;

                    string del_str = "";
                    string pure_name = "", l_path;

                    string f_size_str = "";
                    string rec_str = "";

                    for (i = 0; i < LST_XFER_FILES.SelectedItems.Count; i++)
                    {
                        if (!rmt.g_bDownThreadAlive)
                        {
                            b_stopped = true;
                            break;
                        }

                        // Invoke blocks until the delegate has run, so pure_name and f_size_str
                        // are set before the code below reads them, and i still holds this pass's
                        // index.
                        Invoke((MethodInvoker)delegate {
                        LB_RT_TX_FNAME.Text = "(" + (i + 1).ToString() + "/" + LST_XFER_FILES.SelectedItems.Count.ToString() + ")" + get_fname_from_list(LST_XFER_FILES.SelectedItems[i].ToString());

                        pure_name = get_fname_from_list(LST_XFER_FILES.SelectedItems[i].ToString());
                        f_size_str = get_fsize_from_list(LST_XFER_FILES.SelectedItems[i].ToString());

                        LB_RT_TX_FNAME.Text = pure_name;
                        });

                        l_path = TB_CUR_PATH.Text + "\\" + pure_name;

                        // d_list[0] is the device's size text, such as "5.000 MB", and d_list[1]
                        // is its date. With no record the lookup returns "", d_list has one
                        // element, and size_str stays empty.
                        string[] d_list = System.Text.RegularExpressions.Regex.Split(get_fsize_from_rwc_file_bk(pure_name), "\t");
                        string size_str = "", rec_date = "";

                        if (CK_OW_FILES.Checked)
                            b_ow[i] = 0;

                        if (d_list.Length > 1)
                        {
                            size_str = d_list[0].Trim();
                            rec_date = d_list[1].Replace("\n", "").Replace("\t", "").Trim();
                        }

                        // For a file the device already has, overwrite mode sends it and deletes
                        // the old record. Otherwise a same-size file is skipped. A different-size
                        // file is skipped when CK_SKIP_DOWN_DIFF_SIZED_FILE is checked, sent with
                        // deletion when CK_FTP_DOWN_WITH_DIFF_SIZE is checked, and skipped when
                        // neither is checked.
                        if (size_str.Length > 0)
                        {
                            // Sizes are compared as text, so the PC list item's first field must
                            // be formatted like the grid's "x.xxx MB". For example, 5.0001 MB and
                            // 5.0004 MB both read "5.000 MB" and count as equal.
                            if (f_size_str.Trim().Equals(size_str.Trim()))
                            {
                                if (CK_OW_FILES.Checked)
                                {
                                    b_ow[i] = 0;
                                    down_en[i] = 1;
                                }
                                else{
                                    b_ow[i] = 1;//skip to download same data
                                    down_en[i] = 0;
                                }
                            }
                            else
                            {
                                if (CK_OW_FILES.Checked) {
                                    b_ow[i] = 0;
                                    down_en[i] = 1;
                                }
                                else if(CK_SKIP_DOWN_DIFF_SIZED_FILE.Checked)
                                {
                                    b_ow[i] = 1;
                                    down_en[i] = 0;
                                }
                                else if(CK_FTP_DOWN_WITH_DIFF_SIZE.Checked)
                                {
                                    b_ow[i] = 0;
                                    down_en[i] = 1;
                                }
                                else
                                {
                                    b_ow[i] = 1;
                                    down_en[i] = 0;
                                }
                            }
                        }
                        else
                        {
                            //Radio file has no record, so go to download mode
                            b_ow[i] = 0;
                            // A file without a record has b_ow 0, so the second pass still sends
                            // it. Its down_en of 0 keeps it out of the delete list, since there is
                            // no date to delete.
                            down_en[i] = 0;
                        }
                        if (down_en[i] == 1)
                        {
                            // Each file to be replaced adds its record date to del_str, and
                            // del_idx counts them. Example: two replaced files give
                            // "CONF:SETUP:FILE:DELETE 2 d1 d2".
                            del_idx++;
                            del_str = del_str + " " + rec_date;
                            rec_str = rec_str + pure_name + "\n";
                        }

                    }

                    // A stop during the first pass sends no delete or download command.
                    if (!b_stopped)
                    {
                        string exec_cmd_str = "CONF:SETUP:FILE:DELETE " + del_idx.ToString() + del_str + "\n";

                        if (del_idx > 0)
                        {
                            // After the delete, the device file list is reloaded so it no longer
                            // shows the removed records.
                            query_remote_cmd(rmt.rwcSock1, exec_cmd_str);
                            run_rwc_flist_thr();
                        }

                        // Every send in the second pass happens between this DOWNLOAD ON and the
                        // DOWNLOAD OFF below.
                        query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:FILE:DOWNLOAD ON\n");

                        for (i = 0; i < LST_XFER_FILES.SelectedItems.Count; i++)
                        {
                            if (!rmt.g_bDownThreadAlive)
                            {
                                b_stopped = true;
                                break;
                            }

                            if( b_ow[i] != 1)
                            {

                                pure_name = get_fname_from_list(LST_XFER_FILES.SelectedItems[i].ToString());
                                Invoke((MethodInvoker)delegate { LB_RT_TX_FNAME.Text = pure_name + "  " + get_fsize_from_list(LST_XFER_FILES.SelectedItems[i].ToString()); });

                                l_path = TB_CUR_PATH.Text + "\\" + pure_name;
                                // gCurCntsFile is the 1-based position in the selection and is
                                // read by timer_prog_Tick for the overall bar. Skipped files do
                                // not set it.
                                gCurCntsFile = i + 1;
                                Invoke((MethodInvoker)delegate { LB_CNTS_FILES_NUM.Text = gCurCntsFile.ToString() + "/" + LST_XFER_FILES.SelectedItems.Count.ToString(); });
                                try
                                {
                                    if (b_ow[i] == 0)
                                    {
                                        dbg_msg(l_path + "\n");
                                        // A nonzero result only shows a message box, and the loop
                                        // moves on to the next file. A successful send adds the
                                        // item to LST_RWC_FLIST and scrolls that list to its end.
                                        if (rmt.file_downloading(l_path) != 0)
                                        {
                                            MessageBox.Show("Some problem happended");
                                        }
                                        else{
                                            Invoke((MethodInvoker)delegate {
                                            LST_RWC_FLIST.Items.Add(LST_XFER_FILES.SelectedItems[i].ToString());
                                            LST_RWC_FLIST.TopIndex = LST_RWC_FLIST.Items.Count - 1;
                                            });
                                        }
                                    }
                                }
                                catch (Exception er_v) { MessageBox.Show(er_v.ToString()); }
                            }

                            
                        }
                        // When the run is stopped part-way, DOWNLOAD OFF is not sent.
                        if (!b_stopped)
                            query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:FILE:DOWNLOAD OFF");
                    }
                }
             }
            // Cleanup runs whether or not anything was sent. The device list is reloaded, the form
            // is enabled, and the alive flag is cleared, which makes timer_prog_Tick stop
            // updating.
            run_rwc_flist_thr();
            enable_form();

            rmt.g_bDownThreadAlive = false;

            if (!CK_RT.Checked)
            {
                hide_win(this.PN_DIAGNOSE);
            }

            Invoke((MethodInvoker)delegate {
            CK_RT_PLAY.Enabled = true;
            BT_START_STREAM.Text = "START";
            });

            gDlElapsed_time = 0;
            gtimer_dl_elapsed_en = 0;
        
            System.Threading.Thread.Sleep(100);
        }
        /// <summary>
        /// Returns the last tab-separated field of a list item. Regex.Split returns the whole
        /// string when there is no tab, so "a.ts" gives "a.ts", and "  5.000 MB
        /// \t&lt;date&gt;\ta.ts" also gives "a.ts". "" comes back only when an exception is thrown.
        /// </summary>
        string get_fname_from_list(string fname)
        {
            try
            {
                string[] c_name = System.Text.RegularExpressions.Regex.Split(fname, "\t");
                if (c_name.Length > 0)
                {
                    return c_name[c_name.Length - 1];
                }
                return "";
            }
            catch { return ""; }
        }
        /// <summary>
        /// Returns the first tab-separated field, the size text, untrimmed; the caller trims it
        /// before comparing. With no tab, the whole item comes back.
        /// </summary>
        string get_fsize_from_list(string fname)
        {
            try
            {
                string[] c_name = System.Text.RegularExpressions.Regex.Split(fname, "\t");
                if (c_name.Length > 0)
                {
                    return c_name[0];
                }
                return "";
            }
            catch { return ""; }
        }
        /// <summary>
        /// Refreshes progress only while the sending thread's alive flag is set. rmt.fxDnProg, the
        /// current file's percentage, is copied to the bar only within 0 to 100. The overall bar is
        /// gCurCntsFile over the selection count, capped at 100. Example: file 3 of 4 gives 300 / 4
        /// = 75.
        /// </summary>
        private void timer_prog_Tick(object sender, EventArgs e)
        {
            if (rmt.g_bDownThreadAlive == false) return;


            if ((rmt.fxDnProg <= 100)&&(rmt.fxDnProg>=0))
                PROG_BAR.Value = (int)rmt.fxDnProg;

            LB_CNTS_PERCENT_TEXT.Text = rmt.fxDnProg.ToString("F1") + "%";
            LB_STRM_PERCENT_TEXT.Text = rmt.fxDnProg.ToString("F1") + "%";
            PROG_CNTS_FILE_TOTAL.Value = gCurCntsFile * 100 / LST_XFER_FILES.SelectedItems.Count < 100 ? gCurCntsFile * 100 / LST_XFER_FILES.SelectedItems.Count : 100;

            if (rmt.g_bDownThreadAlive)
            {
                LB_CNTS_PERCENT_TEXT.Text = rmt.fxDnProg.ToString("F1") + "%";
                if ((rmt.fxDnProg <= 100) && (rmt.fxDnProg >= 0))
                    PROG_BAR.Value = (int)rmt.fxDnProg;
                // rmt.gfs and rmt.gflength are shown in MB by dividing by 1048576. Example:
                // 3145728 of 10485760 bytes reads "3.00MB (/10.00MB)".
                RTB_SCREEN.Text = "      *Proceeded Size = " + (rmt.gfs / 1048576.0).ToString("F2") + "MB (/" + (rmt.gflength / 1048576.0).ToString("F2") + "MB)";
            }

        }

        /// <summary>
        /// Each edit of the path tries to create that folder; Directory.CreateDirectory does
        /// nothing when the folder already exists. The file list is reloaded only if that call
        /// succeeded, so a path it rejects leaves the list as it was.
        /// </summary>
        private void TB_CUR_PATH_TextChanged(object sender, EventArgs e)
        {
            int ret_val = 0;
            try { System.IO.Directory.CreateDirectory(TB_CUR_PATH.Text); ret_val = 1; }
            catch (System.Exception) { ret_val = 0; }

            if (ret_val == 1)
            {
                try { update_pc_cnts_list(LST_XFER_FILES, TB_CUR_PATH.Text, LB_NUM_XFER_FILES); } catch (System.Exception) { }
            }

        }

        void set_err_color()
        {
            // Each length label turns red while tx_rt_1 reports a length error for its part,
            // headline or body, and black otherwise.
            LB_HEADLINE_LENG.ForeColor = (tx_rt_1.hl_leng_err) ? Color.Red : Color.Black;
            LB_CUR_TEXT_LENG.ForeColor = (tx_rt_1.bd_leng_err) ? Color.Red : Color.Black;
        }


        /// <summary>
        /// Re-encodes the text through tx_rt_1, then shows both hex strings and their byte counts.
        /// A count is the hex length without spaces, halved: "41 42 43" becomes "414243", 6 digits,
        /// so 3 bytes. The body count is kept in gLabelTextAvail.
        /// </summary>
        void do_radio_text_proc(int type)
        {
            tx_rt_1.update_label_hex(type, CB_TEXT_TYPE.Text, CK_UTIL_HEX_SPACE.Checked, RTB_HEADLINE, RTB_LABEL);

            RTB_TEXT_HEX.Text = tx_rt_1.RT_TEXT_HEX;
            RTB_HEADLINE_HEX.Text = tx_rt_1.RT_HEAD_HEX;

            int cur_head_leng = RTB_HEADLINE_HEX.Text.Replace(" ", "").Length / 2, cur_leng = RTB_TEXT_HEX.Text.Replace(" ", "").Length / 2;

            LB_HEADLINE_LENG.Text = cur_head_leng.ToString();
            LB_CUR_TEXT_LENG.Text = cur_leng.ToString();
            
            gLabelTextAvail = cur_leng;

            set_err_color();
        }

        /// <summary>
        /// Can be called from the sending thread: off the UI thread it re-invokes itself through
        /// Invoke and waits. Text is appended only when CK_SHOW_DEBUG is checked.
        /// </summary>
        void dbg_msg(string msg)
        {
            if (InvokeRequired) { Invoke(new Action<string>(dbg_msg), msg); return; }
            if (CK_SHOW_DEBUG.Checked)
            {
                RTB_DEBUG.AppendText(msg);
                RTB_DEBUG.ScrollToCaret();
            }
        }
        /// <summary>
        /// Cuts the body and headline back to tx_rt_1's valid lengths. A part is cut only when it
        /// is flagged with a length error and is longer than its limit. On any exception the
        /// current lengths and limits are logged instead.
        /// </summary>
        void trim_head_body_text_leng()
        {
            int b_idx = tx_rt_1.valid_bd_leng;
            int h_idx = tx_rt_1.valid_hd_leng;

            try
            {
                if (tx_rt_1.bd_leng_err && (b_idx < RTB_LABEL.Text.Length))
                    RTB_LABEL.Text = RTB_LABEL.Text.Substring(0, b_idx);

                if (tx_rt_1.hl_leng_err && (h_idx < RTB_HEADLINE.Text.Length))
                    RTB_HEADLINE.Text = RTB_HEADLINE.Text.Substring(0, h_idx);

            }
            catch { dbg_msg("err\n" + RTB_LABEL.Text.Length.ToString() + "(" + b_idx.ToString() + ")" + RTB_HEADLINE.Text.Length.ToString() + "(" + h_idx.ToString() + ")" + "\n"); }

        }
        /// <summary>
        /// Ignored while gLoadingRtData_rds1_flag is 1, so loading stored text neither marks the
        /// form modified nor re-encodes it. Otherwise the handler marks a change, re-encodes the
        /// body and shows its valid length.
        /// </summary>
        private void RTB_LABEL_TextChanged(object sender, EventArgs e)
        {
            if (gLoadingRtData_rds1_flag == 1) return;
            gModified_flag = 1;
            do_radio_text_proc(TEXT_BODY);
            dbg_msg(tx_rt_1.Label_BD_Length.ToString() + "\n");
            LB_CUR_TEXT_RTB_LENG.Text = tx_rt_1.valid_bd_leng.ToString();
        }
        /// <summary>
        /// Works like the body handler but re-encodes the headline. It also sets gModified_flag
        /// back to 0 before returning.
        /// </summary>
        private void RTB_HEADLINE_TextChanged(object sender, EventArgs e)
        {
            if (gLoadingRtData_rds1_flag == 1) return;
            gModified_flag = 1;
            do_radio_text_proc(TEXT_HEADER);
            LB_CUR_HEAD_RTB_LENG.Text = tx_rt_1.valid_hd_leng.ToString();
            gModified_flag = 0;
        }

        void set_drm_cond()
        {
            if (BT_CONNECT_1.Text.Equals("CONNECT")) return;
        }

        void set_rds_cond()
        {
            if (BT_CONNECT_1.Text.Equals("CONNECT")) return;
        }
        /// <summary>
        /// For each DAB label kind that CB_LABELS_ATO_PROT contains, sends the text type from
        /// CB_TEXT_TYPE: as ENCODING_FLAG when CK_DAB_LABEL_EXT is checked, else as CHAR_SET. The
        /// ensemble command takes no index; the others carry idx. Nothing is sent while the button
        /// reads exactly "CONNECT".
        /// </summary>
        void set_dab_cond(int idx)
        {
            if(!BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                if (CB_LABELS_ATO_PROT.Text.Contains("ENSEMBLE"))
                {
                    if(CK_DAB_LABEL_EXT.Checked)
                        query_remote_cmd(rmt.rwcSock1, "CONF:DAB:ENSEMBLE:ENCODING_FLAG " + CB_TEXT_TYPE.Text + "\n");
                    else
                        query_remote_cmd(rmt.rwcSock1, "CONF:DAB:ENSEMBLE:CHAR_SET " + CB_TEXT_TYPE.Text + "\n");
                }
                if (CB_LABELS_ATO_PROT.Text.Contains("SERVICE"))
                {
                    if (CK_DAB_LABEL_EXT.Checked)
                        query_remote_cmd(rmt.rwcSock1, "CONF:DAB:SERVICE:ENCODING_FLAG " + idx.ToString() + " "+ CB_TEXT_TYPE.Text + "\n");
                    else
                        query_remote_cmd(rmt.rwcSock1, "CONF:DAB:SERVICE:CHAR_SET " + idx.ToString() + " " + CB_TEXT_TYPE.Text + "\n");
                }
                if (CB_LABELS_ATO_PROT.Text.Contains("COMPONENT"))
                {
                    if (CK_DAB_LABEL_EXT.Checked)
                        query_remote_cmd(rmt.rwcSock1, "CONF:DAB:COMPONENT:ENCODING_FLAG " + idx.ToString() + " "+ CB_TEXT_TYPE.Text + "\n");
                    else
                        query_remote_cmd(rmt.rwcSock1, "CONF:DAB:COMPONENT:CHAR_SET " + idx.ToString() + " " + CB_TEXT_TYPE.Text + "\n");
                }
                // "DLS/DLS+" matches here. The label type is set first, followed by a 200 ms pause
                // before DLS_SET, and another 200 ms pause ends the call.
                if (CB_LABELS_ATO_PROT.Text.Contains("DLS"))
                {
                    if (CK_DAB_LABEL_EXT.Checked)
                        query_remote_cmd(rmt.rwcSock1, "CONF:DAB:COMPONENT:LABEL_TYPE EXTENDED\n");
                    else
                        query_remote_cmd(rmt.rwcSock1, "CONF:DAB:COMPONENT:LABEL_TYPE NORMAL\n");
                    System.Threading.Thread.Sleep(200);
                    query_remote_cmd(rmt.rwcSock1, "CONF:DAB:COMPONENT:DLS_SET "+idx.ToString() + " "+ CB_TEXT_TYPE.Text + "\n");
                }
                System.Threading.Thread.Sleep(200);
            }
        }
        /// <summary>
        /// Pushes the current body and headline onto the front of the history arrays, shifting each
        /// entry down one slot, so the entry at NUM_HISTORY - 1 is dropped. Example with
        /// NUM_HISTORY 3: [A, B, C] becomes [new, A, B].
        /// </summary>
        void insert_rt_to_history()
        {
            for (int i = NUM_HISTORY - 1; i > 0; i--)
            {
                TE_HISTORY_BODY[i] = TE_HISTORY_BODY[i - 1];
                TE_HISTORY_HEADER[i] = TE_HISTORY_HEADER[i - 1];
            }
            TE_HISTORY_BODY[0] = RTB_LABEL.Text;
            TE_HISTORY_HEADER[0] = RTB_HEADLINE.Text;
        }
        /// <summary>
        /// Sends the edited label to the device. It saves history, strips CR and LF, trims to the
        /// valid lengths, and stops if the body is then empty. If the headline is empty, headline
        /// mode is turned off. If the headline has text and its panel is shown, headline mode is
        /// turned on and the headline hex is sent. The body command is chosen by protocol and label
        /// kind, with a later matching test overwriting bufs, and is sent with RTB_TEXT_HEX. The
        /// button stays SkyBlue until a body is sent while connected.
        /// </summary>
        private void BT_SET_LABEL_Click(object sender, EventArgs e)
        {
            insert_rt_to_history();

            string bufs = "";

            BT_SET_LABEL.BackColor = Color.SkyBlue;
            
            RTB_LABEL.Text = RTB_LABEL.Text.Replace("\n", "");
            RTB_LABEL.Text = RTB_LABEL.Text.Replace("\r", "");

            RTB_HEADLINE.Text = RTB_HEADLINE.Text.Replace("\n", "");
            RTB_HEADLINE.Text = RTB_HEADLINE.Text.Replace("\r", "");
            
            // te_history_idx wraps to 0 after NUM_HISTORY - 1; with 10 entries, 9 becomes 0.
            te_history_idx = (te_history_idx + 1) % NUM_HISTORY;

            // Trimming comes before the empty check, so a body cut to zero length sends nothing.
            trim_head_body_text_leng();
            if (RTB_LABEL.Text.Length == 0)
            {
                BT_SET_LABEL.BackColor = Color.White;
                return;
            }

            // Headline mode is switched off only for DAB DLS, DRM TEXT and the two RDS radio text
            // kinds.
            if (RTB_HEADLINE.Text.Length == 0)
            {
                if (CB_PROTOCOL.Text.Contains("DAB") && CB_LABELS_ATO_PROT.Text.Contains("DLS"))
                {
                    query_remote_cmd(rmt.rwcSock1, "CONF:DAB:COMPONENT:HEADLINE_MODE " + NUM_COMP_IDX.Value.ToString() + " OFF\n");
                }
                if (CB_PROTOCOL.Text.Contains("DRM") && CB_LABELS_ATO_PROT.Text.Contains("TEXT"))
                {
                    query_remote_cmd(rmt.rwcSock1, "CONF:DRM:STREAM:HEADLINE_MODE " + NUM_COMP_IDX.Value.ToString() + " OFF\n");
                }

                if (CB_PROTOCOL.Text.Contains("RDS") && CB_LABELS_ATO_PROT.Text.Contains("RT/RT+"))
                {
                    query_remote_cmd(rmt.rwcSock1, "CONF:ANALOG:RDS:HEADLINE_MODE " + NUM_COMP_IDX.Value.ToString() + " OFF\n");
                }
                if (CB_PROTOCOL.Text.Contains("RDS") && CB_LABELS_ATO_PROT.Text.Contains("eRT/eRT+"))
                {
                    query_remote_cmd(rmt.rwcSock1, "CONF:ANALOG:RDS:HEADLINE_MODE " + NUM_COMP_IDX.Value.ToString() + " OFF\n");
                }
            }
            else if (PN_LABEL_HEADLINE.Visible && (RTB_HEADLINE.Text.Length > 0))
            {
                if (CB_PROTOCOL.Text.Contains("DAB") && CB_LABELS_ATO_PROT.Text.Contains("DLS"))
                {
                    query_remote_cmd(rmt.rwcSock1, "CONF:DAB:COMPONENT:HEADLINE_MODE " + NUM_COMP_IDX.Value.ToString() + " ON\n");
                    set_dab_cond((int)NUM_COMP_IDX.Value);
                    bufs = "CONF:DAB:COMPONENT:DLS_HEADLINE_HEX " + NUM_COMP_IDX.Value.ToString();
                }
                if (CB_PROTOCOL.Text.Contains("DRM") && CB_LABELS_ATO_PROT.Text.Contains("TEXT"))
                {
                    query_remote_cmd(rmt.rwcSock1, "CONF:DRM:STREAM:HEADLINE_MODE " + NUM_COMP_IDX.Value.ToString() + " ON\n");
                    set_drm_cond();
                    bufs = "CONF:DRM:STREAM:HEADLINE_HEX " + NUM_COMP_IDX.Value.ToString();
                }
                
                if (CB_PROTOCOL.Text.Contains("RDS") && CB_LABELS_ATO_PROT.Text.Contains("RT/RT+"))
                {
                    query_remote_cmd(rmt.rwcSock1, "CONF:ANALOG:RDS:HEADLINE_MODE " + NUM_COMP_IDX.Value.ToString() + " ON\n");
                    set_rds_cond();
                    bufs = "CONF:ANALOG:RDS:RADIO_TEXT_HEADLINE_HEX " + NUM_COMP_IDX.Value.ToString();
                }

                if (CB_PROTOCOL.Text.Contains("RDS") && CB_LABELS_ATO_PROT.Text.Contains("eRT/eRT+"))
                {
                    query_remote_cmd(rmt.rwcSock1, "CONF:ANALOG:RDS:HEADLINE_MODE " + NUM_COMP_IDX.Value.ToString() + " ON\n");
                    set_rds_cond();
                    bufs = "CONF:ANALOG:RDS:RADIO_TEXT_HEADLINE_HEX " + NUM_COMP_IDX.Value.ToString();
                }

            }
            // When the headline is empty or hidden, bufs is still "" here and no headline is sent.
            if (BT_CONNECT_1.Text.Contains("CONNECTED") && bufs.Length > 0){
                //DAB/DRM/RDS have same string
                query_remote_cmd(rmt.rwcSock1, bufs + " " + RTB_HEADLINE_HEX.Text.Replace(" ", "") + "\n");
            }

            // bufs is cleared so the headline command is not reused for the body.
            bufs = "";

            if (CB_PROTOCOL.Text.Contains("DAB"))
            {

                if (CB_LABELS_ATO_PROT.Text.Contains("ENSEMBLE"))
                {
                    if(CK_DAB_LABEL_EXT.Checked)
                        bufs = "CONF:DAB:ENSEMBLE:E_LABEL_HEX ";
                    else
                        bufs = "CONF:DAB:ENSEMBLE:LABEL_HEX ";
                    set_dab_cond((int)NUM_COMP_IDX.Value);
                }
                if (CB_LABELS_ATO_PROT.Text.Contains("SERVICE"))
                {
                    if (CK_DAB_LABEL_EXT.Checked)
                        bufs = "CONF:DAB:SERVICE:E_LABEL_HEX " + NUM_COMP_IDX.Value.ToString();
                    else
                        bufs = "CONF:DAB:SERVICE:LABEL_HEX " + NUM_COMP_IDX.Value.ToString();
                    set_dab_cond((int)NUM_COMP_IDX.Value);
                }
                if (CB_LABELS_ATO_PROT.Text.Contains("COMPONENT"))
                {
                    if (CK_DAB_LABEL_EXT.Checked)
                        bufs = "CONF:DAB:COMPONENT:E_LABEL_HEX " + NUM_COMP_IDX.Value.ToString();
                    else
                        bufs = "CONF:DAB:COMPONENT:LABEL_HEX " + NUM_COMP_IDX.Value.ToString();
                    set_dab_cond((int)NUM_COMP_IDX.Value);
                }
                // "DL" also matches "DLS/DLS+", so for DLS this overwrites any earlier choice and
                // DLS_HEX is sent.
                if (CB_LABELS_ATO_PROT.Text.Contains("DL"))
                {
                    bufs = "CONF:DAB:COMPONENT:DLS_HEX " + NUM_COMP_IDX.Value.ToString();
                    set_dab_cond((int)NUM_COMP_IDX.Value);
                }
            }

            if (CB_PROTOCOL.Text.Contains("DRM"))
            {
                if (CB_LABELS_ATO_PROT.Text.Contains("SERVICE"))
                {
                    bufs = "CONF:DRM:SERVICE:LABEL_HEX " + NUM_COMP_IDX.Value.ToString();
                    set_dab_cond((int)NUM_COMP_IDX.Value);
                }
                if(CB_LABELS_ATO_PROT.Text.Contains("TEXT"))
                {
                    bufs = "CONF:DRM:STREAM:TEXT_HEX " + NUM_COMP_IDX.Value.ToString();
                    set_dab_cond((int)NUM_COMP_IDX.Value);
                }
            
            }
            
            if (CB_PROTOCOL.Text.Contains("RDS")){
                if (CB_PROTOCOL.Text.Contains("RDS")  && CB_LABELS_ATO_PROT.Text.Contains("PS_NAME")){
                    bufs = "CONF:ANALOG:RDS:PS_NAME_HEX " + NUM_COMP_IDX.Value.ToString();
                    set_dab_cond((int)NUM_COMP_IDX.Value);
                }
                if(CB_LABELS_ATO_PROT.Text.Contains("RT/RT+"))
                {
                    bufs = "CONF:ANALOG:RDS:RADIO_TEXT_HEX " + NUM_COMP_IDX.Value.ToString();
                    set_rds_cond();
                }
                // The eRT kind sets the encoding flag from CB_TEXT_TYPE, then uses the same
                // RADIO_TEXT_HEX command as RT. "RT/RT+" does not appear inside "eRT/eRT+", so
                // only one of these two tests matches.
                if (CB_LABELS_ATO_PROT.Text.Contains("eRT/eRT+"))
                {
                    query_remote_cmd(rmt.rwcSock1, "CONF:ANALOG:RDS:ENCODING_FLAG " + NUM_COMP_IDX.Value.ToString() + " " + CB_TEXT_TYPE.Text);
                    bufs = "CONF:ANALOG:RDS:RADIO_TEXT_HEX " + NUM_COMP_IDX.Value.ToString();
                    set_rds_cond();
                }
            }

            // "CONNECTED" is matched with Contains, while the disconnected state is the exact text
            // "CONNECT", so nothing is sent while disconnected.
            if (BT_CONNECT_1.Text.Contains("CONNECTED"))
            {
                query_remote_cmd(rmt.rwcSock1, bufs + " " + RTB_TEXT_HEX.Text.Replace(" ", "") + "\n");
                BT_SET_LABEL.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Refreshes modes, character types and the maximum length for the new label kind, then
        /// lays out the editor. The headline panel is shown only for the exact pairs RDS RT/RT+,
        /// RDS eRT/eRT+, DAB DLS/DLS+ and DRM TEXT, with the text panel placed 3 px below it.
        /// Otherwise the text panel moves to the top, and the text hex box takes the hidden
        /// headline hex box's place.
        /// </summary>
        private void CB_LABELS_ATO_PROT_SelectedIndexChanged(object sender, EventArgs e)
        {

            refresh_vis_ato_ext_mode();
            refresh_list_ato_char_type();
            set_max_text_length();
            if ((CB_PROTOCOL.Text.Equals("RDS") && CB_LABELS_ATO_PROT.Text.Equals("RT/RT+"))
                || (CB_PROTOCOL.Text.Equals("RDS") && CB_LABELS_ATO_PROT.Text.Equals("eRT/eRT+"))
                || (CB_PROTOCOL.Text.Equals("DAB") && CB_LABELS_ATO_PROT.Text.Equals("DLS/DLS+"))
                || (CB_PROTOCOL.Text.Equals("DRM") && CB_LABELS_ATO_PROT.Text.Equals("TEXT")))
            {
                PN_LABEL_HEADLINE.Visible = true;
                PN_LABEL_HEADLINE.Location = new Point(2, 0);
                PN_LABEL_TEXT.Location = new Point(2, PN_LABEL_HEADLINE.Location.Y + PN_LABEL_HEADLINE.Size.Height + 3);
                PN_UTIL_HEX.Location = new Point(2, PN_UTIL_TEXT_LABEL.Location.Y + PN_UTIL_TEXT_LABEL.Size.Height + 3);

                RTB_HEADLINE_HEX.Visible = true;
                RTB_TEXT_HEX.Location = new Point(RTB_TEXT_HEX.Location.X, RTB_HEADLINE_HEX.Location.Y + RTB_HEADLINE_HEX.Size.Height + 3);
            
            }
            else
            {
                PN_LABEL_HEADLINE.Visible = false;
                PN_LABEL_TEXT.Location = new Point(2, 0);
                PN_UTIL_HEX.Location = new Point(2, PN_UTIL_TEXT_LABEL.Location.Y + PN_UTIL_TEXT_LABEL.Size.Height + 3);
                RTB_HEADLINE_HEX.Visible = false;
                RTB_TEXT_HEX.Location = new Point(RTB_HEADLINE_HEX.Location.X, RTB_HEADLINE_HEX.Location.Y);
            }
        }
        /// <summary>
        /// Acts only when RBT_DAB is checked: selects protocol index 0 and resets the editor to the
        /// body-only layout with no headline panel.
        /// </summary>
        void update_text_type_list_as_dab()
        {
            if (this.RBT_DAB.Checked)
            {
                CB_PROTOCOL.SelectedIndex = 0;

                PN_LABEL_HEADLINE.Visible = false;
                PN_LABEL_TEXT.Location = new Point(2, 0);
                PN_UTIL_HEX.Location = new Point(2, PN_UTIL_TEXT_LABEL.Location.Y + PN_UTIL_TEXT_LABEL.Size.Height + 3);
                RTB_HEADLINE_HEX.Visible = false;
                RTB_TEXT_HEX.Location = new Point(RTB_HEADLINE_HEX.Location.X, RTB_HEADLINE_HEX.Location.Y);
            }
        }
        /// <summary>
        /// Does the same as the DAB version, with protocol index 1, when RBT_DRM is checked.
        /// </summary>
        void update_text_type_list_as_drm()
        {
            if (this.RBT_DRM.Checked)
            {
                CB_PROTOCOL.SelectedIndex = 1;

                PN_LABEL_HEADLINE.Visible = false;
                PN_LABEL_TEXT.Location = new Point(2, 0);
                PN_UTIL_HEX.Location = new Point(2, PN_UTIL_TEXT_LABEL.Location.Y + PN_UTIL_TEXT_LABEL.Size.Height + 3);
                RTB_HEADLINE_HEX.Visible = false;
                RTB_TEXT_HEX.Location = new Point(RTB_HEADLINE_HEX.Location.X, RTB_HEADLINE_HEX.Location.Y);
            }
        }
        /// <summary>
        /// Does the same layout reset with protocol index 2 when RBT_RDS is checked, and also shows
        /// PN_SVC_IDX.
        /// </summary>
        void update_text_type_list_as_rds()
        {
            if (this.RBT_RDS.Checked)
            {
                CB_PROTOCOL.SelectedIndex = 2;

                PN_LABEL_HEADLINE.Visible = false;
                PN_LABEL_TEXT.Location = new Point(2, 0);
                PN_UTIL_HEX.Location = new Point(2, PN_UTIL_TEXT_LABEL.Location.Y + PN_UTIL_TEXT_LABEL.Size.Height + 3);
                RTB_HEADLINE_HEX.Visible = false;
                RTB_TEXT_HEX.Location = new Point(RTB_HEADLINE_HEX.Location.X, RTB_HEADLINE_HEX.Location.Y);
                PN_SVC_IDX.Visible = true;
            }
        }

        /// <summary>
        /// CheckedChanged also fires for the button being cleared, so the tab switch and list
        /// update act only for the button that became checked.
        /// </summary>
        private void RBT_DAB_CheckedChanged(object sender, EventArgs e)
        {
            if (RBT_DAB.Checked) this.TAB_CTRL_TXT_EDIT.SelectedTab = this.TABP_TE_DAB;
            update_text_type_list_as_dab();
        }
        private void RBT_RDS_CheckedChanged(object sender, EventArgs e)
        {
            if (RBT_RDS.Checked) this.TAB_CTRL_TXT_EDIT.SelectedTab = this.TABP_TE_RDS;
            update_text_type_list_as_rds();
        }
    }
}
