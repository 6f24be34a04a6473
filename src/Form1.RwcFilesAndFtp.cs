/*
 * Handles the form's file tab, FTP downloads and SD format, plus small script, menu and closing
 * handlers. The remote file list is built from socket queries (a count, then a size and name for
 * each index) and shown sorted, each entry prefixed with its size in MB. Deletes on the unit, FTP
 * downloads and the SD format each run on a worker thread that changes controls through Invoke,
 * stops timer_mon while it works and starts it again when done. The FTP worker starts one
 * asynchronous WebClient download at a time and polls gftp_done_flag, which the completion handler
 * or a stop request sets. Panels are shown centred in front and hidden by moving them off-screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Drawing.Imaging;

namespace LORDENIA
{
    public partial class Form1 : Form
    {
        #region Script, menu and closing handlers
        private void BT_CLR_SCRIPT_3_Click(object sender, EventArgs e)
        {
            RTB_CTRL_PANEL_3.Clear();
        }
        private void BT_CLR_SCRIPT_4_Click(object sender, EventArgs e)
        {
            RTB_CTRL_PANEL_4.Clear();
        }
        /// <summary>
        /// Every command filter checkbox, and the select-all and common boxes, rebuilds the list
        /// through load_cmd, whichever box changed.
        /// </summary>
        private void CK_CMD_FILT_SYSTEM_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();
        }
        private void CK_CMD_FILT_FM_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();
        }
        private void CK_CMD_FILT_AM_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();
        }
        private void CK_CMD_FILT_RDS_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();


        }
        private void CK_CMD_FILT_AA_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();
        }
        private void CK_CMD_FILT_CONF_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();
        }
        private void CK_CMD_FILT_READ_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();
        }

        private void CK_SCR_CM_SEL_ALL_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved before any thread is aborted and outside the try block, so an
            // abort that throws cannot stop them being written.
            save_ini_util();
            save_ini_tested_val();
            // Any of these thread fields can be null if its task never ran: each line tests its own
            // thread for null, so the threads after it are still aborted.
            try
            {
                // An exception from any Abort call lands in the empty catch and skips the aborts
                // after it in this block.
                if (file_down_thr != null && file_down_thr.IsAlive == true)
                    file_down_thr.Abort();
                if (ftp_down_thr != null && ftp_down_thr.IsAlive == true)
                    ftp_down_thr.Abort();
                if (script_run_thr_1 != null && script_run_thr_1.IsAlive == true)
                    script_run_thr_1.Abort();
                if (script_run_thr_2 != null && script_run_thr_2.IsAlive == true)
                    script_run_thr_2.Abort();
                if (script_run_thr_3 != null && script_run_thr_3.IsAlive == true)
                    script_run_thr_3.Abort();
                if (script_run_thr_4 != null && script_run_thr_4.IsAlive == true)
                    script_run_thr_4.Abort();
                if (flist_thr != null && flist_thr.IsAlive == true)
                    flist_thr.Abort();
                if (fdel_thr != null && fdel_thr.IsAlive == true)
                    fdel_thr.Abort();
                if (ftp_down_thr != null && ftp_down_thr.IsAlive == true)
                    ftp_down_thr.Abort();
                if (get_flist_fr_ftp_thr != null && get_flist_fr_ftp_thr.IsAlive == true)
                    get_flist_fr_ftp_thr.Abort();




            }
            catch
            {
            }
        }

        /// <summary>
        /// MouseDown shows the selected image and MouseUp restores the unselected one, so a clear
        /// button looks pressed only while it is held.
        /// </summary>
        private void set_btn_click_img(Button myBT)
        {
            myBT.BackgroundImage = bt_menu_img_t_sel;
        }
        private void set_btn_release_img(Button myBT)
        {
            myBT.BackgroundImage = bt_menu_img_t_unsel;
        }
        private void BT_CLR_SCRIPT_1_MouseDown(object sender, MouseEventArgs e)
        {
            set_btn_click_img(BT_CLR_SCRIPT_1);
        }
        private void BT_CLR_SCRIPT_1_MouseUp(object sender, MouseEventArgs e)
        {
            set_btn_release_img(BT_CLR_SCRIPT_1);
        }
        private void BT_CLR_SCRIPT_2_MouseDown(object sender, MouseEventArgs e)
        {
            set_btn_click_img(BT_CLR_SCRIPT_2);
        }
        private void BT_CLR_SCRIPT_2_MouseUp(object sender, MouseEventArgs e)
        {
            set_btn_release_img(BT_CLR_SCRIPT_2);
        }
        private void BT_CLR_SCRIPT_3_MouseDown(object sender, MouseEventArgs e)
        {
            set_btn_click_img(BT_CLR_SCRIPT_3);
        }
        private void BT_CLR_SCRIPT_3_MouseUp(object sender, MouseEventArgs e)
        {
            set_btn_release_img(BT_CLR_SCRIPT_3);
        }
        private void BT_CLR_SCRIPT_4_MouseDown(object sender, MouseEventArgs e)
        {
            set_btn_click_img(BT_CLR_SCRIPT_4);
        }
        private void BT_CLR_SCRIPT_4_MouseUp(object sender, MouseEventArgs e)
        {
            set_btn_release_img(BT_CLR_SCRIPT_4);
        }



        private void CK_CMD_RF_COMMON_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();
        }

        /// <summary>
        /// All four menu buttons are first reset to the unselected image and grey text, then only
        /// the button for the current tab is highlighted. If the tab is none of these four, every
        /// button stays unselected.
        /// </summary>
        private void sel_main_menu()
        {
            BT_FILE.BackgroundImage = bt_menu_img_unsel;
            BT_DATA_EDIT.BackgroundImage = bt_menu_img_unsel;
            BT_SCRIPT.BackgroundImage = bt_menu_img_unsel;
            BT_DRM_MIN_REQ.BackgroundImage = bt_menu_img_unsel;

            BT_FILE.ForeColor = Color.FromArgb(60, 60, 60);
            BT_DATA_EDIT.ForeColor = Color.FromArgb(60, 60, 60);
            BT_SCRIPT.ForeColor = Color.FromArgb(60, 60, 60);
            BT_DRM_MIN_REQ.ForeColor = Color.FromArgb(60, 60, 60);
            if (TAB_MAIN.SelectedTab == TABP_FILE)
            {
                BT_FILE.BackgroundImage = bt_menu_img_sel;
                BT_FILE.ForeColor = Color.White;
            }
            else if (TAB_MAIN.SelectedTab == TABP_DATA)
            {
                BT_DATA_EDIT.BackgroundImage = bt_menu_img_sel;
                BT_DATA_EDIT.ForeColor = Color.White;
            }
            else if (TAB_MAIN.SelectedTab == TABP_SCRIPT)
            {
                BT_SCRIPT.BackgroundImage = bt_menu_img_sel;
                BT_SCRIPT.ForeColor = Color.White;
            }
            else if (TAB_MAIN.SelectedTab == TAB_DRM_MRR)
            {
                BT_DRM_MIN_REQ.BackgroundImage = bt_menu_img_sel;
                BT_DRM_MIN_REQ.ForeColor = Color.White;
            }
        }
        private void BT_FILE_Click(object sender, EventArgs e)
        {
            // The file and data tabs can't be opened while any of the four scripts runs, but the
            // script tab below has no such check.
            if (gRunning_Script_1_Flag || gRunning_Script_2_Flag || gRunning_Script_3_Flag || gRunning_Script_4_Flag)
                return;
            TAB_MAIN.SelectedTab = TABP_FILE;
            sel_main_menu();
        }
        private void BT_DATA_EDIT_Click(object sender, EventArgs e)
        {
            if (gRunning_Script_1_Flag || gRunning_Script_2_Flag || gRunning_Script_3_Flag || gRunning_Script_4_Flag)
                return;
            TAB_MAIN.SelectedTab = TABP_DATA;
            sel_main_menu();
        }
        private void BT_SCRIPT_Click(object sender, EventArgs e)
        {
            TAB_MAIN.SelectedTab = TABP_SCRIPT;
            sel_main_menu();
        }
        private void CK_RT_PLAY_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        private void CK_SHOW_FACTORY_CONTENTS_CheckedChanged(object sender, EventArgs e)
        {
       
        }
        #region file tab
        /// <summary>
        /// Runs on flist_thr, and is also called directly on the delete thread at the end of
        /// del_rwc_files_thr. It asks for the file count, then for each index asks size and name,
        /// stores them in a DataTable bound to the backup grid, and fills LST_RWC_FLIST with names
        /// grouped by file type and prefixed with their size. The closing block runs in every case,
        /// even after a NAK, and enables the menu panel and starts timer_mon again.
        /// </summary>
        private void run_rwc_flist_thr()
        {
            int numDorribexFiles = 0;
            long fileSize = 0;
            int i = 0;
            List<string> fileNameListFromDORRIBEX = new List<string>();
            List<string> sortedFileNameList = new List<string>();
            // What this thread does to the controls runs on the form's thread.
            Invoke((MethodInvoker)delegate {
            try
            {
                if (LST_RWC_FLIST.Items.Count > 0)
                {

                    // A ListBox with a DataSource can't have its Items changed, so the binding is
                    // removed before Clear.
                    LST_RWC_FLIST.DataSource = null;
                    LST_RWC_FLIST.Items.Clear();
                }
            }
            catch (Exception)
            {
            }


            try
            {
                if (GRID_RWC_FLIST_BACKUP.RowCount > 0)
                {
                    GRID_RWC_FLIST_BACKUP.DataSource = null;
                    GRID_RWC_FLIST_BACKUP.Rows.Clear();
                }
            }
            catch (Exception)
            {
            }
            });


            // Only a reply holding NAK followed by a line ending counts as a refusal; any other
            // reply is taken as the file count.
            string ret = query_remote_cmd(rmt.rwcSock1, "READ:SETUP:FILE:NUM?\n");
            bool nakReceived = (ret.Contains("NAK\n") == true || ret.Contains("NAK\r") == true);
            if (nakReceived == false)
            {
                System.Data.DataTable tb = new System.Data.DataTable();
                tb.Columns.Add("fname", typeof(System.String));
                tb.Columns.Add("size", typeof(System.Double));
                tb.Columns.Add("index", typeof(System.Int32));


                // The reply is parsed twice: the first parse only sets retVal to 1 on success. For
                // a reply of "12\r" the count becomes 12; for text that is not a number it stays 0
                // and the loop below doesn't run. int.Parse accepts the surrounding whitespace
                // left by a trailing "\n".
                int retVal = 0;
                try
                {
                    int tmp = int.Parse(ret.Replace("\r", ""));
                    retVal = 1;
                }
                catch
                {
                    numDorribexFiles = 0;
                }
                if (retVal == 1)
                {
                    try
                    {
                        numDorribexFiles = int.Parse(ret.Replace("\r", ""));
                    }
                    catch
                    {
                        numDorribexFiles = 0;
                    }
                }

                string tmpStr = "";
                string tmpFilStr = "";
                // The label shows the parsed count before any name has been read.
                Invoke((MethodInvoker)delegate { LB_RWC_FLIST_DESC.Text = numDorribexFiles.ToString() + ((numDorribexFiles >= 1) ? " files" : " file"); });


                try
                {
                    // For each index the size is asked first and then the name; a NAK on either
                    // ends the loop and sets nakReceived, so the list box is not refilled. If the
                    // size can't be parsed, numDorribexFiles becomes 0: the current row is still
                    // added with the previous size, then the loop condition ends the loop.
                    for (i = 0; i < numDorribexFiles; i++)
                    {
                        ret = query_remote_cmd(rmt.rwcSock1, "READ:SETUP:FILE:SIZE? " + i.ToString());
                        if (ret.Contains("NAK\n") == true || ret.Contains("NAK\r") == true)
                        {
                            nakReceived = true;
                            break;
                        }
                        try
                        {
                            fileSize = long.Parse(ret);
                        }
                        catch (Exception)
                        {
                            numDorribexFiles = 0;
                        }

                        tmpFilStr = query_remote_cmd(rmt.rwcSock1, "READ:SETUP:FILE:NAME? " + i.ToString());
                        if (tmpFilStr.Contains("NAK\n") == true || tmpFilStr.Contains("NAK\r") == true)
                        {
                            nakReceived = true;
                            break;
                        }

                        // The name is stored as received, with any line ending, so the later
                        // comparisons trim it. Size is in bytes and index is the unit's file index
                        // used by the delete command.
                        tb.Rows.Add(tmpFilStr, fileSize, i);

                        fileNameListFromDORRIBEX.Add(tmpFilStr);
                        dbg_msg("\n" + i.ToString() + " " + fileSize.ToString() + " " + tmpFilStr);
                    }

                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }

                if (nakReceived == false)
                {
                    // Sorting, grid binding and list filling run together in one Invoke on the
                    // form's thread.
                    Invoke((MethodInvoker)delegate {
                    #region sort files

                    // already files has been  put into GLst. sync with gGtypeList
                    fileNameListFromDORRIBEX.Sort();
                    // Names are taken group by group in gFtypeList order, each group drawn from
                    // the list sorted just above.
                    for (i = 0; i < gFtypeList.Count; i++)
                    {
                        foreach (string s in get_flist_fr_list_with_ext(fileNameListFromDORRIBEX, gFtypeList[i].ToString()))
                            sortedFileNameList.Add(s);
                    }
                    #endregion
                    #region add dorribex backup list with grid
                    try
                    {
                        // The size prefix step below reads sizes back from the grid rows, so the
                        // grid must be bound before it.
                        GRID_RWC_FLIST_BACKUP.DataSource = tb;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.ToString());
                    }
                    #endregion

                    #region file size append to the first
                    long tempSize = 0;
                    int total_size = 0;
                    try
                    {
                        for (i = 0; i < sortedFileNameList.Count; i++)
                        {
                            // Rows.Count - 1 skips the last row, which is the new-row placeholder
                            // when the grid lets users add rows.
                            for (int j = 0; j < GRID_RWC_FLIST_BACKUP.Rows.Count - 1; j++)
                            {
                                // Once a name gets its prefix it no longer equals the grid name,
                                // so a name listed twice in the grid is prefixed only once.
                                if (sortedFileNameList[i].ToString().Trim().Equals(GRID_RWC_FLIST_BACKUP.Rows[j].Cells[0].Value.ToString().Trim()) == true)
                                {
                                    total_size++;
                                    tempSize = long.Parse(GRID_RWC_FLIST_BACKUP.Rows[j].Cells[1].Value.ToString());
                                    // Bytes become MB with three decimals, right-aligned to eight
                                    // characters: 3145728 bytes gives "   3.000 MB \t" before the
                                    // name.
                                    tmpStr = string.Format("{0,8} MB \t", ((tempSize) / 1024.0 / 1024.0).ToString("F3"));
                                    sortedFileNameList[i] = tmpStr + sortedFileNameList[i].ToString().TrimEnd();
                                }
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.ToString());
                    }
                    #endregion

                    #region fill total file cnts & add item into the listbox
                    try
                    {
                        for (i = 0; i < sortedFileNameList.Count; i++)
                            LST_RWC_FLIST.Items.Add(sortedFileNameList[i]);
                        // The count label reads "NO FILE", "1 FILE" or for example "5 FILES".
                        if (sortedFileNameList.Count == 0)
                            LB_NUM_RWC_FILES.Text = "NO FILE";
                        else if (sortedFileNameList.Count == 1)
                            LB_NUM_RWC_FILES.Text = sortedFileNameList.Count.ToString() + " FILE";
                        else
                            LB_NUM_RWC_FILES.Text = sortedFileNameList.Count.ToString() + " FILES";
                    }

                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.ToString());
                    }
                    #endregion
                    });
                }
            }

            // This block runs whether or not a NAK arrived: it clears the PC selection counters,
            // refreshes the PC list info, enables the menu panel and starts timer_mon.
            Invoke((MethodInvoker)delegate {
            pc_files_dl_dupl_nums = 0;
            pc_files_dl_sele_nums = 0;
            update_files_info(LST_XFER_FILES, LB_NUM_XFER_FILES, 1);

            PN_MENU_BUTTON.Enabled = true;
            timer_mon.Start();
            });
        }
        #region get_dorribex_file_list
        /// <summary>
        /// Stops any running list thread, waits 100 ms, then starts a new one; the method returns
        /// at once without waiting for the list.
        /// </summary>
        private void get_rwc2010_flist()
        {
            try
            {
                StopListfileThread();

            }
            catch (Exception)
            {
            }
            #region thread part
            Thread.Sleep(100);
            flist_thr = new Thread(new ThreadStart(run_rwc_flist_thr));
            flist_thr.Start();
            #endregion
        }

        /// <summary>
        /// The connect button still reading "CONNECT" means no unit is connected.
        /// </summary>
        private void BT_GET_RWC_FLIST_Click(object sender, EventArgs e)
        {
            if (BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                System.Windows.Forms.MessageBox.Show("Please, connect a DORRIBEX2010 first");
                return;
            }
            get_rwc2010_flist();
            // gBlock_update_rwc_flist is set only around this refresh of the PC list info, which
            // runs while the list thread may still be loading.
            gBlock_update_rwc_flist = 1;


            update_files_info(LST_XFER_FILES, LB_NUM_XFER_FILES, 1);
            gBlock_update_rwc_flist = 0;
        }
        #endregion


        #region dorribex delete thr
        /// <summary>
        /// Deletes the PC files selected in LST_XFER_FILES from the folder in TB_CUR_PATH. With
        /// gDel_rwc_files_mode set to 1 the confirmation is skipped. A file that can't be deleted
        /// shows a message and the rest are still tried.
        /// </summary>
        private void del_pc_files_thr()
        {
            gDeletingFileFlag = 1;
            int i;
            DialogResult res;
            System.Windows.Forms.ListBox TmpLst = LST_XFER_FILES;

            List<string> seldFileNameList = new List<string>();
            if (TmpLst.SelectedItems.Count > 0)
            {
                #region Delete confirm
                // The second test repeats the outer one, so the question is always asked when the
                // mode is not 1.
                if (gDel_rwc_files_mode == 1)
                    res = DialogResult.Yes;
                else if (TmpLst.SelectedItems.Count > 0)
                    res = System.Windows.Forms.MessageBox.Show(TmpLst.SelectedItems.Count.ToString() + " files will be deleted.\nWant to delete file?\n", "Delete Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                else
                    return;
                #endregion

                if (DialogResult.Yes == res)
                {
                    #region del file
                    // Names are copied out first because the refresh after deleting replaces the
                    // list items.
                    for (i = 0; i < TmpLst.SelectedItems.Count; i++)
                        seldFileNameList.Add(get_fname_from_list(LST_XFER_FILES.SelectedItems[i].ToString()));

                    for (i = 0; i < seldFileNameList.Count; i++)
                    {
                        string fullFname = "";
                        try
                        {
                            // The path is built by joining the folder text and file name with a
                            // backslash.
                            fullFname = TB_CUR_PATH.Text + "\\" + seldFileNameList[i].ToString();
                            dbg_msg("deleting " + fullFname + "\n");
                            System.IO.File.Delete(fullFname);
                        }
                        catch (Exception)
                        {
                            System.Windows.Forms.MessageBox.Show("Cannot delete the file\n" + seldFileNameList[i].ToString());
                        }
                    }
                    #endregion
                }
                update_pc_cnts_list(LST_XFER_FILES, TB_CUR_PATH.Text, LB_NUM_XFER_FILES);
            }

            // The flag is cleared before the one-second pause, so another delete may start during
            // it.
            gDeletingFileFlag = 0;
            Thread.Sleep(1000);
            timer_mon.Start();
        }
        /// <summary>
        /// Runs on fdel_thr. Each selected entry is looked up with get_fsize_from_rwc_file_bk,
        /// whose text is split on tabs into size, device index and name. All indices go into one
        /// command: indices 3 and 7 give "CONF:SETUP:FILE:DELETE 2 3 7\n". The thread then waits
        /// until the unit answers again and reloads the list on this same thread.
        /// </summary>
        private void del_rwc_files_thr()
        {
            gDeletingFileFlag = 1;
            int i;
            DialogResult res;
            System.Windows.Forms.ListBox TmpLst = new System.Windows.Forms.ListBox();

            // The list box is read directly from this worker thread, not through Invoke.
            TmpLst = LST_RWC_FLIST;
            if (TmpLst.SelectedItems.Count > 0)
            {
                #region Delete confirm
                // With gDel_rwc_files_mode set to 1 the files are deleted without asking.
                if (gDel_rwc_files_mode == 1)
                    res = DialogResult.Yes;
                else
                    res = System.Windows.Forms.MessageBox.Show(TmpLst.SelectedItems.Count.ToString() + " files will be deleted.\nWant to delete file?\n", "Delete Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                #endregion

                if (DialogResult.Yes == res)
                {

                    #region del file

                    string fileName = string.Empty;

                    int[] idxDelFileList = new int[500];
                    int delfileNum = 00;

                    string delCmd = "";
                    string fSize = "";
                    string fNameIdx = "";
                    string[] tmpStrArr;
                    string tmpRmIdx = "";
                    string tmpFname = "";
                    for (i = 0; i < LST_RWC_FLIST.SelectedItems.Count; i++)
                    {
                        try
                        {
                            fileName = get_fname_from_list(LST_RWC_FLIST.SelectedItems[i].ToString());
                            // The entry is split on tabs; only the first three fields are used.
                            tmpStrArr = Regex.Split(get_fsize_from_rwc_file_bk(fileName), "\t");

                            // Only the length is checked to be above 1 before element [2] is read,
                            // so an entry with exactly two fields throws here and lands in the
                            // catch block. The size is reset for each file, so a file without an
                            // entry is left out.
                            fSize = "";
                            if(tmpStrArr.Length>1)
                            {
                                fSize = tmpStrArr[0].Replace("\n", "").Replace("\t", "").Trim();
                                tmpRmIdx = tmpStrArr[1].Replace("\n", "").Replace("\t", "").Trim();
                                tmpFname = tmpStrArr[2].Replace("\n", "").Replace("\t", "").Trim();
                            }

  
                            
                           
                            
                            // Entries whose size field is empty add nothing to the command or the
                            // count.
                            if(fSize.Length > 0)
                            {
                                delfileNum++;
                                delCmd = delCmd + " " + tmpRmIdx;
                                fNameIdx = fNameIdx + "\n" + tmpFname;
                            }
                        }
                        catch (System.Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show(ex.ToString());
                        }
                    }
                    // The count sent is the number of indices that follow, so it must match the
                    // entries added above.
                    string tmpCmd = "CONF:SETUP:FILE:DELETE " + delfileNum.ToString() + delCmd + "\n";
                    // With no usable entry no command is sent, but the wait and the list reload
                    // below still run.
                    if (delfileNum > 0)
                    {
                        query_remote_cmd(rmt.rwcSock1, tmpCmd);
                    }
                    // make a delay 
                    string tmpRet;
                    // *IDN? is asked every 100 ms until any non-empty reply arrives; there is no
                    // limit on the number of tries.
                    do
                    {
                        tmpRet = query_remote_cmd(rmt.rwcSock1, "*IDN?\n");
                        Thread.Sleep(100);

                    } while (tmpRet.Length <= 0);


                    // This reload runs on the delete thread; its own Invoke calls update the
                    // controls, enable the menu panel and start timer_mon.
                    run_rwc_flist_thr();

                }

                #endregion

            }
            gDeletingFileFlag = 0;
            Thread.Sleep(1000);
            // The thread is not the form's thread, so the timer is started through Invoke.
            Invoke((MethodInvoker)delegate { timer_mon.Start(); });
        }
        #endregion


        #region CH - deleting file
        private void set_enabled_for_del_files()
        {
        }
        /// <summary>
        /// Disables the menu panel and clears rmt.g_bDownThreadAlive before a delete thread starts.
        /// </summary>
        private void set_disabled_for_del_files()
        {
            PN_MENU_BUTTON.Enabled = false;

            rmt.g_bDownThreadAlive = false;
        }
        #endregion        

        /// <summary>
        /// gDeletingFileFlag is set inside the delete thread, so this test only blocks a click made
        /// while that thread is running.
        /// </summary>
        private void BT_DEL_FILE_OF_RWC_Click(object sender, EventArgs e)
        {
            if (gDeletingFileFlag == 1)
                return;
            if (BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                System.Windows.Forms.MessageBox.Show("Please, connect a DORRIBEX2010 first");
                return;
            }

            // The UI is locked and timer_mon stopped before the old delete thread is stopped and
            // the new one started.
            set_disabled_for_del_files();
            timer_mon.Stop();
            try
            {
                StopDelfileThread();
            }
            catch (Exception)
            {
            }
            fdel_thr = new Thread(new ThreadStart(del_rwc_files_thr));
            fdel_thr.Start();
        }
        #endregion

        #region ftp
        /// <summary>
        /// Clears the done flag and returns at once; WebClient_DownloadFileCompleted sets it again
        /// when the transfer ends.
        /// </summary>
        private void DownloadFtpFile(string _URL, string SaveAs)
        {
            gftp_done_flag = 0;
            try
            {
                // Only errors raised while starting the transfer are caught here; failures during
                // the transfer are reported to WebClient_DownloadFileCompleted.
                _WebClient.DownloadFileAsync(new Uri(_URL), SaveAs);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("DL _WebClient Err");
            }
        }

        /// <summary>
        /// Calls from another thread are sent back to the form's thread through Invoke before any
        /// control is touched.
        /// </summary>
        public void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (InvokeRequired) { Invoke(new DownloadProgressChangedEventHandler(WebClient_DownloadProgressChanged), sender, e); return; }
            try
            {
                dbg_msg(gStopFactFileDn_flag.ToString() + "\n" + e.BytesReceived.ToString() + "\n");
                double bytesIn = e.BytesReceived;
                double totalBytes = e.TotalBytesToReceive;
                // Percent is received over total bytes, capped at 100: 512000 of 2048000 gives 25.
                // When the total is unknown (-1), the percent is negative and the progress bar
                // assignment below throws into its empty catch.
                gFtpFileDlPercent = (int)((bytesIn / totalBytes) * 100);
                gFtpFileDlPercent = (gFtpFileDlPercent < 100) ? gFtpFileDlPercent : 100;
                LB_FACTORY_FILES_PER.Text = (gFtpFileDlPercent).ToString() + " %";
            }
            catch (Exception)
            {
                dbg_msg("Errors while webclient async event\n");
            }
            try
            {
                PROG_FACTORY_FILE.Value = gFtpFileDlPercent;
            }
            catch (Exception)
            {
            }
            // A stop request is seen on the next progress event: the done flag releases the
            // worker's wait, the stop flag is cleared, and the transfer is cancelled.
            if (gStopFactFileDn_flag == 1)
            {
                gftp_done_flag = 1;
                gStopFactFileDn_flag = 0;
                _WebClient.CancelAsync();
                hide_win(PN_DN_FACT_FILES_WIN);
                return;
            }

        }

        /// <summary>
        /// Runs on completion, cancel or error alike, since the arguments are not read. The PC list
        /// is refreshed first, then the done flag releases the worker's poll loop.
        /// </summary>
        public void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            update_pc_cnts_list(LST_XFER_FILES, TB_CUR_PATH.Text, LB_NUM_XFER_FILES);
            gftp_done_flag = 1;
        }
        #endregion
        #region show & hide with bringing to front
        /// <summary>
        /// Runs on the form's thread through Invoke when needed. For example, a 400x200 panel on a
        /// 1000x700 form is centred at (300, 250).
        /// </summary>
        private void show_win(System.Windows.Forms.Panel myPn)
        {
            if (InvokeRequired) { Invoke(new Action<Panel>(show_win), myPn); return; }
            // The debug panel sits 50 px from the bottom-right corner; the warning panel is
            // centred and also marks gShowingWarnPn.
            if (myPn == PN_RBT_DEBUG)
                myPn.Location = new Point(this.Size.Width - myPn.Size.Width - 50, this.Size.Height - myPn.Size.Height - 50);
            else if (myPn == PN_FDOWN_WARNING)
            {
                myPn.Location = new Point(this.Size.Width / 2 - myPn.Size.Width / 2, this.Size.Height / 2 - myPn.Size.Height / 2);
                gShowingWarnPn = 1;
            }
            else
                myPn.Location = new Point(this.Size.Width / 2 - myPn.Size.Width / 2, this.Size.Height / 2 - myPn.Size.Height / 2);
            myPn.BringToFront();
        }

        /// <summary>
        /// Moves the panel up and left by its own size plus 100 px, which puts it wholly off the
        /// form, then sends it to the back.
        /// </summary>
        private void hide_win(System.Windows.Forms.Panel myPn)
        {
            if (InvokeRequired) { Invoke(new Action<Panel>(hide_win), myPn); return; }
            if (myPn == PN_FDOWN_WARNING)
            {
                // Only the warning panel clears gShowingWarnPn when hidden.
                myPn.Location = new Point(-myPn.Size.Width - 100, -myPn.Size.Height - 100);
                gShowingWarnPn = 0;
            }
            else
                myPn.Location = new Point(-myPn.Size.Width - 100, -myPn.Size.Height - 100);
            myPn.SendToBack();
        }
        #endregion

        /// <summary>
        /// Mode 0 shows the server selection counts and mode 1 the PC counts; any other mode leaves
        /// the labels unchanged.
        /// </summary>
        private void set_fdown_info(int mode)
        {
            if (mode == 0)
            {
                LB_FTP_SEL_FNUMS.Text = svr_files_dl_sele_nums.ToString() + " files have been selected";
                LB_FTP_EXIST_FNUMS.Text = svr_files_dl_dupl_nums.ToString() + " same named files";
            }
            else if (mode == 1)
            {
                LB_FTP_SEL_FNUMS.Text = pc_files_dl_sele_nums.ToString() + " files have been selected";
                LB_FTP_EXIST_FNUMS.Text = pc_files_dl_dupl_nums.ToString() + " same named files";
            }
        }
        /// <summary>
        /// Sends an FTP size request for the URI. A successful response means the file exists. Only
        /// WebException is caught, and both of its paths return false.
        /// </summary>
        private bool CheckIfFileExistsOnServer(string fileName)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(fileName);
            request.Credentials = new NetworkCredential("FTP_USER_PLACEHOLDER", "FTP_PASSWORD_PLACEHOLDER");
            request.Method = WebRequestMethods.Ftp.GetFileSize;

            try
            {

                // GetResponse blocks the calling thread until the server answers.
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                response.Close();
                return true;
            }
            catch (WebException ex)
            {
                FtpWebResponse errResponse = ex.Response as FtpWebResponse;
                if (errResponse != null && errResponse.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    return false;
                }

            }
            return false;

        }


        /// <summary>
        /// The worker for server-to-PC downloads. It is skipped only when every selected file
        /// already has a duplicate and same-named files are to be skipped. For each selected item
        /// it decides whether to skip, checks the file on the server, starts the download and waits
        /// for it. Cleanup at the end always runs.
        /// </summary>
        private void dl_files_ftp_2_pc_thrd()
        {
            disable_form();
            // svr_files_dl_dupl_nums and svr_files_dl_sele_nums are the counts set when the
            // download was chosen.
            if (svr_files_dl_dupl_nums != svr_files_dl_sele_nums || CK_SKIP_DOWN_DIFF_SIZED_FILE.Checked == false)
            {
                int i = 0;
                int skip_down = 0;
                bool stopRequested = false;
                Invoke((MethodInvoker)delegate {
                show_win(PN_DN_FACT_FILES_WIN);
                LB_FACTORY_FILES_NUM.Text = "..";
                LB_FACTORY_FILES_PER.Text = "..";
                gCurFactFile = 1;
                gDlElapsed_time = 0;
                gtimer_dl_elapsed_en = 1;
                PROG_FACTORY_FILE.Value = 0;
                PROG_FACTORY_FILE_TOTAL.Value = 0;
                timer_dl_elapsed.Start();
                });
                for (i = 0; i < LST_SVR_FILES.SelectedItems.Count; i++)
                {
                    if (gStopFactFileDn_flag == 1)
                        break;

                    Invoke((MethodInvoker)delegate { PN_MENU_BUTTON.Enabled = false; });
                    // The item text gives the name as its last space-separated token and the size
                    // as the text before "MB". For example "   3.000 MB \tsong.wav" gives
                    // "song.wav" and 3.0.
                    string[] tmpArr = Regex.Split(LST_SVR_FILES.SelectedItems[i].ToString(), " ");
                    string fileName = tmpArr[tmpArr.Length - 1].Replace(" ", "").Replace("\t", "");
                    double tmpFsize = Double.Parse(Regex.Split(LST_SVR_FILES.SelectedItems[i].ToString(), "MB")[0].Replace(" ", ""));
                    skip_down = 0;
                    // With overwrite checked, every file is downloaded. Otherwise same-named files
                    // are looked for in TB_CUR_PATH, while downloads are saved into
                    // .\contents_files under the current directory.
                    if (CK_OW_FILES.Checked == true)
                        skip_down = 0;
                    else
                    {
                        // get file list from PC
                        string[] pc_file_list = System.IO.Directory.GetFiles(TB_CUR_PATH.Text);

                        // A stop request during the scan ends the scan and then the outer loop.
                        for (int j = 0; j < pc_file_list.Length; j++)
                        {
                            if (gStopFactFileDn_flag == 1)
                            {
                                stopRequested = true;
                                break;
                            }

                            // Only a PC file of exactly this name matches, not "old_abc.wav" for
                            // "abc.wav". Only the first match is used, because every branch below
                            // breaks out of the loop.
                            if (System.IO.Path.GetFileName(pc_file_list[j]) == fileName)
                            {
                                System.IO.FileInfo info = new System.IO.FileInfo(pc_file_list[j]);
                                // The PC size is rounded to three decimals in MB to match the list
                                // text: 3145728 bytes gives "3.000", equal to a server size of
                                // 3.000, so the file is skipped.
                                string tmpFsize1 = (info.Length / 1024.0 / 1024.0).ToString("F3");
                                if (CK_FTP_DOWN_WITH_DIFF_SIZE.Checked == true)
                                {
                                    #region option file override
                                    // With the size option a same-named file is downloaded only
                                    // when the rounded sizes differ; without it, a same-named file
                                    // is always skipped.
                                    if (tmpFsize != Double.Parse(tmpFsize1))
                                        skip_down = 0;
                                    else
                                        skip_down = 1;
                                    #endregion 
                                    break;
                                }
                                else if (CK_SKIP_DOWN_DIFF_SIZED_FILE.Checked == true)
                                {
                                    #region option skipping same named file
                                    skip_down = 1;
                                    #endregion 
                                    break;
                                }
                                else
                                {
                                    skip_down = 1;
                                    break;
                                }

                            }
                        }
                    }
                    if (stopRequested == true)
                        break;
                    // skip_down is 1 only when a same-named PC file was found and the options call
                    // for a skip.
                    if (skip_down != 1) // not same file in the PC.
                    {
                        Invoke((MethodInvoker)delegate { LB_CUR_FACT_FILE.Text = fileName + "  " + tmpFsize.ToString() + " MB"; });
                        // gCurFactFile is the one-based position in the selection and counts
                        // skipped files too: file 2 of 5 sets the total bar to 40.
                        gCurFactFile = i + 1;
                        string ftpfileName = FTP_FILE_SVR_PATH + fileName;
                        //build the destination file path
                        string dstFileName = @".\contents_files\" + fileName;

                        // Copy the file from the FTP server to local machine
                        if (CheckIfFileExistsOnServer(ftpfileName) == true)
                        {
                            // The progress labels are set only when the file exists on the server.
                            Invoke((MethodInvoker)delegate {
                            LB_FACTORY_FILES_NUM.Text = gCurFactFile.ToString() + "/" + LST_SVR_FILES.SelectedItems.Count.ToString();
                            if (LST_SVR_FILES.SelectedItems.Count > 0)
                                PROG_FACTORY_FILE_TOTAL.Value = ((gCurFactFile * 100 / LST_SVR_FILES.SelectedItems.Count) < 100) ? (gCurFactFile * 100 / LST_SVR_FILES.SelectedItems.Count) : 100;
                            });

                            gftp_done_flag = 0;
                            DownloadFtpFile(ftpfileName, dstFileName);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("cannot find file\n" + ftpfileName);
                            // The message box blocks this worker until closed; the done flag is
                            // set so the wait loop below ends at once.
                            gftp_done_flag = 1;
                        }

                        // DownloadFileAsync returns at once, so this loop holds the worker thread
                        // until WebClient_DownloadFileCompleted or a stop request sets gftp_done_flag;
                        // without it every selected file would start downloading at the same
                        // moment on the single WebClient.
                        while (true)
                        {
                            if (gStopFactFileDn_flag == 1)
                            {
                                gftp_done_flag = 1;
                                stopRequested = true;
                                break;
                            }

                            if (gftp_done_flag == 1)
                                break;
                            Thread.Sleep(500);
                        }
                        if (stopRequested == true)
                            break;

                    }
                }
            }
            // Whether the loop finished, stopped or was skipped, the flags are reset, the panel
            // hidden, the PC list refreshed and the form enabled again.
            gftp_done_flag = 1;
            gStopFactFileDn_flag = 0;
            gtimer_dl_elapsed_en = 0;
            gGoFtpFdown_flag = 0;
            hide_win(PN_DN_FACT_FILES_WIN);
            update_pc_cnts_list(LST_XFER_FILES, TB_CUR_PATH.Text, LB_NUM_XFER_FILES);
            enable_form();
            Invoke((MethodInvoker)delegate { this.Enabled = true; });
        }

        /// <summary>
        /// get duplicated file numbers beetween server file list and pc list
        /// </summary>
        private void get_duplicated_file_nums_btw_list(ListBox srcList, ListBox tarList, int mode)
        {
            int i;
            int j = 0;
            int duplicatedFilenums = 0;
            RichTextBox tmpRich = new RichTextBox();
            string tmpStr1 = "";
            int[] selFileIdx = new int[512];

            // Target selection is cleared first, so after the scan only duplicates are selected.
            tarList.ClearSelected();
            try
            {
                for (i = 0; i < srcList.SelectedItems.Count; i++)
                {
                    // Names are lowercased with spaces and newlines removed, so "My Song.WAV" and
                    // "mysong.wav" match.
                    tmpStr1 = get_fname_from_list(srcList.SelectedItems[i].ToString()).ToLower().Replace(" ", "").Replace("\n", "");
                    for (j = 0; j < tarList.Items.Count; j++)
                    {
                        string tmpStr2 = get_fname_from_list(tarList.Items[j].ToString()).ToLower().Replace(" ", "").Replace("\n", "");
                        // Only a target of the same name counts as a duplicate; a source name
                        // that is a prefix of a target name does not.
                        if (tmpStr1.Equals(tmpStr2) == true)
                        {
                            // The count rises once per matching pair, so a source name that
                            // matches two targets counts twice. Past 512 matches the index write
                            // throws, the empty catch ends the scan and the count stays at 512.
                            selFileIdx[duplicatedFilenums] = i;
                            tarList.SetSelected(j, true);
                            duplicatedFilenums++;
                        }
                    }
                }
            }
            catch
            {
            }

            if (duplicatedFilenums > 0)
            {
                #region set file numbers
                // Mode 0 stores the count for server downloads and any other mode for PC files.
                if (mode == 0)
                    svr_files_dl_dupl_nums = duplicatedFilenums;
                else
                    pc_files_dl_dupl_nums = duplicatedFilenums;
                #endregion

            }
            else
            {
                #region unset file numbers
                if (mode == 0)
                    svr_files_dl_dupl_nums = 0;
                else
                    pc_files_dl_dupl_nums = 0;
                #endregion
            }
            set_fdown_info(mode);
        }

        /// <summary>
        /// Checks that the server list is filled and has a selection, creates .\contents_files,
        /// counts same-named PC files and shows the warning panel. The download itself is not
        /// started here.
        /// </summary>
        private void BT_DL_SVR_CONTENT_Click(object sender, EventArgs e)
        {
            if (LST_SVR_FILES.Items.Count < 1)
            {

                System.Windows.Forms.MessageBox.Show("Please click the GET FILE LIST BUTTON to get file list from server");
                return;
            }
            if (LST_SVR_FILES.SelectedItems.Count < 1)
            {

                System.Windows.Forms.MessageBox.Show("Please select at least one in SERVER FILE LIST WINDOW");
                return;
            }

            #region make directory
            try
            {
                // The folder is relative to the current directory; CreateDirectory does nothing if
                // it already exists.
                System.IO.Directory.CreateDirectory(@".\contents_files");

            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Fail" + "t to create \".\\contents_files\" directory");
                return;
            }
            #endregion

            // The duplicate count is taken before the info labels are set, so they show the fresh
            // numbers.
            gFdownMode = 0;
            get_duplicated_file_nums_btw_list(LST_SVR_FILES, LST_XFER_FILES, 0);
            update_files_info(LST_SVR_FILES, LB_FINFO_SVR_FILES, 0);
            // downloading_mode is read before the last line sets it to 0, so this call uses the
            // value it held before the click.
            set_fdown_info(downloading_mode);
            show_win(PN_FDOWN_WARNING);
            LB_ELAPSED_TIME_DL_FR_SVR.Text = "Elapsed time : " + sec2str(0);
            downloading_mode = 0;
        }

        /// <summary>
        /// Both labels mirror the address text on each change.
        /// </summary>
        private void TB_EQP_IP_1_TextChanged(object sender, EventArgs e)
        {
            LB_MASTER_IP.Text = TB_EQP_IP_1.Text;
            LB_WANTED_EQP_IP.Text = TB_EQP_IP_1.Text;
        }
        #region button - stop
        /// <summary>
        /// The flag is read by the download worker loops and the progress handler. The one-second
        /// wait on the form's thread gives them time to see it before the threads are aborted. A
        /// thread field that was never set throws into the empty catch.
        /// </summary>
        private void BT_STOP_FACT_FILE_DN_Click(object sender, EventArgs e)
        {
            gStopFactFileDn_flag = 1;
            enable_form();
            hide_win(PN_DIAGNOSE);
            Thread.Sleep(1000);
            try
            {
                // After aborting the FTP thread, the PC list and its info are refreshed.
                if (ftp_down_thr.IsAlive == true)
                {
                    ftp_down_thr.Abort();
                    update_pc_cnts_list(LST_XFER_FILES, TB_CUR_PATH.Text, LB_NUM_XFER_FILES);
                    update_files_info(LST_XFER_FILES, LB_NUM_XFER_FILES, 1);
                }
            }
            catch
            {
            }
            // file_down_thr also runs sd_format; aborting it reloads the remote file list.
            try
            {
                if (file_down_thr.IsAlive == true)
                {
                    file_down_thr.Abort();
                    get_rwc2010_flist();
                }
            }
            catch
            {
            }
            // Restores multiple selection on the PC list after a stop.
            LST_XFER_FILES.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
        }
        #endregion
        #region  sd format
        /// <summary>
        /// Runs on file_down_thr. The format command is sent and its reply is not checked; progress
        /// is then timed over a fixed 35 seconds, one step per second. Afterwards the remote list
        /// is cleared and timer_mon restarted.
        /// </summary>
        private void sd_format()
        {
            disable_form();
            string ret = query_remote_cmd(rmt.rwcSock1, "EXEC:SETUP:INFO:SD_FORMAT\n");

            // Progress is integer math: at second 7, 7 * 100 / 35 gives 20 %.
            int sd_format_time_sec = 35;
            for (int i = 1; i <= sd_format_time_sec; i++)
            {
                Thread.Sleep(1000);
                Invoke((MethodInvoker)delegate {
                // The delegate reads the shared loop variable, which is correct here because
                // Invoke waits until the delegate has run.
                LB_SD_FORMAT_PER.Text = (i * 100 / sd_format_time_sec).ToString("F0") + "%";
                PROG_SD_FORMAT.Value = ((i * 100 / sd_format_time_sec) < 100) ? (i * 100 / sd_format_time_sec) : 100;
                });
            }
            // The form is enabled, the panel hidden and timer_mon started only after the full 35
            // seconds.
            Invoke((MethodInvoker)delegate {
            enable_form();
            hide_win(PN_FORMAT_SD_WIN);
            LST_RWC_FLIST.Items.Clear();
            LB_RWC_FLIST_DESC.Text = "No file";
            timer_mon.Start();
            });
        }
        /// <summary>
        /// Asks for confirmation before formatting; a No leaves everything as it was.
        /// </summary>
        private void BT_FORMAT_SD_Click(object sender, EventArgs e)
        {
            if (BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                System.Windows.Forms.MessageBox.Show("Please, connect a DORRIBEX2010 first");
                return;
            }
            DialogResult res = System.Windows.Forms.MessageBox.Show("SD in DORRIBEX2010B will be formatted\nIt will not be recovered after format", "Format SD card Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DialogResult.Yes == res)
            {
                #region down thread alive check
                // The timer is stopped and the menu disabled before the worker starts, so polling
                // does not overlap the format.
                timer_mon.Stop();
                PN_MENU_BUTTON.Enabled = false;
                #endregion
                PROG_SD_FORMAT.Value = 0;
                show_win(PN_FORMAT_SD_WIN);
                // The thread is stored in file_down_thr so the stop button and form closing can
                // abort it.
                file_down_thr = new Thread(new ThreadStart(sd_format));
                file_down_thr.Start();
            }
        }
        #endregion
    }
}
