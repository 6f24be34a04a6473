/*
 * Part of the main form that drives a remote test device and moves content files for it. Choosing
 * a text-editor tab moves one shared editor panel into that tab and relabels its option buttons
 * for the chosen broadcast standard. The streaming button asks the device for its tester mode and
 * requires an EXTERNAL contents type before it starts the PC-to-device transfer thread; the
 * download buttons start the FTP-to-PC or PC-to-device thread according to gFdownMode. The server
 * file list is fetched over FTP on a worker thread, and each result is put on the form's thread
 * with Invoke. The three file lists share counters and a re-entrancy flag for their selection
 * summaries, a timer shows elapsed download time, and two helpers put the device into DRM or AM
 * with default settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
 

namespace LORDENIA
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region UI_Dialog

        /// <summary>
        /// Adding PN_TEDITOR to a tab's Controls moves it out of its previous parent, so one editor
        /// panel serves all three tabs. For DAB, DRM and RDS the handler also relabels the radio
        /// buttons and selects the matching RBT_* button and protocol entry. For any other tab,
        /// only set_type_text_char_set runs.
        /// </summary>
        private void TAB_CTRL_TXT_EDIT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TAB_CTRL_TXT_EDIT.SelectedTab == TABP_TE_DAB)
            {
                RB_TYPE_TEXT_1.Visible = true;
                RB_TYPE_TEXT_2.Visible = true;
                RB_TYPE_TEXT_3.Visible = true;
                RB_TYPE_TEXT_4.Visible = true;
                // DAB shows four text types and three character sets, DRM shows two and one, and
                // RDS shows three and one. A hidden button keeps the caption it was last given.
                RB_TYPE_TEXT_1.Text = "ENSEMBLE LABEL";
                RB_TYPE_TEXT_2.Text = "SERVICE LABEL";
                RB_TYPE_TEXT_3.Text = "COMPONENT LABEL";
                RB_TYPE_TEXT_4.Text = "DLS/DLS+";
                RB_CHAR_SET_1.Visible = true;
                RB_CHAR_SET_2.Visible = true;
                RB_CHAR_SET_3.Visible = true;
                RB_CHAR_SET_1.Text = "EBU_LATIN";
                RB_CHAR_SET_2.Text = "UCS_2";
                RB_CHAR_SET_3.Text = "UTF_8";
                TABP_TE_DAB.Controls.Add(PN_TEDITOR);
                RBT_DAB.Checked = true;
                // FindString returns -1 when no entry starts with the text, and setting
                // SelectedIndex to -1 leaves the combo box with no selection.
                CB_PROTOCOL.SelectedIndex = CB_PROTOCOL.FindString("DAB");
            }
            else if (TAB_CTRL_TXT_EDIT.SelectedTab == TABP_TE_DRM)
            {
                RB_TYPE_TEXT_1.Visible = true;
                RB_TYPE_TEXT_2.Visible = true;
                RB_TYPE_TEXT_3.Visible = false;
                RB_TYPE_TEXT_4.Visible = false;
                RB_TYPE_TEXT_1.Text = "SERVICE LABEL";
                RB_TYPE_TEXT_2.Text = "TEXT";
                RB_CHAR_SET_1.Visible = true;
                RB_CHAR_SET_2.Visible = false;
                RB_CHAR_SET_3.Visible = false;
                RB_CHAR_SET_1.Text = "UTF_8";
                TABP_TE_DRM.Controls.Add(PN_TEDITOR);
                RBT_DRM.Checked = true;
                CB_PROTOCOL.SelectedIndex = CB_PROTOCOL.FindString("DRM");
            }
            else if (TAB_CTRL_TXT_EDIT.SelectedTab == TABP_TE_RDS)
            {
                RB_TYPE_TEXT_1.Visible = true;
                RB_TYPE_TEXT_2.Visible = true;
                RB_TYPE_TEXT_3.Visible = true;
                RB_TYPE_TEXT_4.Visible = false;
                RB_TYPE_TEXT_1.Text = "PS_NAME";
                RB_TYPE_TEXT_2.Text = "RT/RT+";
                RB_TYPE_TEXT_3.Text = "eRT/eRT+";
                RB_CHAR_SET_1.Visible = true;
                RB_CHAR_SET_2.Visible = false;
                RB_CHAR_SET_3.Visible = false;
                RB_CHAR_SET_1.Text = "RS_CODE";
                TABP_TE_RDS.Controls.Add(PN_TEDITOR);
                RBT_RDS.Checked = true;
                CB_PROTOCOL.SelectedIndex = CB_PROTOCOL.FindString("RDS");
            }
            // Runs for every tab, after the captions and visibility above have been set.
            set_type_text_char_set();
        }
        #endregion

        #region UIWindow_setter
        /// <summary>
        /// The streaming panel and the download-status panel share one area. The one not in use is
        /// parked at (-1000, -1000) as well as hidden, and set_fdown_display does the reverse.
        /// </summary>
        private void set_streaming_display()
        {
            CK_RT.Checked = true;
            PN_STREAMING_START_POS.Location = new System.Drawing.Point(116, 68);
            PN_CNTS_DOWN_STAT.Location = new Point(-1000, -1000);
            LB_FX_TITLE.Text = "STREAMING CONTENTS";

            PRG_REQ_BAR.Visible = true;
            PN_STREAMING_START_POS.Visible = true;

            BT_START_STREAM.Text = "START";
            BT_FWDN_ABORT.Text = "CLOSE";

            PN_CNTS_DOWN_STAT.Visible = false;

            show_win(PN_DIAGNOSE);
        }

        

        

        /// <summary>
        /// Download layout: CK_RT is unchecked, the progress bar and stream-start panel are hidden,
        /// the diagnose window is closed, and the button reads ABORT.
        /// </summary>
        private void set_fdown_display()
        {
            CK_RT.Checked = false;
            PN_CNTS_DOWN_STAT.Location = new Point(75, 81);
            PN_STREAMING_START_POS.Location = new Point(-1000, -1000);

            LB_FX_TITLE.Text = "DOWNLOADING CONTENTS";

            PRG_REQ_BAR.Visible = false;
           
            PN_STREAMING_START_POS.Visible = false;

            BT_FWDN_ABORT.Text = "ABORT";

            PN_CNTS_DOWN_STAT.Visible = true;

            hide_win(PN_DIAGNOSE);

            // Blanks the label so no figure from an earlier run is shown before the new transfer
            // reports.
            LB_FACTORY_FILES_PER.Text = "";

        }
        #endregion

        #region Buttons

        /// <summary>
        /// Prepares a PC-to-device download and only shows the warning panel. The thread starts
        /// when BT_GO_FTP_FDOWN_Click is pressed there. gFdownMode, the alive flag and the panels
        /// are changed before the connection check, so they stay changed even when the check
        /// refuses.
        /// </summary>
        private void BT_DOWN_FILE_TO_RWC_Click(object sender, EventArgs e)
        {
            gFdownMode = 1;
            // This is the same flag the streaming STOP branch clears and BT_START_STREAM_Click
            // sets before it starts its thread.
            rmt.g_bDownThreadAlive = false;
            PN_STREAMING_START_POS.Visible = false;
            PN_CNTS_DOWN_STAT.Visible = true;

            hide_win(PN_DIAGNOSE);

            if (BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                MessageBox.Show("Please, connect a DORRIBEX2010 first");
                return;
            }

            BT_FWDN_ABORT.Text = "ABORT";
            set_fdown_display();

            
            // Mode 1 compares the transfer list with the device list. update_files_info makes the
            // same call when LST_XFER_FILES changes.
            get_duplicated_file_nums_btw_list(LST_XFER_FILES, LST_RWC_FLIST, 1);

            // Both transfer paths reset gDnIndex to 0 before dl_files_pc_2_rwc_thrd starts.
            gDnIndex = 0;
            show_win(PN_FDOWN_WARNING);
        }
        #endregion

        #region DRM MRR (minimum receiver requirements) tree

        private void CK_RMON_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A collapsed panel (caption STR_PLUS_SYM) shrinks to DRM_MRR_SHRINK_SZ high. Otherwise
        /// it takes its full height, which is 105 for 7_8 and 7_9 and 96 for the rest.
        /// </summary>
        private void set_mrr_gbox_size()
        {
            PN_MRR_7_4.Size = BT_MRR_7_4_TREE.Text == STR_PLUS_SYM ? new Size(514, DRM_MRR_SHRINK_SZ) : new Size(514, 96);
            PN_MRR_7_5.Size = BT_MRR_7_5_TREE.Text == STR_PLUS_SYM ? new Size(514, DRM_MRR_SHRINK_SZ) : new Size(514, 96);
            PN_MRR_7_6.Size = BT_MRR_7_6_TREE.Text == STR_PLUS_SYM ? new Size(514, DRM_MRR_SHRINK_SZ) : new Size(514, 96);
            PN_MRR_7_7.Size = BT_MRR_7_7_TREE.Text == STR_PLUS_SYM ? new Size(514, DRM_MRR_SHRINK_SZ) : new Size(514, 96);
            PN_MRR_7_8.Size = BT_MRR_7_8_TREE.Text == STR_PLUS_SYM ? new Size(514, DRM_MRR_SHRINK_SZ) : new Size(514, 105);
            PN_MRR_7_9.Size = BT_MRR_7_9_TREE.Text == STR_PLUS_SYM ? new Size(514, DRM_MRR_SHRINK_SZ) : new Size(514, 105);

            // The sizes must be set first because each panel's Y is the previous panel's Y plus
            // its height. 7_4 keeps its own Y as the anchor. For example, if 7_4 sits at Y 10 and
            // is expanded (96), 7_5 goes to 106. Collapsing 7_4 moves 7_5 and every panel below it
            // up.
            PN_MRR_7_5.Location = new Point(PN_MRR_7_5.Location.X, PN_MRR_7_4.Location.Y + PN_MRR_7_4.Size.Height);
            PN_MRR_7_6.Location = new Point(PN_MRR_7_6.Location.X, PN_MRR_7_5.Location.Y + PN_MRR_7_5.Size.Height);
            PN_MRR_7_7.Location = new Point(PN_MRR_7_7.Location.X, PN_MRR_7_6.Location.Y + PN_MRR_7_6.Size.Height);
            PN_MRR_7_8.Location = new Point(PN_MRR_7_8.Location.X, PN_MRR_7_7.Location.Y + PN_MRR_7_7.Size.Height);
            PN_MRR_7_9.Location = new Point(PN_MRR_7_9.Location.X, PN_MRR_7_8.Location.Y + PN_MRR_7_8.Size.Height);

            // The top button follows the children only when all six agree. With mixed states it
            // keeps its caption, so its next click applies that caption's action to all six.
            if ((BT_MRR_7_4_TREE.Text == STR_PLUS_SYM)
                & (BT_MRR_7_5_TREE.Text == STR_PLUS_SYM)
                & (BT_MRR_7_6_TREE.Text == STR_PLUS_SYM)
                & (BT_MRR_7_7_TREE.Text == STR_PLUS_SYM)
                & (BT_MRR_7_8_TREE.Text == STR_PLUS_SYM)
                & (BT_MRR_7_9_TREE.Text == STR_PLUS_SYM))
            {
                BT_DRM_MRR_TREE_TOP.Text = STR_PLUS_SYM;
            }
            else if ((BT_MRR_7_4_TREE.Text == STR_MINUS_SYM)
                & (BT_MRR_7_5_TREE.Text == STR_MINUS_SYM)
                & (BT_MRR_7_6_TREE.Text == STR_MINUS_SYM)
                & (BT_MRR_7_7_TREE.Text == STR_MINUS_SYM)
                & (BT_MRR_7_8_TREE.Text == STR_MINUS_SYM)
                & (BT_MRR_7_9_TREE.Text == STR_MINUS_SYM))
            {
                BT_DRM_MRR_TREE_TOP.Text = STR_MINUS_SYM;
            }
        }

        private void BT_DRM_MRR_TREE_TOP_Click(object sender, EventArgs e)
        {
            // A collapsed top button expands every panel and any other caption collapses them all.
            // Each branch then re-stacks the panels.
            if (BT_DRM_MRR_TREE_TOP.Text.Contains(STR_PLUS_SYM))
            {
                BT_DRM_MRR_TREE_TOP.Text = STR_MINUS_SYM;
                BT_MRR_7_4_TREE.Text = STR_MINUS_SYM;
                BT_MRR_7_5_TREE.Text = STR_MINUS_SYM;
                BT_MRR_7_6_TREE.Text = STR_MINUS_SYM;
                BT_MRR_7_7_TREE.Text = STR_MINUS_SYM;
                BT_MRR_7_8_TREE.Text = STR_MINUS_SYM;
                BT_MRR_7_9_TREE.Text = STR_MINUS_SYM;

                set_mrr_gbox_size();
            }
            else
            {
                BT_DRM_MRR_TREE_TOP.Text = STR_PLUS_SYM;
                BT_MRR_7_4_TREE.Text = STR_PLUS_SYM;
                BT_MRR_7_5_TREE.Text = STR_PLUS_SYM;
                BT_MRR_7_6_TREE.Text = STR_PLUS_SYM;
                BT_MRR_7_7_TREE.Text = STR_PLUS_SYM;
                BT_MRR_7_8_TREE.Text = STR_PLUS_SYM;
                BT_MRR_7_9_TREE.Text = STR_PLUS_SYM;

                set_mrr_gbox_size();
            }
        }

        /// <summary>
        /// Each child toggles only its own panel. Any caption other than STR_PLUS_SYM becomes
        /// STR_PLUS_SYM, meaning collapsed.
        /// </summary>
        private void BT_MRR_7_4_TREE_Click(object sender, EventArgs e)
        {
            BT_MRR_7_4_TREE.Text = BT_MRR_7_4_TREE.Text == STR_PLUS_SYM ? STR_MINUS_SYM : STR_PLUS_SYM;
            set_mrr_gbox_size();
        }

        private void BT_MRR_7_5_TREE_Click(object sender, EventArgs e)
        {
            BT_MRR_7_5_TREE.Text = BT_MRR_7_5_TREE.Text == STR_PLUS_SYM ? STR_MINUS_SYM : STR_PLUS_SYM;
            set_mrr_gbox_size();
        }

        private void BT_MRR_7_6_TREE_Click(object sender, EventArgs e)
        {
            BT_MRR_7_6_TREE.Text = BT_MRR_7_6_TREE.Text == STR_PLUS_SYM ? STR_MINUS_SYM : STR_PLUS_SYM;
            set_mrr_gbox_size();
        }

        private void BT_MRR_7_7_TREE_Click(object sender, EventArgs e)
        {
            BT_MRR_7_7_TREE.Text = BT_MRR_7_7_TREE.Text == STR_PLUS_SYM ? STR_MINUS_SYM : STR_PLUS_SYM;
            set_mrr_gbox_size();
        }

        private void BT_MRR_7_8_TREE_Click(object sender, EventArgs e)
        {
            BT_MRR_7_8_TREE.Text = BT_MRR_7_8_TREE.Text == STR_PLUS_SYM ? STR_MINUS_SYM : STR_PLUS_SYM;
            set_mrr_gbox_size();
        }

        private void BT_MRR_7_9_TREE_Click(object sender, EventArgs e)
        {
            BT_MRR_7_9_TREE.Text = BT_MRR_7_9_TREE.Text == STR_PLUS_SYM ? STR_MINUS_SYM : STR_PLUS_SYM;
            set_mrr_gbox_size();
        }
        #endregion

        #region Server file list

        /// <summary>
        /// Worker-thread body started by BT_GET_FLIST_FR_FTP_Click. The list is bound through
        /// Invoke, since DataSource must be set on the form's thread. After a failure the bound
        /// list is empty, which clears LST_SVR_FILES.
        /// </summary>
        private void run_get_flist_fr_ftp_thrd()
        {
            disable_form();
            List<string> _ftp_flist = getFtpListFiles();

            Invoke((MethodInvoker)delegate { LST_SVR_FILES.DataSource = _ftp_flist; });

            hide_win(PN_WAIT_WINDOW);
            enable_form(); 
        }


        /// <summary>
        /// Makes one directory-listing request, then one size request per kept file. The result is
        /// the kept names, each prefixed with its size in MB. Raw byte counts go to LST_FTP_FSIZE
        /// at the same indexes.
        /// </summary>
        private List<string> getFtpListFiles()
        {

            try
            {
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(FTP_FILE_SVR_PATH);
                ftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;

                ftpRequest.Credentials = new NetworkCredential("<ftp-user>", "<ftp-password>");
                FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();

                StreamReader streamReader = new StreamReader(response.GetResponseStream());

                // The listing is split on CRLF and empty pieces are dropped, so a trailing line
                // break adds no entry. Remove drops only the first entry named file_list.txt.
                List<string> myList = streamReader.ReadToEnd().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                List<string> final_list = new List<string>();


                myList.Remove("file_list.txt");
                string myFileSize = "";

                // Sorts by the name part of each entry with string.Compare. The type loop below
                // then builds final_list in gFtypeList order, one type after another.
                myList.Sort((left, right) => string.Compare(Path.GetFileName(left), Path.GetFileName(right)));

                for (int i = 0; i < gFtypeList.Count; i++)
                {
                    foreach (string new_str in get_flist_fr_list_with_ext(myList, gFtypeList[i].ToString()))
                        final_list.Add(new_str);
                }


                for (int i = 0; i < final_list.Count; i++)
                {
                    // Invoke waits until the delegate has run, so the captured i is still the
                    // current index, for example "Updating file information 3 of 12".
                    Invoke((MethodInvoker)delegate { TB_WAIT_UPDATING_MSG.Text = "Updating file information " + (i + 1).ToString() + " of " + final_list.Count.ToString(); });

                    FtpWebRequest ftpRequest4Length = (FtpWebRequest)WebRequest.Create(new Uri(FTP_FILE_SVR_PATH + "//" + final_list[i].ToString()));
                    ftpRequest4Length.Method = WebRequestMethods.Ftp.GetFileSize;

                    ftpRequest4Length.Credentials = new NetworkCredential("<ftp-user>", "<ftp-password>");
                    FtpWebResponse sizeResponse = (FtpWebResponse)ftpRequest4Length.GetResponse();
                    long filesize = sizeResponse.ContentLength;
                    sizeResponse.Close();

                    // Example: 3145728 bytes / 1024 / 1024 = 3.000, and {0,8} right-aligns it in
                    // eight characters, giving "   3.000 MB \t" before the name. F3 uses the
                    // current culture's decimal separator.
                    final_list[i] = String.Format("{0,8} MB \t", (((double)filesize / 1024 / 1024).ToString("F3"))) + final_list[i];
                    // Byte counts are collected as CRLF-separated text and split again below,
                    // giving one LST_FTP_FSIZE entry per file in final_list order. With no files
                    // the split yields an empty list.
                    myFileSize = myFileSize + filesize.ToString() + "\r\n";
                }

                List<string> myFileSizeList = myFileSize.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                Invoke((MethodInvoker)delegate { LST_FTP_FSIZE.DataSource = myFileSizeList; });

                streamReader.Close();
                response.Close();


                Invoke((MethodInvoker)delegate { TB_WAIT_UPDATING_MSG.Text = ""; });

                return final_list;
            }
            catch (Exception)
            {
                // This runs on the listing thread, which has no handler of its own: the failure is
                // shown here, on the form's thread, and an empty list is bound.
                hide_win(PN_WAIT_WINDOW);
                Invoke((MethodInvoker)delegate { MessageBox.Show("Cannot access to the server"); });
                return new List<string>();
            }

        }

        /// <summary>
        /// Resets the server selection counters and shows the wait window, then runs the listing on
        /// a new thread so the form stays responsive. The worker itself disables the form and hides
        /// the wait window.
        /// </summary>
        private void BT_GET_FLIST_FR_FTP_Click(object sender, EventArgs e)
        {
            svr_files_dl_dupl_nums = 0;
            svr_files_dl_sele_nums = 0;

            LB_WAIT_MSG.Text = "WAIT...";
            show_win(PN_WAIT_WINDOW);
           
            get_flist_fr_ftp_thr = new Thread(new ThreadStart(this.run_get_flist_fr_ftp_thrd));
            get_flist_fr_ftp_thr.Start();
        }
        #endregion

        #region stop_and_go_FTP_2_PC_to_DORRIBEX
        /// <summary>
        /// Go button on the warning panel. Mode 0 starts the FTP-to-PC thread and mode 1 starts the
        /// PC-to-device thread. Any other mode value only hides the panel.
        /// </summary>
        private void BT_GO_FTP_FDOWN_Click(object sender, EventArgs e)
        {
            hide_win(PN_FDOWN_WARNING);

            if (gFdownMode == 0)
            {

                // The go flag is raised and the stop flag cleared before the thread exists, so the
                // new thread starts in the running state. BT_STOP_FTP_FDOWN_Click reverses both
                // flags.
                gGoFtpFdown_flag = 1;
                gStopFactFileDn_flag = 0;

                try
                {
                    _WebClient.Credentials = new NetworkCredential("<ftp-user>", "<ftp-password>");
                }
                catch
                {
                    // If setting the credentials throws, the done and stop flags are raised and no
                    // thread is started.
                    gftp_done_flag = 1;
                    gStopFactFileDn_flag = 1;
                    MessageBox.Show("Cannot access to the server");
                    return;
                }

                disable_form();

                ftp_down_thr = new Thread(new ThreadStart(this.dl_files_ftp_2_pc_thrd));
                ftp_down_thr.Start();

            }
            else if (gFdownMode == 1)// Download & stream
            {
                disable_form();
                gGoFtpFdown_flag = 1;
                file_down_thr = new Thread(new ThreadStart(this.dl_files_pc_2_rwc_thrd));
                file_down_thr.Start();
            }
        }
        #endregion

        #region Streaming
        /// <summary>
        /// Acts as a START/STOP toggle on the button caption. The connection and selection checks
        /// come first, so even the stop branch needs a file selected in LST_XFER_FILES. Start
        /// requires at least one contents type reported as EXTERNAL for the current tester mode.
        /// </summary>
        private void BT_START_STREAM_Click(object sender, EventArgs e)
        {

            if (BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                MessageBox.Show("Please, connect a DORRIBEX2010 first");
                return;
            }

            if (LST_XFER_FILES.SelectedItems.Count < 1)
            {
                MessageBox.Show("Please select a file for streaming");
                return;
            }

            if (BT_START_STREAM.Text == "STOP")
            {
                rmt.g_bDownThreadAlive = false;
                BT_START_STREAM.Text = "START";
                PRG_REQ_BAR.Style = ProgressBarStyle.Blocks;
                PRG_REQ_BAR.Value = 0;
                BT_START_STREAM.Image = global::mutil_rwc2010.Properties.Resources.run_s3;
                return;
            }


            int CONTENTS_TYPE = 0;
            string myStr = "";
            // Modes are matched with Contains in this order: DAB, DRM, ETI/MDI, then FM/AM. A
            // reply that matches none of them skips every check and goes straight to streaming.
            string myMode = query_remote_cmd(rmt.rwcSock1, "READ:SETUP:TESTER_MODE?\n");

            if (myMode.Contains("DAB"))
            {
                CONTENTS_TYPE = 0;
                // Queries component indexes 0 to 14 and stops at the first one that reports
                // EXTERNAL.
                for (int i = 0; i < (8 + 7); i++)
                {
                    myStr = query_remote_cmd(rmt.rwcSock1, "READ:DAB:COMPONENT:CONTENTS_TYPE? " + i.ToString() + "\n");

                    if (myStr.Contains("EXTERNAL"))
                    {
                        CONTENTS_TYPE = 1;
                        break;
                    }
                }
                if (CONTENTS_TYPE != 1)
                {
                    MessageBox.Show("Please set a CONTENTS_TYPE as EXTERNAL");
                    return;
                }
            }
            else if (myMode.Contains("DRM"))
            {
                // Queries stream indexes 0 to 3 and stops at the first EXTERNAL one.
                for (int i = 0; i < 4; i++)
                {
                    myStr = query_remote_cmd(rmt.rwcSock1, "READ:DRM:STREAM:CONTENTS_TYPE? " + i.ToString() + "\n");

                    if (myStr.Contains("EXTERNAL"))
                    {
                        CONTENTS_TYPE = 1;
                        break;
                    }
                }
                if (CONTENTS_TYPE != 1)
                {
                    MessageBox.Show("Please set a CONTENTS_TYPE as EXTERNAL");
                    return;
                }
            }
            else if ((myMode.Contains("ETI"))||(myMode.Contains("MDI")))
            {
                // ETI and MDI share one configuration query, with no index.
                CONTENTS_TYPE = 0;
                myStr = query_remote_cmd(rmt.rwcSock1, "READ:ETI:CONFIG:CONTENTS_TYPE?\n");

                if (myStr.Contains("EXTERNAL"))
                {
                    CONTENTS_TYPE = 1;

                }
                if (CONTENTS_TYPE != 1)
                {
                    MessageBox.Show("Please set a CONTENTS_TYPE as EXTERNAL");
                    return;
                }
            }
            else if (myMode.Contains("FM") || myMode.Contains("AM"))
            {
                CONTENTS_TYPE = 0;
                // From software version 1.51, FM has five slots (0 to 4), each queried with its
                // index. Below 1.51 there is one unindexed query. Example: at 1.6, with slots 0
                // and 1 not EXTERNAL and slot 2 EXTERNAL, the loop breaks at dt 2 and streaming
                // starts.
                int dt = 0, dend=5;
                if (gSwVer < 1.51)
                {
                    dend = 1;
                }
                for (dt = 0; dt < dend; dt++)
                {
                    if (myMode.Contains("FM"))
                    {
                        if (gSwVer < 1.51)
                        {
                            myStr = query_remote_cmd(rmt.rwcSock1, "READ:ANALOG:FM:CONTENTS_TYPE?\n");
                        }
                        else
                        {
                            myStr = query_remote_cmd(rmt.rwcSock1, "READ:ANALOG:FM:CONTENTS_TYPE? "+dt.ToString());
                        }
                    }
                    else if (myMode.Contains("AM"))
                    {
                        // Setting dt to dend makes AM take a single query. If that reply is not
                        // EXTERNAL, dt >= dend - 1 holds and the start is refused. A mode that
                        // contains both FM and AM takes the FM path.
                        dt = dend;
                        myStr = query_remote_cmd(rmt.rwcSock1, "READ:ANALOG:AM:CONTENTS_TYPE?\n");
                    }

                    if (myStr.Contains("EXTERNAL"))
                    {
                        CONTENTS_TYPE = 1;
                        break;
                    }
                    else if (dt >= dend - 1)
                    {
                        // Refused only when the last slot is not EXTERNAL either.
                        MessageBox.Show("Please set a CONTENTS_TYPE as EXTERNAL");
                        return;
                    }
                }
            }
            // The alive flag is set before the thread starts. The STOP branch,
            // BT_DOWN_FILE_TO_RWC_Click and BT_STOP_FTP_FDOWN_Click clear it.
            gDnIndex = 0;
            rmt.g_bDownThreadAlive = true;
            PRG_REQ_BAR.Style = ProgressBarStyle.Marquee;
            // STOP is shown at once, so a second click takes the stop branch and starts no second
            // transfer thread.
            BT_START_STREAM.Text = "STOP";
            BT_START_STREAM.Image = global::mutil_rwc2010.Properties.Resources.stop_s3;
            file_down_thr = new Thread(new ThreadStart(this.dl_files_pc_2_rwc_thrd));
            file_down_thr.Start();
            
        }
        #endregion

        #region Stop_and_GO_PC_to_DORRIBEX
        /// <summary>
        /// Cancel on the warning panel: clears the go flag and raises the stop flag, the reverse of
        /// what the go handler sets, and also clears the streaming alive flag.
        /// </summary>
        private void BT_STOP_FTP_FDOWN_Click(object sender, EventArgs e)
        {
            hide_win(PN_FDOWN_WARNING);
            gGoFtpFdown_flag = 0;
            gStopFactFileDn_flag = 1;

            rmt.g_bDownThreadAlive = false;
        }
        #endregion
        #region List statistics

        /// <summary>
        /// When called from a worker thread, the method re-invokes itself on the form's thread with
        /// the same arguments and returns. For the server and transfer lists, it stores the
        /// selection count, recounts duplicates against the next list (server to transfer in mode
        /// 0, transfer to device in mode 1), and refreshes that next list's label. The device list
        /// only logs its selection.
        /// </summary>
        private void update_files_info(ListBox fList, TextBox InfoBox,int mode)
        {
            if (InvokeRequired) { Invoke(new Action<ListBox, TextBox, int>(update_files_info), fList, InfoBox, mode); return; }
            InfoBox.Text = disp_flist_info(fList);

            if (fList == LST_SVR_FILES)
            {
                svr_files_dl_sele_nums = fList.SelectedItems.Count > 0 ? fList.SelectedItems.Count : 0;
                get_duplicated_file_nums_btw_list(LST_SVR_FILES, LST_XFER_FILES, 0);

                LB_NUM_XFER_FILES.Text = disp_flist_info(LST_XFER_FILES);
            }
            else if (fList == LST_XFER_FILES)
            {
                pc_files_dl_sele_nums = fList.SelectedItems.Count > 0 ? fList.SelectedItems.Count : 0;
                get_duplicated_file_nums_btw_list(LST_XFER_FILES, LST_RWC_FLIST, 1);
                for (int i = 0; i < fList.SelectedItems.Count; i++)
                {
                    dbg_msg(fList.SelectedItems[i].ToString());
                }
                LB_NUM_RWC_FILES.Text = disp_flist_info(LST_RWC_FLIST);
            }
            else if (fList == LST_RWC_FLIST)
            {
                rwc_files_dl_sele_nums = fList.SelectedItems.Count > 0 ? fList.SelectedItems.Count : 0;
                for (int i = 0; i < fList.SelectedItems.Count; i++)
                {
                    dbg_msg(fList.SelectedItems[i].ToString());
                }
            }
        }

        /// <summary>
        /// Examples: 0 items gives "NO file". 1 item gives "0/1 file" or "1/1 file". With 5 items,
        /// 3 selected gives "3/5 files", 1 selected gives "1/5 file", and none selected gives "5
        /// files".
        /// </summary>
        private string disp_flist_info(ListBox myLst)
        {
            string Info = "";

            if (myLst.Items.Count == 0)
            {
                Info = "NO file";
            }
            else if (myLst.Items.Count == 1)
            {
                Info = myLst.SelectedItems.Count.ToString() + "/" + myLst.Items.Count.ToString() + " file";
            }
            else if (myLst.SelectedItems.Count > 1)
            {
                Info = myLst.SelectedItems.Count.ToString() + "/" + myLst.Items.Count.ToString() + " files";

            }
            else if (myLst.SelectedItems.Count == 1)
            {
                Info = myLst.SelectedItems.Count.ToString()  + "/"+ myLst.Items.Count.ToString() + " file";
            }
            else if (myLst.SelectedItems.Count == 0)
            {
                Info = myLst.Items.Count.ToString() + " files";
            }
            else
            {
                Info = myLst.Items.Count.ToString() + " files";
            }

            return Info;
        }

        /// <summary>
        /// While gBlock_update_pc_flist is 1, a nested call returns at once, so the three refreshes
        /// below run as one pass. The server and transfer counters are reset first, and the device
        /// counter is not.
        /// </summary>
        private void LST_SVR_FILES_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (gBlock_update_pc_flist == 1)
            {
                return;
            }

            gBlock_update_pc_flist = 1;

            svr_files_dl_dupl_nums = 0;
            svr_files_dl_sele_nums = 0;

            update_files_info(LST_SVR_FILES, LB_FINFO_SVR_FILES,0);

            pc_files_dl_dupl_nums = 0;
            pc_files_dl_sele_nums = 0;

            update_files_info(LST_XFER_FILES, LB_NUM_XFER_FILES,1);
            update_files_info(LST_RWC_FLIST, LB_NUM_RWC_FILES,2);

            gBlock_update_pc_flist = 0;
        }
#endregion

        #region modeTimer
        /// <summary>
        /// Example: 3725 gives 3725 % 60 = 5, (3725 / 60) % 60 = 2, and 3725 / 3600 = 1, so
        /// "01:02:05". Hours wrap at 24, so 90000 gives "01:00:00". Negative input gives zeros.
        /// </summary>
        private string sec2str(int sec)
        {
            if (sec >= 0)
            {
                int hours = 0;
                int min = 0;

                int sec1 = sec % 60;

                min = ((sec / 60) % 60);

                hours = ((sec / 3600) % 24);

                return (hours).ToString("D2") + ":" + min.ToString("D2") + ":" + sec1.ToString("D2");

            }
            else
            {
                return "00:00:00";
            }
        }
        /// <summary>
        /// Each tick adds one to gDlElapsed_time, which sec2str formats as seconds. While
        /// gtimer_dl_elapsed_en is 0 the count is held at 0, so re-enabling restarts from zero.
        /// Both labels get the same text.
        /// </summary>
        private void timer_dl_elapsed_Tick(object sender, EventArgs e)
        {
            if (gtimer_dl_elapsed_en == 0)
            {
                gDlElapsed_time = 0;
                return;
            }

            gDlElapsed_time++;

            LB_ELAPSED_TIME_DL_FR_SVR.Text = "Elapsed time : " + sec2str(gDlElapsed_time);
            LB_DL_FILE_2_RWC_ELPS_T.Text = "Elapsed time : " + sec2str(gDlElapsed_time); 

        }

        #endregion

        #region drmCtrl
        /// <summary>
        /// If the reported mode already contains DRM, nothing is sent, so the current DRM settings
        /// stay and CK_DRM_PLUS is not applied. Otherwise the mode is switched and the calling
        /// thread sleeps 1000 ms before the settings are sent. DRM+ gets a 100kHz spectrum, and
        /// DRM30 gets robustness A. Replies are not checked.
        /// </summary>
        private void drm_default_setup(Socket sock)
        {
            string s = query_remote_cmd(sock, "READ:SETUP:TESTER_MODE?\n");

            if (s.Contains("DRM"))
            {
                return;
            }
            else
            {
                query_remote_cmd(sock, "CONF:SETUP:TESTER_MODE DRM\n");
                System.Threading.Thread.Sleep(1000);

                if (CK_DRM_PLUS.Checked)
                {
                    query_remote_cmd(sock, "CONF:DRM:MULTIPLEX:PROTOCOL DRM+\n");
                    query_remote_cmd(sock, "CONF:DRM:MULTIPLEX:SPECTRUM 100kHz\n");
                }
                else
                {
                    query_remote_cmd(sock, "CONF:DRM:MULTIPLEX:PROTOCOL DRM30\n");
                    query_remote_cmd(sock, "CONF:DRM:MULTIPLEX:ROBUSTNESS A\n");
                }
            }
        }
        #endregion
        #region AM_default_setup
        /// <summary>
        /// Same pattern as drm_default_setup. Any mode reply containing AM is left as it is.
        /// Otherwise the device is switched to AM, the thread waits 1000 ms, and sweep mode is set
        /// with start 0.1, stop 4.1, time 20 and AM index 30.
        /// </summary>
        private void am_default_setup(Socket sock)
        {
            string s = query_remote_cmd(sock, "READ:SETUP:TESTER_MODE?\n");

            if (s.Contains("AM"))
            {
                return;
            }
            else
            {
                query_remote_cmd(sock, "CONF:SETUP:TESTER_MODE AM\n");
                System.Threading.Thread.Sleep(1000);

                query_remote_cmd(sock, "CONF:ANALOG:AM:MODE SWEEP\n");
                query_remote_cmd(sock, "CONF:ANALOG:AM:SWEEP_START 0.1\n");
                query_remote_cmd(sock, "CONF:ANALOG:AM:SWEEP_STOP 4.1\n");
                query_remote_cmd(sock, "CONF:ANALOG:AM:SWEEP_TIME 20\n");
                query_remote_cmd(sock, "CONF:ANALOG:AM:AM_INDEX 30\n");
            }
        }

        #endregion
    }
}
