/*
 * Holds the state of one Windows Forms form as plain fields: nine Thread references, int and bool
 * flags and counters, text-type and character-set settings, two fixed 1000-slot string arrays, a
 * growable string list, a web client, a text delegate, and the full set of control fields. No
 * method is declared here, so these values change only when the form's methods assign them. The
 * initializers run at construction and set each starting value. Every reference field without an
 * initializer, controls included, is null until something assigns it.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace LORDENIA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// A Thread field stays null until a Thread is assigned to it. A Thread can be started only
        /// once, and a second Start throws ThreadStateException, so running the same work again
        /// needs a new Thread object stored into the field. Code running on these threads must not
        /// touch the form's controls directly, because Windows Forms controls belong to the thread
        /// that created them. Updates from these threads have to go through Invoke or BeginInvoke.
        /// </summary>
        private System.Threading.Thread get_flist_fr_ftp_thr;
        /// <summary>
        /// The four script thread fields differ only by the suffix 1 to 4. That suffix also appears
        /// on the four run flags and on the four numbered sets of panels, script buttons, template
        /// boxes and address boxes below. Changing how one numbered set behaves means keeping the
        /// other three in step by hand, since nothing here ties them together.
        /// </summary>
        private System.Threading.Thread script_run_thr_1;
        private System.Threading.Thread script_run_thr_2;
        private System.Threading.Thread script_run_thr_3;
        private System.Threading.Thread script_run_thr_4;
        private System.Threading.Thread flist_thr;
        private System.Threading.Thread fdel_thr;
        private System.Threading.Thread file_down_thr;
        private System.Threading.Thread ftp_down_thr;

        /// <summary>
        /// The explicit zero initializers match the default an int field gets anyway, so each of
        /// these begins at 0 when the form is constructed.
        /// </summary>
        int gTimerPCflistUpdate = 0;
        int gShowingWarnPn = 0;
        /// <summary>
        /// This is an int, so any fraction is dropped before it is stored. A ProgressBar with the
        /// default bounds of 0 to 100 throws ArgumentOutOfRangeException for a Value outside that
        /// range. If this value is passed straight to such a bar, 101 or -1 would fail.
        /// </summary>
        int gFtpFileDlPercent = 0;
        /// <summary>
        /// This field stores an enum member as its int value. The compiler accepts any int here,
        /// including values that match no member. A comparison against a member needs the same
        /// cast, for example gFdownMode == (int)FILE_DOWN_MODE.DATA_SKIP_MODE.
        /// </summary>
        int gFdownMode = (int)FILE_DOWN_MODE.DATA_SKIP_MODE;

        /// <summary>
        /// DAB and DRM both start from the named constant TEXT_TYPE_LABEL and from the same
        /// character-set member, so their starting settings are equal.
        /// </summary>
        int gDabTextType = TEXT_TYPE_LABEL;
        int gDabCharSet = (int)LABEL_CHAR_SET.CHAR_ALPHABET;
        int gDrmTextType = TEXT_TYPE_LABEL;
        int gDrmCharSet = (int)LABEL_CHAR_SET.CHAR_ALPHABET;
        /// <summary>
        /// RDS starts from the literal 1 rather than from TEXT_TYPE_LABEL, so editing that constant
        /// changes the DAB and DRM starting values but not this one.
        /// </summary>
        int gRdsTextType = 1;
        int gRdsCharSet = (int)LABEL_CHAR_SET.CHAR_ALPHABET;
        /// <summary>
        /// This starts at 0. Any index used on the 1000-slot history arrays must stay within 0 to
        /// 999, because index 1000 throws IndexOutOfRangeException.
        /// </summary>
        int te_history_idx = 0;

        /// <summary>
        /// These flags are ints rather than bools. Tests written as == 1 and as != 0 therefore stop
        /// agreeing once a value other than 0 or 1 is stored, for example 2.
        /// </summary>
        int gLabelTextAvail = 0;
        int gModified_flag = 0;
        int gDeletingFileFlag = 0;
        int gDel_rwc_files_mode = 0;
        int gInforceDel = 0;
        int gStopFactFileDn_flag = 0;
        int gftp_done_flag = 0;

        int gCurFactFile = 0;
        int gCurCntsFile = 0;

        bool g_bCommThreadAlive = false;
        int gDnIndex = 0;
        /// <summary>
        /// This is a double set to 1.0. Calling ToString() on it gives "1", not "1.0", so a
        /// one-decimal display needs a format such as "F1". The decimal separator also follows the
        /// current culture, so 1.5 may show as "1,5".
        /// </summary>
        double  gSwVer = 1.0;
        int     gFxflength = 0;
        /// <summary>
        /// This double starts at 0.0. Assigning it to an int property needs an explicit cast, which
        /// truncates toward zero, so 99.9 becomes 99 and a value of 100 is reached only when the
        /// double itself is at least 100.
        /// </summary>
        double  gDownPercent = 0.0;

        int file_idx = 0;
        int gGoFtpFdown_flag = 0;
        
        /// <summary>
        /// These counters start at 0, and nothing resets them on its own. A total built by
        /// incrementing keeps the previous run's count unless it is set back to 0 before a new
        /// pass: two passes that each count 3 items would leave 6.
        /// </summary>
        int svr_files_dl_dupl_nums = 0;
        int svr_files_dl_sele_nums = 0;
        int pc_files_dl_dupl_nums = 0;
        int pc_files_dl_sele_nums = 0;
        int rwc_files_dl_sele_nums = 0;
        int gReadingTestedData_flag = 0;
        int gBlock_update_pc_flist = 0;
        int gBlock_update_rwc_flist = 0;
        int gDRM_MR_7_2_exp = 0;

        /// <summary>
        /// This uses the same int-from-enum pattern as gFdownMode and starts at
        /// DOWNLOADING_FILE_FR_SVR cast to int. Any comparison against a member needs the same
        /// cast.
        /// </summary>
        int downloading_mode = (int)RWC_DOWN_MODE.DOWNLOADING_FILE_FR_SVR;
        /// <summary>
        /// Both arrays are allocated with 1000 slots at construction, and each slot starts as null.
        /// Calling a string method on a slot that was never written throws NullReferenceException,
        /// whereas string.IsNullOrEmpty handles both null and empty. The length is fixed, so
        /// writing past slot 999 throws unless the index wraps around or stops.
        /// </summary>
        string[] TE_HISTORY_BODY = new string[1000];
        /// <summary>
        /// This array has the same length as TE_HISTORY_BODY, 1000, so one index within 0 to 999 is
        /// valid for both.
        /// </summary>
        string[] TE_HISTORY_HEADER = new string[1000];
       
        /// <summary>
        /// Despite its constant-style capitals, this is an ordinary int field starting at 0. It is
        /// neither const nor readonly, so any method can reassign it.
        /// </summary>
        int IMAGE_7_4 = 0;
        int gDlElapsed_time = 0;
        int gtimer_dl_elapsed_en = 0;
        /// <summary>
        /// The list is created empty at construction, so it is never null unless reassigned.
        /// List&lt;string&gt; has no internal locking. Changing it while another thread enumerates
        /// it makes that enumeration throw InvalidOperationException, and concurrent Add calls can
        /// lose entries.
        /// </summary>
        System.Collections.Generic.List<string> bw_list = new System.Collections.Generic.List<string>();
        /// <summary>
        /// This field is null until a WebClient is created and assigned. A WebClient handles one
        /// request at a time, and starting a second while one is still running throws
        /// NotSupportedException. It implements IDisposable, so a replaced instance holds its
        /// resources until it is disposed or collected.
        /// </summary>
        WebClient _WebClient;
        /// <summary>
        /// These four run flags start false and follow the same 1 to 4 suffixes as the script
        /// thread fields above.
        /// </summary>
        bool gRunning_Script_1_Flag = false;
        bool gRunning_Script_2_Flag = false;
        bool gRunning_Script_3_Flag = false;
        bool gRunning_Script_4_Flag = false;

        /// <summary>
        /// This delegate is null until assigned. Invoking a null delegate throws
        /// NullReferenceException, while the ?.Invoke form skips the call when it is null.
        /// </summary>
        private SetTextDelegate _textAppender;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// From here down the fields are only declarations. Each control stays null until an
        /// instance is created and assigned, and reading any property before then throws
        /// NullReferenceException. These four RichTextBox fields carry the same 1 to 4 suffixes as
        /// the script threads.
        /// </summary>
        private System.Windows.Forms.RichTextBox RTB_CTRL_PANEL_1;
        private System.Windows.Forms.RichTextBox RTB_CTRL_PANEL_2;
        private System.Windows.Forms.RichTextBox RTB_CTRL_PANEL_3;
        private System.Windows.Forms.RichTextBox RTB_CTRL_PANEL_4;
        private System.Windows.Forms.GroupBox GRB_CON_RWC;
        /// <summary>
        /// A TextBox's Text is always a string, so using it as a number needs parsing. int.TryParse
        /// returns false for empty or non-numeric text, whereas int.Parse throws FormatException.
        /// An IPEndPoint built from a port outside 0 to 65535 throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.TextBox TB_SERVER_PORT;
        /// <summary>
        /// If this text is turned into an address, IPAddress.Parse throws FormatException on text
        /// it cannot read, while IPAddress.TryParse returns false instead.
        /// </summary>
        private System.Windows.Forms.TextBox TB_EQP_IP_1;
        private System.Windows.Forms.Button BT_CONNECT_1;
        /// <summary>
        /// Controls with names such as label385, panel1 or button1 still have their default
        /// designer names. Their role shows only in the code that sets their text or handles their
        /// events.
        /// </summary>
        private System.Windows.Forms.Label label385;
        private System.Windows.Forms.Label label386;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BT_ADD_ACT_1;
        /// <summary>
        /// When nothing is selected, a ComboBox reports SelectedIndex as -1 and SelectedItem as
        /// null. Code reading this or any template box has to handle that case before using the
        /// choice.
        /// </summary>
        private System.Windows.Forms.ComboBox CB_MODEL;
        private System.Windows.Forms.Button BT_CLR_SCRIPT_1;
        private System.Windows.Forms.Button BT_RUN_SCRIPT_1;
        private System.Windows.Forms.Button BT_SAV_SCRIPT;
        private System.Windows.Forms.Button BT_OPEN_SCRIPT;
        private System.Windows.Forms.ComboBox CB_TEMPLATE_1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox CB_TEMPLATE_2;
        private System.Windows.Forms.Button BT_CLR_SCRIPT_2;
        private System.Windows.Forms.Button BT_RUN_SCRIPT_2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox TB_EQP_IP_2;
        private System.Windows.Forms.Button BT_CONNECT_2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button BT_ADD_ACT_2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ComboBox CB_TEMPLATE_3;
        private System.Windows.Forms.Button BT_CLR_SCRIPT_3;
        private System.Windows.Forms.Button BT_RUN_SCRIPT_3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox TB_EQP_IP_3;
        private System.Windows.Forms.Button BT_CONNECT_3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button BT_ADD_ACT_3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.ComboBox CB_TEMPLATE_4;
        private System.Windows.Forms.Button BT_CLR_SCRIPT_4;
        private System.Windows.Forms.Button BT_RUN_SCRIPT_4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox TB_EQP_IP_4;
        private System.Windows.Forms.Button BT_CONNECT_4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button BT_ADD_ACT_4;
        /// <summary>
        /// Each CheckBox exposes a bool Checked, and these seven boxes are independent of one
        /// another, so any combination can be checked at once, including none.
        /// </summary>
        private System.Windows.Forms.CheckBox CK_ETI_CMD_SHOW;
        private System.Windows.Forms.CheckBox CK_AM_CMD_SHOW;
        private System.Windows.Forms.CheckBox CK_FM_CMD_SHOW;
        private System.Windows.Forms.CheckBox CK_SYS_CMD_SHOW;
        private System.Windows.Forms.CheckBox CK_DAB_CMD_SHOW;
        private System.Windows.Forms.CheckBox CK_DRM_CMD_SHOW;
        private System.Windows.Forms.CheckBox CK_RDS_CMD_SHOW;
        /// <summary>
        /// When AllowUserToAddRows is true, a DataGridView's Rows include the empty new-row
        /// placeholder at the end. A cell's Value can also be null. Loops over the rows need to
        /// skip IsNewRow and check each value for null.
        /// </summary>
        private System.Windows.Forms.DataGridView DGRID_CMD;
        private System.Windows.Forms.Button BT_CMD_DESEL_ALL;
        private System.Windows.Forms.Panel PN_RWC2010_CMD_OPT;
        private System.Windows.Forms.Button BT_LOAD_CMD;
        /// <summary>
        /// A SplitContainer's SplitterDistance must leave room for Panel1MinSize and Panel2MinSize,
        /// and setting a value that does not fit throws an exception.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.RichTextBox RTB_DEBUG_1;
        private System.Windows.Forms.RichTextBox RTB_DEBUG_2;
        private System.Windows.Forms.RichTextBox RTB_DEBUG_3;
        private System.Windows.Forms.RichTextBox RTB_DEBUG_4;
        private System.Windows.Forms.Label LB_EQP_1;
        private System.Windows.Forms.Label LB_EQP_2;
        private System.Windows.Forms.Label LB_EQP_3;
        private System.Windows.Forms.Label LB_EQP_4;
        private System.Windows.Forms.Panel PN_RWC2100_CMD_OPT;
        private System.Windows.Forms.CheckBox CK_CMD_FILT_RDS;
        private System.Windows.Forms.CheckBox CK_CMD_FILT_AA;
        private System.Windows.Forms.CheckBox CK_CMD_FILT_AM;
        private System.Windows.Forms.CheckBox CK_CMD_FILT_READ;
        private System.Windows.Forms.CheckBox CK_CMD_FILT_CONF;
        private System.Windows.Forms.CheckBox CK_CMD_FILT_FM;
        private System.Windows.Forms.CheckBox CK_CMD_FILT_SYSTEM;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// NumericUpDown.Value is a decimal bounded by Minimum and Maximum, and setting a value
        /// outside those bounds throws ArgumentOutOfRangeException. Using it as an int needs a cast
        /// such as (int)NUM_SCR_CMD_CH_IDX.Value, which drops any fraction.
        /// </summary>
        private System.Windows.Forms.NumericUpDown NUM_SCR_CMD_CH_IDX;
        private System.Windows.Forms.CheckBox CK_SCR_CM_SEL_ALL;
        private System.Windows.Forms.CheckBox CK_SCR_DAB_SEL_ALL;
        private System.Windows.Forms.CheckBox CK_CMD_FILT_DAB_READ;
        private System.Windows.Forms.CheckBox CK_CMD_FILT_DAB_CONF;
        private System.Windows.Forms.CheckBox CK_CMD_RF_COMMON;
        /// <summary>
        /// A TabPage appears in a TabControl only after it has been added to that control's
        /// TabPages collection. Declaring the page fields here does not attach them to anything.
        /// </summary>
        private System.Windows.Forms.TabControl TAB_MAIN;
        private System.Windows.Forms.TabPage TABP_FILE;
        private System.Windows.Forms.TabPage TABP_DATA;
        private System.Windows.Forms.TabPage TABP_SCRIPT;
        private System.Windows.Forms.Panel PN_MENU_BUTTON;
        private System.Windows.Forms.Button BT_DAB_MRR;
        private System.Windows.Forms.TextBox TB_FOLDER_PATH;
        private System.Windows.Forms.Button BT_DRM_MIN_REQ;
        private System.Windows.Forms.Button BT_FILE;
        private System.Windows.Forms.Button BT_STREAMING;
        private System.Windows.Forms.Button BT_DATA_EDIT;
        private System.Windows.Forms.Button BT_SCRIPT;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label LB_NAME_TITLE;
        /// <summary>
        /// ListBox.Items cannot be changed inside a foreach over Items without an
        /// InvalidOperationException. Loops that remove entries therefore run by index from the
        /// last item down to 0.
        /// </summary>
        private System.Windows.Forms.ListBox LST_XFER_FILES;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ListBox LST_RWC_FLIST;
        private System.Windows.Forms.TextBox TB_CUR_PATH;
        private System.Windows.Forms.Panel PN_FACTORY_FILE;
        private System.Windows.Forms.CheckBox CK_SHOW_FACTORY_CONTENTS;
        private System.Windows.Forms.Button BT_DL_SVR_CONTENT;
        private System.Windows.Forms.Button BT_FORMAT_SD;
        /// <summary>
        /// NUM_RTX_START_VALUE holds a decimal. The TrackBar below holds an int, and each rejects
        /// values outside its own Minimum to Maximum range, so copying one into the other needs a
        /// conversion and a range check.
        /// </summary>
        private System.Windows.Forms.NumericUpDown NUM_RTX_START_VALUE;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Setting TrackBar.Value outside Minimum..Maximum throws ArgumentOutOfRangeException. With
        /// a range of 0 to 10, for example, setting 11 fails rather than clamping.
        /// </summary>
        private System.Windows.Forms.TrackBar TRB_START_P;
        private System.Windows.Forms.RichTextBox RTB_FILE_INFO;
        private System.Windows.Forms.CheckBox CB_CONTINUE_MODE;
        private System.Windows.Forms.Button BT_IDN;
        /// <summary>
        /// This is one of only two public fields, along with BT_SCR_CAPT; every other field here is
        /// private, either explicitly or by having no modifier. Code outside the class that holds a
        /// Form1 reference can therefore reach this button directly.
        /// </summary>
        public System.Windows.Forms.Button BT_START_STREAM;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label_serial;
        private System.Windows.Forms.CheckBox CK_RT;
        private System.Windows.Forms.Button BT_GET_RWC_FLIST;
        private System.Windows.Forms.Button BT_DEL_FILE_OF_RWC;
        private System.Windows.Forms.Panel PN_TEDITOR;
        private System.Windows.Forms.Panel PN_UTIL_TEXT_LABEL;
        private System.Windows.Forms.Panel PN_LABEL_TEXT;
        private System.Windows.Forms.Label LB_CUR_TEXT_LENG;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label LB_TEXT_1_TITLE;
        /// <summary>
        /// A RichTextBox keeps line breaks in its Text as a bare \n even when the pasted text used
        /// \r\n. A length counted from Text can therefore differ from the same text built with
        /// Environment.NewLine: two lines show one character fewer.
        /// </summary>
        private System.Windows.Forms.RichTextBox RTB_LABEL;
        private System.Windows.Forms.Panel PN_LABEL_HEADLINE;
        private System.Windows.Forms.Label LB_HEADLINE_LENG;
        private System.Windows.Forms.Label LB_TEXT_2_TITLE;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.RichTextBox RTB_HEADLINE;
        private System.Windows.Forms.Panel PN_UTIL_HEX;
        private System.Windows.Forms.CheckBox CK_UTIL_HEX_SPACE;
        private System.Windows.Forms.CheckBox CK_RT_2_HEX;
        private System.Windows.Forms.RichTextBox RTB_HEADLINE_HEX;
        private System.Windows.Forms.RichTextBox RTB_TEXT_HEX;
        private System.Windows.Forms.Panel panel47;
        /// <summary>
        /// RadioButtons that share a parent container clear each other when one is checked. These
        /// three radio buttons exclude one another only if they sit in the same container.
        /// </summary>
        private System.Windows.Forms.RadioButton RBT_RDS;
        private System.Windows.Forms.RadioButton RBT_DRM;
        private System.Windows.Forms.RadioButton RBT_DAB;
        private System.Windows.Forms.Panel PN_SVC_IDX;
        private System.Windows.Forms.NumericUpDown NUM_COMP_IDX;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.ComboBox CB_TEXT_TYPE;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox CK_DAB_LABEL_EXT;
        private System.Windows.Forms.ComboBox CB_LABELS_ATO_PROT;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.NumericUpDown NUM_TEXT_MAX_LENGTH;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.RichTextBox RTB_myDBG;
        private System.Windows.Forms.ComboBox CB_PROTOCOL;
        private System.Windows.Forms.Button BT_SET_LABEL;
        private System.Windows.Forms.Panel PN_STAT;
        private System.Windows.Forms.Panel PN_CON_STATUS_BAR;
        private System.Windows.Forms.Label LB_THREAD_STAT;
        private System.Windows.Forms.LinkLabel link_rwc;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.LinkLabel LK_WEBHARD;
        private System.Windows.Forms.Label LB_STATUS_BAR;
        private System.Windows.Forms.PictureBox PB_LINK_STAT;
        /// <summary>
        /// TB_LAN_STAT is declared as a Label, not a TextBox, so the user cannot edit or select its
        /// text and it has no ReadOnly property.
        /// </summary>
        private System.Windows.Forms.Label TB_LAN_STAT;
        private System.Windows.Forms.Panel PN_DN_FACT_FILES_WIN;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Button BT_STOP_FACT_FILE_DN;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Each ProgressBar accepts Value only within its own Minimum to Maximum range. If a bar
        /// counts files, its Maximum must be raised to the file count before Value reaches it: with
        /// a Maximum of 100 and 120 files, setting Value to 101 throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ProgressBar PROG_FACTORY_FILE_TOTAL;
        private System.Windows.Forms.ProgressBar PROG_FACTORY_FILE;
        private System.Windows.Forms.Label LB_FACTORY_FILES_NUM;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label LB_FACTORY_FILES_PER;
        private System.Windows.Forms.Panel PN_DIAGNOSE;
        /// <summary>
        /// LB_RT_TX_FNAME is a TextBox despite its LB prefix, so the user can select its text and,
        /// unless ReadOnly is set, edit it. The same holds for LB_CUR_FACT_FILE,
        /// LB_FINFO_SVR_FILES, LB_NUM_XFER_FILES and LB_NUM_RWC_FILES.
        /// </summary>
        private System.Windows.Forms.TextBox LB_RT_TX_FNAME;
        private System.Windows.Forms.PictureBox PB_RWC;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Label LB_FX_TITLE;
        private System.Windows.Forms.Button BT_FWDN_ABORT;
        private System.Windows.Forms.ProgressBar PROG_BAR;
        private System.Windows.Forms.Label LB_ESTIMATED_TIME;
        private System.Windows.Forms.Label LB_ELAPSED_TIME;
        private System.Windows.Forms.Label LB_CNTS_PERCENT_TEXT;
        private System.Windows.Forms.ProgressBar PRG_REQ_BAR;
        private System.Windows.Forms.PictureBox PB_CD;
        private System.Windows.Forms.RichTextBox RTB_SCREEN;
        private System.Windows.Forms.Panel PN_FORMAT_SD_WIN;
        private System.Windows.Forms.Label LB_SD_FORMAT_PER;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ProgressBar PROG_SD_FORMAT;
        private System.Windows.Forms.CheckBox CK_RT_PLAY;
        private System.Windows.Forms.Label LB_RWC_FLIST_DESC;
        private System.Windows.Forms.Label LB_MASTER_IP;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.SplitContainer splitContainer5;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop. Tick
        /// handlers can therefore update controls without Invoke, but a long handler freezes the
        /// form while it runs. Tick fires only after Enabled is set to true or Start is called, and
        /// Interval is given in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer timer_mon;
        private System.Windows.Forms.Button BT_SIZE_ORG;
        /// <summary>
        /// This is the same UI-thread timer type as timer_mon, so the same rules apply: ticks queue
        /// through the message loop and never overlap a running handler.
        /// </summary>
        private System.Windows.Forms.Timer timer_prog;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// FileName should be read only after ShowDialog returns DialogResult.OK. On cancel the
        /// dialog leaves FileName unchanged, so reading it anyway could reuse an earlier choice.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// TAB_DRM_MRR is a TabPage, not a TabControl, even though it shares the TAB_ prefix with
        /// TAB_MAIN.
        /// </summary>
        private System.Windows.Forms.TabPage TAB_DRM_MRR;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel34;
        /// <summary>
        /// AppendText adds to the end of a RichTextBox and places the caret there. Text += instead
        /// rewrites the whole content and resets formatting, which gets slower as the log grows.
        /// </summary>
        private System.Windows.Forms.RichTextBox RTB_SPY;
        private System.Windows.Forms.CheckBox CB_SHOW_SPY_DRM;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.RichTextBox RTB_DISP_MSG;
        private System.Windows.Forms.TextBox TB_COMMENT;
        private System.Windows.Forms.PictureBox PB_DRM_MR_ENV;
        private System.Windows.Forms.GroupBox GR_DRM_MRR_RWC_EQ_1;
        private System.Windows.Forms.Panel PN_DRM_MRR_WANT_IMG;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label LB_MAIN_IP;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox GR_DRM_MRR_RWC_EQ_3;
        private System.Windows.Forms.TextBox TB_INTF2_IP;
        private System.Windows.Forms.Button BT_CON_INTERFERE2;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.GroupBox GR_DRM_MRR_RWC_EQ_2;
        private System.Windows.Forms.Panel PN_DRM_MRR_INTF1_IMG;
        private System.Windows.Forms.TextBox TB_INTF1_IP;
        private System.Windows.Forms.Button BT_CON_INTERFERE;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.CheckBox CK_DRM_PLUS;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Panel PN_DRM_MRR_INTF2_IMG;
        private System.Windows.Forms.GroupBox GR_TEST_BLOCK_DIAGRAM;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.ListBox LST_SVR_FILES;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button BT_DOWN_FILE_TO_RWC;
        private System.Windows.Forms.Panel PN_STREAMING_START_POS;
        private System.Windows.Forms.Button BT_GET_FLIST_FR_FTP;
        private System.Windows.Forms.TabControl TAB_CTRL_TXT_EDIT;
        private System.Windows.Forms.TabPage TABP_TE_DAB;
        private System.Windows.Forms.TabPage TABP_TE_DRM;
        private System.Windows.Forms.TabPage TABP_TE_RDS;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel PN_MRR_7_9;
        private System.Windows.Forms.Button BT_MRR_7_9_TREE;
        private System.Windows.Forms.GroupBox GR_MRR_7_9;
        private System.Windows.Forms.Panel PN_MRR_7_6;
        private System.Windows.Forms.Button BT_MRR_7_6_TREE;
        private System.Windows.Forms.GroupBox GR_MRR_7_6;
        private System.Windows.Forms.Panel PN_MRR_7_8;
        private System.Windows.Forms.Button BT_MRR_7_8_TREE;
        private System.Windows.Forms.GroupBox GR_MRR_7_8;
        private System.Windows.Forms.Panel PN_MRR_7_5;
        private System.Windows.Forms.Button BT_MRR_7_5_TREE;
        private System.Windows.Forms.GroupBox GR_MRR_7_5;
        private System.Windows.Forms.Panel PN_MRR_7_7;
        private System.Windows.Forms.Button BT_MRR_7_7_TREE;
        private System.Windows.Forms.GroupBox GR_MRR_7_7;
        private System.Windows.Forms.Panel PN_MRR_7_4;
        private System.Windows.Forms.Button BT_MRR_7_4_TREE;
        private System.Windows.Forms.GroupBox GR_MRR_7_4;
        private System.Windows.Forms.Button BT_DRM_MRR_TREE_TOP;
        private System.Windows.Forms.Label LB_MRR_WANT_BW;
        private System.Windows.Forms.Label LB_MRR_WANT_POW;
        private System.Windows.Forms.Label LB_MRR_WANT_FREQ;
        private System.Windows.Forms.Label LB_MRR_UNWANT_2_BW;
        private System.Windows.Forms.Label LB_MRR_UNWANT_2_POW;
        private System.Windows.Forms.Label LB_MRR_UNWANT_2_FREQ;
        private System.Windows.Forms.Label LB_MRR_UNWANT_1_BW;
        private System.Windows.Forms.Label LB_MRR_UNWANT_1_POW;
        private System.Windows.Forms.Label LB_MRR_UNWANT_1_FREQ;
        private System.Windows.Forms.Button BT_MRR_7_6_SET;
        /// <summary>
        /// Every NUM_MRR_ field holds a decimal. When the user types a value outside Minimum to
        /// Maximum, the control clamps it to the nearest bound on validation rather than rejecting
        /// it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_6_SPEC;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_6_WANT_FREQ;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_6_WANT_POW;
        /// <summary>
        /// SelectedItem on these bandwidth combo boxes is an object and needs conversion before
        /// numeric use. Unless DropDownStyle is DropDownList, Text can also hold typed text that
        /// matches no item in the list.
        /// </summary>
        private System.Windows.Forms.ComboBox CB_MRR_7_6_WANT_BW;
        private System.Windows.Forms.ComboBox CB_MRR_7_6_UNWANT_FSPACE;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button BT_MRR_7_5_SET;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_5_WANT_POW;
        private System.Windows.Forms.ComboBox CB_MRR_7_5_WANT_BW;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_5_WANT_FREQ;
        private System.Windows.Forms.Button BT_MRR_7_4_SET;
        private System.Windows.Forms.ComboBox CB_MRR_7_4_WANT_BW;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_4_WANT_FREQ;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_4_WANT_POW;
        private System.Windows.Forms.Button BT_MRR_7_8_SET;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_8_WANT_POW;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_8_SPEC;
        private System.Windows.Forms.ComboBox CB_MRR_7_8_WANT_BW;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_8_UNWANT_FREQ_2;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_8_UNWANT_FREQ_1;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_8_WANT_FREQ;
        private System.Windows.Forms.Button BT_MRR_7_7_SET;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_7_WANT_POW;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_7_SPEC;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_7_UNWANT_FREQ;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_7_WANT_FREQ;
        private System.Windows.Forms.ComboBox CB_MRR_7_7_WANT_BW;
        private System.Windows.Forms.Button BT_MRR_7_9_SET;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_9_UNWANT_FREQ_1;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_9_WANT_FREQ;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_9_WANT_POW;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_9_UNWANT_FREQ_2;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.ComboBox CB_MRR_7_9_WANT_BW;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.NumericUpDown NUM_MRR_7_9_SPEC;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ComboBox CB_DRM_MRR_7_6_SAVE;
        private System.Windows.Forms.ComboBox CB_DRM_MRR_7_7_SAVE;
        /// <summary>
        /// A panel made visible appears over its siblings only if it is in front in the z-order,
        /// and BringToFront moves it there. This matters for overlay panels placed on top of other
        /// controls.
        /// </summary>
        private System.Windows.Forms.Panel PN_WAIT_WINDOW;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label LB_WAIT_MSG;
        private System.Windows.Forms.TextBox LB_CUR_FACT_FILE;
        private System.Windows.Forms.Button BT_SPY_SAVE;
        private System.Windows.Forms.Button BT_CLEAR_SPY;
        private System.Windows.Forms.GroupBox GR_MRR_7_9_PARAM_2;
        private System.Windows.Forms.GroupBox GR_MRR_7_9_PARAM_1;
        private System.Windows.Forms.GroupBox GR_MRR_7_6_PARAM_2;
        private System.Windows.Forms.GroupBox GR_MRR_7_6_PARAM_1;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.GroupBox GR_MRR_7_8_PARAM_2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox GR_MRR_7_8_PARAM_1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox GR_MRR_7_5_PARAM;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.GroupBox GR_MRR_7_7_PARAM_2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox GR_MRR_7_7_PARAM_1;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.GroupBox GR_MRR_7_4_PARAM;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ListBox LST_FTP_FSIZE;
        private System.Windows.Forms.Panel PN_FDOWN_WARNING;
        private System.Windows.Forms.Button BT_GO_FTP_FDOWN;
        private System.Windows.Forms.Label LB_FTP_SEL_FNUMS;
        private System.Windows.Forms.Panel PN_DL_OPTION;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button BT_STOP_FTP_FDOWN;
        private System.Windows.Forms.TextBox TB_WAIT_UPDATING_MSG;
        /// <summary>
        /// CK_SKIP_DOWN_DIFF_SIZED_FILE and CK_OW_FILES are RadioButtons despite their CK prefix,
        /// so checking one clears any other RadioButton in the same parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton CK_SKIP_DOWN_DIFF_SIZED_FILE;
        private System.Windows.Forms.RadioButton CK_OW_FILES;
        private System.Windows.Forms.TextBox LB_FINFO_SVR_FILES;
        private System.Windows.Forms.TextBox LB_NUM_XFER_FILES;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label LB_ELAPSED_TIME_DL_FR_SVR;
        /// <summary>
        /// This is the third UI-thread Timer, alongside timer_mon and timer_prog, so its Tick also
        /// runs on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timer_dl_elapsed;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label LB_FTP_EXIST_FNUMS;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button BT_SHOW_STREAMING_PN;
        /// <summary>
        /// This is the third RadioButton of this kind. If it shares a parent with
        /// CK_SKIP_DOWN_DIFF_SIZED_FILE and CK_OW_FILES, at most one of the three is checked at any
        /// time.
        /// </summary>
        private System.Windows.Forms.RadioButton CK_FTP_DOWN_WITH_DIFF_SIZE;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// There are four RB_TYPE_TEXT_ and three RB_CHAR_SET_ RadioButtons. If each group sits in
        /// its own container, one of each can be checked at once; if they share a container,
        /// choosing a character set would clear the text type.
        /// </summary>
        private System.Windows.Forms.RadioButton RB_TYPE_TEXT_1;
        private System.Windows.Forms.RadioButton RB_CHAR_SET_1;
        private System.Windows.Forms.RadioButton RB_CHAR_SET_3;
        private System.Windows.Forms.RadioButton RB_CHAR_SET_2;
        private System.Windows.Forms.RadioButton RB_TYPE_TEXT_4;
        private System.Windows.Forms.RadioButton RB_TYPE_TEXT_3;
        private System.Windows.Forms.RadioButton RB_TYPE_TEXT_2;
        private System.Windows.Forms.Button BT_TE_HISTORY;
        /// <summary>
        /// Once a DataGridView has a DataSource, calling Rows.Add throws InvalidOperationException.
        /// Rows then have to be added through the bound source instead.
        /// </summary>
        private System.Windows.Forms.DataGridView GRID_RWC_FLIST_BACKUP;
        private System.Windows.Forms.Button BT_GET_FLIST_PC;
        private System.Windows.Forms.TextBox LB_NUM_RWC_FILES;
        private System.Windows.Forms.RichTextBox RTB_DEBUG;
        private System.Windows.Forms.CheckBox CK_SHOW_DEBUG;
        private System.Windows.Forms.Panel PN_RBT_DEBUG;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.CheckBox CK_RMON;
        /// <summary>
        /// Assigning a new Image to a PictureBox does not dispose the old one. Its GDI resources
        /// stay held until it is disposed or collected, which adds up when images are replaced
        /// often.
        /// </summary>
        private System.Windows.Forms.PictureBox PB_SCREEN;
        private System.Windows.Forms.CheckBox CK_NEW_WIN;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// PerformClick raises Click only when the button can be selected, meaning it is enabled
        /// and visible. A disabled button ignores it silently.
        /// </summary>
        private System.Windows.Forms.Button BT_ENTER;
        private System.Windows.Forms.Button BT_FREQ;
        private System.Windows.Forms.Button BT_RIGHT;
        private System.Windows.Forms.Button BT_POW;
        private System.Windows.Forms.Button BT_LEFT;
        private System.Windows.Forms.Button BT_RECALL;
        private System.Windows.Forms.Button BT_DOWN;
        private System.Windows.Forms.Button BT_SAVE;
        private System.Windows.Forms.Button BT_UP;
        private System.Windows.Forms.Button BT_M5;
        private System.Windows.Forms.Button BT_CAPTURE;
        /// <summary>
        /// This SplitContainer follows the same SplitterDistance limits as the others and rejects
        /// values that break Panel1MinSize or Panel2MinSize.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel PN_SCR_CAPT;
        private System.Windows.Forms.Panel PN_SCR_CAPT_HEAD;
        /// <summary>
        /// A folder typed here is plain text. Path.Combine with empty text returns just the file
        /// name, so "" joined with "a.bmp" gives "a.bmp", a path relative to the current directory.
        /// Characters that are invalid in a path make Path methods throw ArgumentException.
        /// </summary>
        private System.Windows.Forms.TextBox TB_PIC_PATH;
        private System.Windows.Forms.Label LB_CAPT_BMP_NUM;
        private System.Windows.Forms.ListBox LST_CAPT_BMP;
        private System.Windows.Forms.CheckBox CK_NOT_ASK_PIC_NAME;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox TB_SCR_BMP_FNAME;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox PB_CAPT;
        /// <summary>
        /// This is the second public control field, so other classes holding a Form1 can call its
        /// PerformClick or change its Enabled state.
        /// </summary>
        public System.Windows.Forms.Button BT_SCR_CAPT;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel PN_SVRFILE_INFO_PANEL;
        private System.Windows.Forms.Panel PN_PCFILE_INFO_PANEL;
        private System.Windows.Forms.Panel PN_RWCFILE_INFO_PANEL;
        private System.Windows.Forms.ComboBox CB_DRM_MRR_7_5_SAVE;
        private System.Windows.Forms.ComboBox CB_DRM_MRR_7_4_SAVE;
        private System.Windows.Forms.Button BT_DRM_MRR_SAVE_PARAMS_7_9;
        private System.Windows.Forms.Button BT_DRM_MRR_SAVE_PARAMS_7_6;
        private System.Windows.Forms.Button BT_DRM_MRR_SAVE_PARAMS_7_8;
        private System.Windows.Forms.Button BT_DRM_MRR_SAVE_PARAMS_7_5;
        private System.Windows.Forms.Button BT_DRM_MRR_SAVE_PARAMS_7_7;
        private System.Windows.Forms.Button BT_DRM_MRR_SAVE_PARAMS_7_4;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label LB_WANTED_EQP_IP;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label LB_CUR_TEXT_RTB_LENG;
        private System.Windows.Forms.Label LB_CUR_HEAD_RTB_LENG;
        /// <summary>
        /// This bar follows the same bound rule as the others: a Value above Maximum throws, so
        /// Maximum must be set before the count reaches it.
        /// </summary>
        private System.Windows.Forms.ProgressBar PROG_CNTS_FILE_TOTAL;
        private System.Windows.Forms.Label LB_CNTS_FILES_NUM;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label LB_STRM_PERCENT_TEXT;
        private System.Windows.Forms.Panel PN_CNTS_DOWN_STAT;
        /// <summary>
        /// Setting Label.Text from a non-UI thread throws InvalidOperationException when
        /// cross-thread checks are on, which is the default under a debugger. Timers and Invoke
        /// keep such updates on the UI thread.
        /// </summary>
        private System.Windows.Forms.Label LB_DL_FILE_2_RWC_ELPS_T;
    }
}
