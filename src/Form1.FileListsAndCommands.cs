/*
 * Fills list boxes with the bitmap capture files and data files found in folders, each data file
 * shown with its size in megabytes, and sets the "selected / total" count labels. Builds the
 * command grid from the rwc2010_cmds table, filtered by the category and READ/CONF check boxes,
 * and rebuilds it whenever a filter box or the model changes. Checked rows can then be written out
 * as text lines. query_remote_cmd sends one command on one of four sockets and echoes the command
 * and its reply into the debug or spy box for the active tab through SetText, which moves the
 * write onto the UI thread. Equipment IPs and the window size are loaded from and saved to the
 * utility INI file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Net.Sockets;
using System.Diagnostics;
using System.Threading;
using System.Linq;

namespace LORDENIA
{
    public partial class Form1 : Form
    {

        #region basic.method
        /// <summary>
        /// Returns the bare file name only when the extension is exactly ".bmp" or ".BMP", else an
        /// empty string; "C:\cap\a.bmp" gives "a.bmp", while "a.Bmp" gives "".
        /// </summary>
        private string find_bmp_name(string fullpath)
        {
            string fname = Path.GetFileName(fullpath);
            string ext = Path.GetExtension(fullpath);

            if (ext == ".bmp" || ext == ".BMP")
            { return fname; }

            return "";
        }

        /// <summary>
        /// Adds the bitmap names in the folder to myLst and writes the count to a label. The Clear
        /// call always targets LST_CAPT_BMP, whatever list is passed. If the folder is missing, the
        /// exception from Directory.GetFiles reaches the caller.
        /// </summary>
        private void update_bmp_list(ListBox myLst, string path)
        {
            LST_CAPT_BMP.Items.Clear();

            string[] dsts = Directory.GetFiles(path);

            if (dsts.Length != 0)
            {
                // The test uses Contains on the extension, so any extension holding "bmp" or "BMP"
                // passes, not only an exact ".bmp".
                for (int i = 0; i < dsts.Length; i++)
                {
                    // 파일 확장자 필터

                    if( Path.GetExtension(dsts[i]).Contains("bmp") || 
                        Path.GetExtension(dsts[i]).Contains("BMP")
                    ) {
                        myLst.Items.Add (Path.GetFileName(dsts[i]));
                    }                  

                }
            }

            // Only LST_CAPT_BMP has a real count label; for any other list the text goes to this
            // new Label, which is on no form and is never shown.
            Label LbInfo = new Label();

            if (myLst == LST_CAPT_BMP)
                LbInfo = LB_CAPT_BMP_NUM;

            // The wording follows the count: 0 gives "No file", 1 gives "1 file", 4 gives "4
            // files".
            if (myLst.Items.Count == 0)
            {
                LbInfo.Text = "No file";
            }
            else if (myLst.Items.Count == 1)
            {
                LbInfo.Text = myLst.Items.Count.ToString() + " file";

            }
            else
            {
                LbInfo.Text = myLst.Items.Count.ToString() + " files";

            }
        }

        /// <summary>
        /// Converts bytes to megabytes by dividing by 1048576 (2^20), formats with three decimals,
        /// pads right-aligned to 8 characters and appends " MB \t". For example, 5242880 bytes
        /// gives "   5.000 MB \t". Any failure, such as a missing or locked file, returns "", so
        /// callers show the name with no size.
        /// </summary>
        private string find_file_size_str(string fname)
        {
            try
            {
                FileInfo finfo = new FileInfo(fname);
                double file_size = finfo.Length / 1048576.0;
                return String.Format("{0,8} MB \t", file_size.ToString("F3"));

            }
            catch
            {
            }

            return "";
        }

        /// <summary>
        /// Aborts the list thread only when its state is exactly Running, so a thread that is
        /// sleeping or waiting is left alone. Any exception, including one from a null thread
        /// field, is swallowed.
        /// </summary>
        public void StopListfileThread ()
        {
            try
            {
                if (flist_thr.ThreadState == System.Threading.ThreadState.Running)
                    flist_thr.Abort();
            }
            catch { }
        }
        /// <summary>
        /// Same rule as StopListfileThread, applied to the delete thread fdel_thr.
        /// </summary>
        public void StopDelfileThread()
        {
            try
            {
                if (fdel_thr.ThreadState == System.Threading.ThreadState.Running)
                    fdel_thr.Abort();
            }
            catch { }

        }
        /// <summary>
        /// Keeps the names whose lowercased form contains "." + ext anywhere, so ext must be given
        /// in lowercase, and "a.dmb.bak" still matches "dmb". Any exception, for example a null
        /// list, makes the method return null instead of an array.
        /// </summary>
        private string[] get_flist_fr_list_with_ext(
            List<string> list, string ext)
        {
            List<string> nlist = new List<string>();
            string[] ary ;

            try
            {
                ary = list.ToArray() ;
                for (int i = 0; i < ary.Length; i++)
                {
                    string fname = ary[i];
                    if (fname.ToLower().Contains("." + ext))
                        nlist.Add(fname);

                }
                return nlist.ToArray();

            }
            catch {
                ary = null ;
            }

            return ary;

        }

        /// <summary>
        /// Returns one display string per file with the given extension, as size string plus name,
        /// ordered by file name. Returns null if the folder cannot be read.
        /// </summary>
        private string[] get_files_ato_ext(string full_path, string ext)
        {
            List<string> sort_item = new List<string>();

            //Get the files sort by file name.
            try
            {
                // 폴더의 최종 디렉토리를 가져온다.
                var dis_path = new DirectoryInfo(full_path);

                {
                    var exts = ext.ToLower();

                    // The search pattern is "*." plus the lowercased extension. On Windows a
                    // three-letter extension pattern also matches longer extensions that begin
                    // with it. OrderBy on Name uses the default string comparer.
                    foreach (var sortedFullFilename in Directory.GetFiles(full_path, "*." + exts)
                                                                .Select(fn => new FileInfo(fn))
                                                                .OrderBy(f => f.Name)
                    ) //name sort
                    {
                        string fsz = find_file_size_str(sortedFullFilename.FullName);
                        sort_item.Add(fsz + sortedFullFilename.Name);
                    }
                }

            }
            catch {
                return null;
            }

            return sort_item.ToArray();

        }

        /// <summary>
        /// Builds one list from every extension in gFtypeList and binds it to myLst, with the count
        /// in LbInfo. When called from a worker thread, it re-invokes itself on the UI thread and
        /// returns.
        /// </summary>
        private void update_pc_cnts_list(ListBox myLst, string fullpath, TextBox LbInfo)
        {
            if (InvokeRequired) { Invoke(new Action<ListBox, string, TextBox>(update_pc_cnts_list), myLst, fullpath, LbInfo); return; }
            List<string> sort_item = new List<string>();

            try
            {
                // The folder is read here only as an existence check; if that fails, the method
                // returns quietly and leaves the list and label unchanged.
                var dsts = Directory.GetFiles(fullpath);
            }
            catch
            {
                return ;
            }

            // Files are grouped by extension in gFtypeList order, each group sorted by name, so
            // the bound list is not one alphabetical list.
            for (int i = 0; i < gFtypeList.Count; i++)
            {
                var exts = gFtypeList[i].ToString();
                string[] sort_ext = get_files_ato_ext(fullpath, exts);

                foreach (var sortedFullFilename in sort_ext)
                { sort_item.Add(sortedFullFilename); }

            }


            // A new List is bound on every call, which replaces the ListBox contents rather than
            // merging with the earlier ones.
            myLst.DataSource = sort_item;


            // The label shows selected over total. With 3 files and none selected it reads "0 / 3
            // files"; with one selected it reads "1 / 3 file".
            if (sort_item.Count == 0)
            {
                LbInfo.Text = "NO file";
            }
            else if (sort_item.Count == 1)
            {
                LbInfo.Text = myLst.SelectedItems.Count.ToString() + " / " + sort_item.Count.ToString() + " file";

            }
            else if (myLst.SelectedItems.Count == 1)
            {
                LbInfo.Text = myLst.SelectedItems.Count.ToString() + " / " + sort_item.Count.ToString() + " file";

            }
            else
            {
                LbInfo.Text = myLst.SelectedItems.Count.ToString() + " / " + sort_item.Count.ToString() + " files";

            }

        }

        /// <summary>
        /// Lists the data files in fullpath whose names contain one of the known type strings,
        /// newest name first, each as size plus name, and sets LB_NUM_XFER_FILES. Errors are
        /// reported in a message box instead of being thrown.
        /// </summary>
        private void update_content_list(ListBox myLst, string fullpath)
        {
            try
            {
                List<string> sort_item = new List<string>();
                List<string> ext_name = new List<string>();
                List<string> file_size = new List<string>();

                var dsts = Directory.GetFiles(fullpath);
                int j = 0;
                if (dsts.Length != 0)
                {
                    for (j = 0; j < dsts.Length; j++)
                    {
                        sort_item.Add(dsts[j]);
                    }
                }
                // The arguments to Compare are swapped, so names sort in descending order; "b.dmb"
                // comes before "a.dmb".
                sort_item.Sort((left, right) => string.Compare(Path.GetFileName(right), Path.GetFileName(left)));
                dsts = sort_item.ToArray();

                int f_cnt = 0;

                try
                {

                    // An empty folder also binds its empty list and sets the count label.
                    {
                        for (j = 0; j < dsts.Length; j++)
                        {
                            // 파일 확장자 필터
                           {
                                // Each type string is matched as a substring of the whole file
                                // name, in all-lower or all-upper case only, so "x.Dmb" is skipped
                                // and a name like "antiques.txt" passes on "iq".
                                if (Path.GetFileName(dsts[j]).Contains("dmb")||
                                    Path.GetFileName(dsts[j]).Contains("DMB")||
                                    Path.GetFileName(dsts[j]).Contains("mp2")||
                                    Path.GetFileName(dsts[j]).Contains("MP2")||
                                    Path.GetFileName(dsts[j]).Contains("wav")||
                                    Path.GetFileName(dsts[j]).Contains("WAV")||

                                    Path.GetFileName(dsts[j]).Contains("eti") ||
                                    Path.GetFileName(dsts[j]).Contains("ETI") ||
                                    Path.GetFileName(dsts[j]).Contains("svc") ||
                                    Path.GetFileName(dsts[j]).Contains("SVC") ||
                                    Path.GetFileName(dsts[j]).Contains("tpeg") ||
                                    Path.GetFileName(dsts[j]).Contains("TPEG") ||
                                    Path.GetFileName(dsts[j]).Contains("bws") ||
                                    Path.GetFileName(dsts[j]).Contains("BWS") ||
                                    Path.GetFileName(dsts[j]).Contains("dabp") ||
                                    Path.GetFileName(dsts[j]).Contains("DABP") ||
                                    Path.GetFileName(dsts[j]).Contains("drm30") ||
                                    Path.GetFileName(dsts[j]).Contains("DRM30") ||

                                    Path.GetFileName(dsts[j]).Contains("drmp") ||
                                    Path.GetFileName(dsts[j]).Contains("DRMP") ||

                                    Path.GetFileName(dsts[j]).Contains("mdi") ||
                                    Path.GetFileName(dsts[j]).Contains("MDI") ||
                                    Path.GetFileName(dsts[j]).Contains("sls") ||
                                    Path.GetFileName(dsts[j]).Contains("SLS") ||
                                    Path.GetFileName(dsts[j]).Contains("epg") ||
                                    Path.GetFileName(dsts[j]).Contains("EPG") ||
                                    Path.GetFileName(dsts[j]).Contains("tdc") ||
                                    Path.GetFileName(dsts[j]).Contains("TDC") ||
                                    Path.GetFileName(dsts[j]).Contains("iq") ||
                                    Path.GetFileName(dsts[j]).Contains("IQ") ||
                                    Path.GetFileName(dsts[j]).Contains("drmd") ||
                                    Path.GetFileName(dsts[j]).Contains("DRMD")

                                )
                                {
                                    // sort_item[j] and dsts[j] are the same path because dsts was
                                    // copied from sort_item after sorting. The size string already
                                    // ends in a tab, so each entry has two tabs before the name.
                                    file_size.Add(find_file_size_str(sort_item[j]) + "\t" + Path.GetFileName (sort_item[j]));
                                    f_cnt++;
                                }

                            }
                        }

                        myLst.DataSource = file_size;

                        if (f_cnt == 0)
                        {
                            LB_NUM_XFER_FILES.Text = "NO file";
                        }
                        else if (f_cnt == 1)
                        {
                            LB_NUM_XFER_FILES.Text = myLst.SelectedItems.Count.ToString() + " / " 
                                + f_cnt.ToString() + " file";
                        }
                        else if (myLst.SelectedItems.Count == 1)
                        {
                            LB_NUM_XFER_FILES.Text = myLst.SelectedItems.Count.ToString() + " / " + 
                                f_cnt.ToString() + " file";
                        }
                        else
                        {
                            LB_NUM_XFER_FILES.Text = myLst.SelectedItems.Count.ToString() + " / " + 
                                f_cnt.ToString() + " files";
                        }

                    }
                }
                catch (Exception ex)
                {
                    // The inner handler also shows how many files were matched before the failure.
                    MessageBox.Show(ex.ToString() + "\nfine file name error\n" +
                        f_cnt.ToString());
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "\nfine file name error\n" );
            }

        }
        #endregion
        /// <summary>
        /// Rebuilds DGRID_CMD from rwc2010_cmds. Each entry supplies the command text, channel,
        /// index and parameter, and a leading check box column marks the rows to send.
        /// </summary>
        private void load_script_cmds_2010()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Add", typeof(Boolean));
            dt.Columns.Add("Command");
            dt.Columns.Add("Ch");
            dt.Columns.Add("idx");
            dt.Columns.Add("Param");

            int filt_idx = 0;
            int i = 0;
            // The loop stops only at an entry whose command equals "DUMMY", so the table must end
            // with that entry or indexing runs past its end.
            while (true)
            {

                filt_idx = 0;
                var cmdType = rwc2010_cmds[i][0];

                if (cmdType.Equals("DUMMY"))
                    break;

                // Categories are tested in the order DAB, DRM, AM, FM, RDS, then ETI/MDI, then
                // SETUP. The first category whose show box is checked and whose tag is in the
                // command decides. Every category uses the same CK_CMD_FILT_DAB_READ and
                // CK_CMD_FILT_DAB_CONF boxes. For example, a command with ":FM:" and "CONF:" is
                // shown when both the FM show box and the CONF filter box are checked.
                if (CK_DAB_CMD_SHOW.Checked && cmdType.Contains(":DAB:"))
                {
                    if (CK_CMD_FILT_DAB_READ.Checked && cmdType.Contains("READ:"))
                    { filt_idx = 1; }
                    else if (CK_CMD_FILT_DAB_CONF.Checked && cmdType.Contains("CONF:"))
                    { filt_idx = 1; }
                    else { filt_idx = 0; }
                }
                else if (CK_DRM_CMD_SHOW.Checked && cmdType.Contains(":DRM:"))
                {
                    if (CK_CMD_FILT_DAB_READ.Checked && cmdType.Contains("READ:"))
                    { filt_idx = 1; }
                    else if (CK_CMD_FILT_DAB_CONF.Checked && cmdType.Contains("CONF:"))
                    { filt_idx = 1; }
                    else { filt_idx = 0; }
                }
                else if (CK_AM_CMD_SHOW.Checked && cmdType.Contains(":AM:"))
                {
                    if (CK_CMD_FILT_DAB_READ.Checked && cmdType.Contains("READ:"))
                    { filt_idx = 1; }
                    else if (CK_CMD_FILT_DAB_CONF.Checked && cmdType.Contains("CONF:"))
                    { filt_idx = 1; }
                    else { filt_idx = 0; }
                }
                else if (CK_FM_CMD_SHOW.Checked && cmdType.Contains(":FM:"))
                {
                    if (CK_CMD_FILT_DAB_READ.Checked && cmdType.Contains("READ:"))
                    { filt_idx = 1; }
                    else if (CK_CMD_FILT_DAB_CONF.Checked && cmdType.Contains("CONF:"))
                    { filt_idx = 1; }
                    else { filt_idx = 0; }
                }
                else if (CK_RDS_CMD_SHOW.Checked && cmdType.Contains(":RDS:"))
                {
                    if (CK_CMD_FILT_DAB_READ.Checked && cmdType.Contains("READ:"))
                    { filt_idx = 1; }
                    else if (CK_CMD_FILT_DAB_CONF.Checked && cmdType.Contains("CONF:"))
                    { filt_idx = 1; }
                    else { filt_idx = 0; }
                }
                else
                {
                    if (CK_ETI_CMD_SHOW.Checked &&
                        (cmdType.Contains(":ETI:") ||
                        cmdType.Contains(":MDI:"))
                    )
                    {
                        if (CK_CMD_FILT_DAB_READ.Checked && cmdType.Contains("READ:"))
                        {
                            filt_idx = 1;
                        }
                        else if (CK_CMD_FILT_DAB_CONF.Checked && cmdType.Contains("CONF:"))
                        {
                            filt_idx = 1;
                        }
                        else
                        {
                            filt_idx = 0;
                        }

                    }
                    else if (CK_SYS_CMD_SHOW.Checked && cmdType.Contains(":SETUP:"))
                    {
                        if (CK_CMD_FILT_DAB_READ.Checked && cmdType.Contains("READ:"))
                        { filt_idx = 1; }
                        else if (CK_CMD_FILT_DAB_CONF.Checked && cmdType.Contains("CONF:"))
                        { filt_idx = 1; }
                        else { filt_idx = 0; }
                    }
                }

                // A filt_idx of 1 means the command is shown. Commands containing "#" are never
                // shown. Those containing "*" are added unchecked and with empty Ch, idx and Param
                // cells. All other rows take their check state from CK_SCR_DAB_SEL_ALL.
                if (!cmdType.Contains("#") && filt_idx == 1)
                {
                    if (cmdType.Contains("*"))
                    {
                        dt.Rows.Add(false, rwc2010_cmds[i][0], "", "", "");

                    }
                    else
                    {
                        dt.Rows.Add(
                            CK_SCR_DAB_SEL_ALL.Checked,
                            rwc2010_cmds[i][0],
                            rwc2010_cmds[i][1],
                            rwc2010_cmds[i][2],
                            rwc2010_cmds[i][3]
                            );

                    }
                }
                i++;
            }

            DGRID_CMD.DataSource = dt;

            // -- column size fixed
            DGRID_CMD.Columns[0].Width = 25;
            // The grid columns match the DataTable column order: check, Command, Ch, idx, Param.
            DGRID_CMD.Columns[1].Width = 200;
            DGRID_CMD.Columns[2].Width = 25;
            DGRID_CMD.Columns[3].Width = 25;
            DGRID_CMD.Columns[4].Width = 100;


            // The last grid row is skipped; it is the new-row placeholder when adding rows is
            // allowed. Empty Ch, idx or Param cells are made read-only, so only the fields a
            // command defines can be edited.
            for (int j = 0; j < DGRID_CMD.Rows.Count - 1; j++)
            {
                if (DGRID_CMD.Rows[j].Cells[2].Value.ToString().Length == 0)
                {
                    DGRID_CMD.Rows[j].Cells[2].ReadOnly = true;
                }
                if (DGRID_CMD.Rows[j].Cells[3].Value.ToString().Length == 0)
                {
                    DGRID_CMD.Rows[j].Cells[3].ReadOnly = true;
                }
                if (DGRID_CMD.Rows[j].Cells[4].Value.ToString().Length == 0)
                {
                    DGRID_CMD.Rows[j].Cells[4].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Chooses the loader from the model text: any name containing "2010" uses
        /// load_script_cmds_2010, and every other name uses load_script_cmds_2100.
        /// </summary>
        private void load_cmd()
        {
            if (CB_MODEL.Text.Contains("2010"))
                load_script_cmds_2010();
            else
                load_script_cmds_2100();


        }

        
        #region etc.method

        private void BT_LOAD_CMD_Click(object sender, EventArgs e)
        {
            load_cmd();
        }

        /// <summary>
        /// Deselecting works by clearing the select-all boxes of both models and rebuilding the
        /// grid, which restores every row's check state from its model's box.
        /// </summary>
        private void BT_CMD_DESEL_ALL_Click(object sender, EventArgs e)
        {
            CK_SCR_DAB_SEL_ALL.Checked = false;
            CK_SCR_CM_SEL_ALL.Checked = false;
            load_cmd();
        }
        
        /// <summary>
        /// Each show box rebuilds the grid from a new DataTable, so check marks and edited Ch, idx
        /// or Param cells are lost whenever a filter changes.
        /// </summary>
        private void CK_DAB_CMD_SHOW_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();
        }

        private void CK_DRM_CMD_SHOW_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();

        }

        private void CK_FM_CMD_SHOW_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();

        }

        private void CK_RDS_CMD_SHOW_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();

        }

        private void CK_AM_CMD_SHOW_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();

        }

        private void CK_ETI_CMD_SHOW_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();

        }

        private void CK_SYS_CMD_SHOW_CheckedChanged(object sender, EventArgs e)
        {
            load_cmd();

        }

        private void CB_MODEL_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // A model name containing neither "2010" nor "2100" hides both option panels, yet
            // load_cmd still runs the 2100 loader.
            PN_RWC2010_CMD_OPT.Visible = CB_MODEL.Text.Contains("2010") ? true : false;
            PN_RWC2100_CMD_OPT.Visible = CB_MODEL.Text.Contains("2100") ? true : false;
            load_cmd();
        }

        /// <summary>
        /// Appends one line per checked grid row to myRTB, in grid order, skipping the last
        /// placeholder row. Cell 0 is cast straight to bool, so every row must hold a boolean
        /// there.
        /// </summary>
        private void add_cmd_to_ctrl_pn(RichTextBox myRTB)
        {
            string txt = "";
            for (int i = 0; i < DGRID_CMD.Rows.Count - 1; i++)
            {
                if ((bool)DGRID_CMD.Rows[i].Cells[0].Value)
                {
                    txt = DGRID_CMD.Rows[i].Cells[1].Value.ToString() + " " +
                          DGRID_CMD.Rows[i].Cells[2].Value.ToString() + " " +
                          DGRID_CMD.Rows[i].Cells[3].Value.ToString() + " " +
                          DGRID_CMD.Rows[i].Cells[4].Value.ToString();

                    // Joining four fields with spaces leaves runs of spaces when fields are empty,
                    // and two passes shrink them. For example, "CMD" with three empty fields is
                    // "CMD" plus three spaces; the first pass leaves two spaces and the second
                    // leaves one, giving "CMD ".
                    txt = txt.Replace("  ", " ");
                    txt = txt.Replace("  ", " ");

                    myRTB.AppendText(txt + "\n");
                }
            }

        }


        /// <summary>
        /// Sends cmd on sock and returns the reply as a single line, or "" when the socket is null
        /// or the command is refused. Commands other than "*IDN?" are refused, with a message,
        /// while the matching connect button still reads "CONNECT".
        /// </summary>
        public string query_remote_cmd(Socket sock, String cmd)
        {
            if (sock == null)
            {
                return "" ;
            }

            if( !cmd.Contains ("*IDN?"))
            {
                if (sock == rmt.rwcSock1 && BT_CONNECT_1.Text == "CONNECT")
                {
                    MessageBox.Show(rmt.rwcSock1.ToString() + "\nnot connected");
                    return "";
                }
                else if(sock == rmt.rwcSock2 && BT_CONNECT_2.Text == "CONNECT")
                {
                    MessageBox.Show(rmt.rwcSock2.ToString() + "\nnot connected");
                    return "";
                }
                else if (sock == rmt.rwcSock3 && BT_CONNECT_3.Text == "CONNECT")
                {
                    MessageBox.Show(rmt.rwcSock3.ToString() + "\nnot connected");
                    return "";
                }
                else if (sock == rmt.rwcSock4 && BT_CONNECT_4.Text == "CONNECT")
                {
                    MessageBox.Show(rmt.rwcSock4.ToString() + "\nnot connected");
                    return "";
                }
            }


            Color fg_cmd_color, fg_ret_color;
            fg_cmd_color = new Color ();
            fg_cmd_color = Color.Yellow;

            fg_ret_color = new Color();
            fg_ret_color = Color.WhiteSmoke;

            // All CR and LF characters are removed and one "\n" is appended, so each command goes
            // out with exactly one terminator.
            cmd = cmd.Replace("\n", "");
            cmd = cmd.Replace("\r", "");
            cmd += "\n";

            // The command is echoed only on the script tab, and only into the visible debug box of
            // its own socket. On the DRM tab it goes to RTB_SPY instead, after a newline.
            if (TAB_MAIN.SelectedTab == TABP_SCRIPT)
            {
                if (sock == rmt.rwcSock1)
                {
                    if(RTB_DEBUG_1.Visible)
                    SetText(RTB_DEBUG_1, fg_cmd_color, cmd);
                }
                else if (sock == rmt.rwcSock2)
                {
                    if (RTB_DEBUG_2.Visible)
                        SetText(RTB_DEBUG_2, fg_cmd_color, cmd);
                }
                else if (sock == rmt.rwcSock3)
                {
                    if (RTB_DEBUG_3.Visible)
                        SetText(RTB_DEBUG_3, fg_cmd_color, cmd);
                }
                else if (sock == rmt.rwcSock4)
                {
                    if (RTB_DEBUG_4.Visible)
                        SetText(RTB_DEBUG_4, fg_cmd_color, cmd);
                }
            }
            else if (TAB_MAIN.SelectedTab == TAB_DRM_MRR)
            {
                SetText(RTB_SPY, fg_cmd_color, "\n" + cmd);
            }

            // One query at a time: the list, script and transfer threads share rmt's reply buffer.
            string ret_str;
            lock (rmt) ret_str = rmt.query_cmd(sock, cmd);
            // The reply is trimmed and stripped of CR and LF, so multi-line replies come back
            // joined into one line.
            ret_str = ret_str.Trim().Replace("\n", "").Replace("\r", "");

            if (TAB_MAIN.SelectedTab == TABP_SCRIPT)
            {
                if (sock == rmt.rwcSock1)
                {
                    if (RTB_DEBUG_1.Visible)
                        SetText(RTB_DEBUG_1, fg_ret_color, ret_str + "\n");
                }
                else if (sock == rmt.rwcSock2)
                {
                    if (RTB_DEBUG_2.Visible)
                        SetText(RTB_DEBUG_2, fg_ret_color, ret_str);
                }
                else if (sock == rmt.rwcSock3)
                {
                    if (RTB_DEBUG_3.Visible)
                        SetText(RTB_DEBUG_3, fg_ret_color, ret_str);
                }
                else if (sock == rmt.rwcSock4)
                {
                    if (RTB_DEBUG_4.Visible)
                        SetText(RTB_DEBUG_4, fg_ret_color, ret_str);
                }
            }
            else if (TAB_MAIN.SelectedTab == TAB_DRM_MRR)
            {
                SetText(RTB_SPY, fg_ret_color, ret_str + "\n");
            }

            return ret_str;

        }

        /// <summary>
        /// Signature used by SetText to call itself again on the control's UI thread.
        /// </summary>
        public delegate void SetTextDelegate(Control ctrl, Color c, string s);

        /// <summary>
        /// Appends s to one of the known rich text boxes in color c, or clears that box when s is
        /// "CLEAR RTB". Calls from other threads go through Invoke, which blocks until the UI
        /// thread has done the write.
        /// </summary>
        private void SetText(Control ctrl, Color c, string s)
        {
            if (_textAppender == null)
                _textAppender = new SetTextDelegate(SetText);

            if (ctrl.InvokeRequired)
            {
                ctrl.Invoke(_textAppender , ctrl, c, s)  ;
            }
            else
            {
                // A control that is not one of the six listed boxes leaves my_RTB as a new box
                // that is on no form, so the text is not shown anywhere.
                RichTextBox my_RTB = new RichTextBox();

                if(ctrl== RTB_DEBUG_1)
                    my_RTB = RTB_DEBUG_1;
                else if(ctrl== RTB_DEBUG_2)
                    my_RTB = RTB_DEBUG_2;
                else if(ctrl== RTB_DEBUG_3)
                    my_RTB = RTB_DEBUG_3;
                else if(ctrl== RTB_DEBUG_4)
                    my_RTB = RTB_DEBUG_4;
                else if(ctrl== RTB_DISP_MSG)
                    my_RTB = RTB_DISP_MSG;
                else if(ctrl== RTB_SPY)
                    my_RTB = RTB_SPY;

                if (s.Equals("CLEAR RTB"))
                {
                    my_RTB.Clear();
                    return;
                }

                // The color is set before appending so that the new text takes it; ScrollToCaret
                // then keeps the newest text in view.
                my_RTB.SelectionColor = c;
                my_RTB.AppendText(s);

                my_RTB.ScrollToCaret();
            }

        }

        #endregion

        #region open_save_ini_load
        /// <summary>
        /// Loads the equipment and interface IP addresses, the FTP server path and the window size
        /// from UTIL_INI_FNAME. If opening the file throws, the method returns and the form keeps
        /// its designer values.
        /// </summary>
        private void open_ini_util()
        {
            IniFile ini = new IniFile();

            try
            { ini.INIFile(UTIL_INI_FNAME); }
            catch (Exception)
            {                
                return;
            }

            // -- Open and update form ctrl
            TB_EQP_IP_1.Text = ini.IniReadValue("ENV", "IP1", "192.168.0.11");
            TB_EQP_IP_2.Text = ini.IniReadValue("ENV", "IP2", "192.168.0.12");
            TB_EQP_IP_3.Text = ini.IniReadValue("ENV", "IP3", "192.168.0.13");
            TB_EQP_IP_4.Text = ini.IniReadValue("ENV", "IP4", "192.168.0.14");

            TB_INTF1_IP.Text = ini.IniReadValue("ENV", "IPINF1", "192.168.0.12");
            TB_INTF2_IP.Text = ini.IniReadValue("ENV", "IPINF2", "192.168.0.13");
            // FTP_FILE_SVR_PATH passes its current value as the third argument, in the same way
            // the IP reads pass fixed addresses.
            FTP_FILE_SVR_PATH = ini.IniReadValue("ENV", "FTP_FILE_SVR_PATH", FTP_FILE_SVR_PATH);

            

            int form_width = 1366;
            int form_height = 768;

            // The integer overload is used here, so WIDTH and HEIGHT come back as numbers and
            // replace the 1366 x 768 start values before the form is resized.
            form_width = ini.IniReadValue("ENV", "WIDTH", 1366);
            form_height = ini.IniReadValue("ENV", "HEIGHT", 768);

            this.Size = new System.Drawing.Size(form_width, form_height);

        }

        /// <summary>
        /// Writes the IP text boxes and the window size back to UTIL_INI_FNAME. The writes run even
        /// when opening the file threw, because that exception is swallowed.
        /// </summary>
        private void save_ini_util()
        {

            IniFile ini = new IniFile();
            try
            { ini.INIFile(UTIL_INI_FNAME); }
            catch (Exception)
            {}

            ini.IniWriteValue("ENV", "IP1", TB_EQP_IP_1.Text);
            ini.IniWriteValue("ENV", "IP2", TB_EQP_IP_2.Text);
            ini.IniWriteValue("ENV", "IP3", TB_EQP_IP_3.Text);
            ini.IniWriteValue("ENV", "IP4", TB_EQP_IP_4.Text);
            ini.IniWriteValue("ENV", "IPINF1", TB_INTF1_IP.Text);
            ini.IniWriteValue("ENV", "IPINF2", TB_INTF2_IP.Text);

            

            // A minimized window's size is not kept; the last saved size stays.
            if (this.WindowState != FormWindowState.Minimized)
            {
                // A maximized window's Size is the maximized size, so that size is what gets saved
                // and later restored by open_ini_util.
                ini.IniWriteValue("ENV", "WIDTH", this.Size.Width.ToString());
                ini.IniWriteValue("ENV", "HEIGHT", this.Size.Height.ToString());
            }

        }

        #endregion


    }

}
