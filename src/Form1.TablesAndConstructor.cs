/*
 * Sets up the main form's fixed data and runs its startup sequence. Field initializers, which C#
 * runs before the constructor body, build the per-test DRM MRR state objects, load the menu and
 * diagram images into fields, and define the command tables, whose rows hold a command keyword and
 * three optional text columns. The constructor then forces the en-us culture, creates the
 * controls, and sizes and places them from a fixed 1366 by 768 window. It binds the MRR combo
 * boxes to their value lists, creates the local picture and contents folders, loads the script
 * commands and ini settings, wires a WebClient for downloads, and resets colours and two
 * text-length fields. Most steps sit in their own try blocks, so a failure either shows a message
 * box or is dropped silently, and startup carries on either way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Threading;
using System.Globalization;
using System.Media;
using System.Timers;
using RWC2010WZD;

namespace LORDENIA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Appended to the window title at the end of the first try block as " V" plus this value
        /// with three decimals. Formatting runs under the en-us culture set at the top of the
        /// constructor, so 2.634 shows as " V2.634" whatever the regional settings. The F3 format
        /// always prints exactly three decimals: 2.7 would show as " V2.700", and a value with more
        /// decimals would be rounded to three.
        /// </summary>
        double gSw_version = 2.634;

        //------------------------------------------------------------
        // File Transfer Utility Variables
        //------------------------------------------------------------
        string STR_PLUS_SYM = "▷";
        /// <summary>
        /// Each of the two marker strings is a single non-ASCII character. Any text compared with
        /// them has to carry exactly the same Unicode character, since an ASCII look-alike is a
        /// different string. Keeping them in these two fields gives one place to change them.
        /// </summary>
        string STR_MINUS_SYM = "▽";

        //------------------------------------------------
        // DRM MRR
        //------------------------------------------------
        int DRM_MRR_SHRINK_SZ = 28;

        /// <summary>
        /// Image indices of tests 7.5 to 7.9, from 1. Test 7.4's, IMAGE_7_4 in Form1.cs, is 0.
        /// </summary>
        int IMAGE_7_5 = 1;
        int IMAGE_7_6 = 2;
        int IMAGE_7_7 = 3;
        int IMAGE_7_8 = 4;
        /// <summary>
        /// With test 7.4 at index 0, the six image indices run 0 to 5 without a gap, in the same
        /// test order as the six drmMrr7xEnv objects and the six explain_img_7_x fields below.
        /// </summary>
        int IMAGE_7_9 = 5;

        /// <summary>
        /// One state object per DRM MRR test, 7.4 through 7.9, each created with its own new
        /// expression when the form is constructed. The tests get separate instances rather than
        /// sharing one.
        /// </summary>
        DrmMrrTestEnv drmMrr74Env = new DrmMrrTestEnv();
        DrmMrrTestEnv drmMrr75Env = new DrmMrrTestEnv();
        DrmMrrTestEnv drmMrr76Env = new DrmMrrTestEnv();
        DrmMrrTestEnv drmMrr77Env = new DrmMrrTestEnv();
        DrmMrrTestEnv drmMrr78Env = new DrmMrrTestEnv();
        /// <summary>
        /// The set ends at 7.9, the test whose image index IMAGE_7_9 is 5, the highest of the six.
        /// </summary>
        DrmMrrTestEnv drmMrr79Env = new DrmMrrTestEnv();

        /// <summary>
        /// Seventeen lower-case file extensions without leading dots, copied from an array into a
        /// List so entries can be added at run time. Contains and IndexOf on a List of strings use
        /// default string equality, which is case-sensitive and exact. An extension therefore has
        /// to be lower-cased and stripped of its dot before a lookup: "WAV" or ".wav" would not
        /// match "wav", while "drm30" and "drmd" are separate entries that only match themselves.
        /// </summary>
        List<String> gFtypeList = new List<string>(new string[] { "dmb", "mp2", "wav", "eti", "svc", "tpeg", "bws", "dabp", "drm30", "drmp", "mdi", "sls", "epg", "tdc", "iq", "drmd", "png" });

        /// <summary>
        /// Created along with the form. The last two statements of the constructor set its
        /// valid_bd_leng and valid_hd_leng to 0 after every other startup step has run, including
        /// the ini loading and the text-editor refreshes.
        /// </summary>
        rtedit tx_rt_1 = new rtedit();

        /// <summary>
        /// A zero-filled byte buffer whose length comes from IMAGE_SIZE. A field initializer cannot
        /// read instance members, so IMAGE_SIZE has to be a constant or static member for this line
        /// to compile. Arrays cannot be resized in place, so the length is fixed for the life of
        /// the form unless the field is given a new array.
        /// </summary>
        byte[] img_data = new byte[IMAGE_SIZE];
        /// <summary>
        /// A single rwcRmt instance is created with the form and kept in this field for the form's
        /// lifetime.
        /// </summary>
        rwcRmt rmt = new rwcRmt();

        /// <summary>
        /// The path ends with a slash, so appending a file name directly yields a path inside that
        /// server folder. Without the trailing slash, a concatenated name would run into the last
        /// folder segment and point at a different, wrong location.
        /// </summary>
        string FTP_FILE_SVR_PATH = "ftp://files.example:30/home/RWC2010B/Contents/ALL_FACTORY_CONTENTS/";

        //-------------------------------------
        // RDS/DAB+
        //-------------------------------------
        Image bt_menu_img_unsel = mutil_rwc2010.Properties.Resources._3rd_BAR_menu_RDS_AUDIO_BG_off;
        /// <summary>
        /// Off and on backgrounds for the menu buttons. Reading each resource once into a field
        /// means every button assigned that field shares one Image object. The constructor gives
        /// BT_FILE the selected image, so that button starts highlighted together with the file tab
        /// that TAB_MAIN opens on.
        /// </summary>
        Image bt_menu_img_sel = mutil_rwc2010.Properties.Resources._3rd_BAR_menu_RDS_AUDIO_BG_on___dot2;
        
        /// <summary>
        /// A second off/on image pair, loaded from resources into fields in the same way as the
        /// pair above.
        /// </summary>
        Image bt_menu_img_t_unsel = mutil_rwc2010.Properties.Resources._3rd_BAR_button_off_CLEAR_RDS;
        Image bt_menu_img_t_sel = mutil_rwc2010.Properties.Resources._3rd_BAR_button_on_CLEAR_RDS;

        /// <summary>
        /// Block diagrams per test: 7.4 and 7.5 use the sensitivity diagram, 7.6, 7.7 and 7.9 use
        /// the selectivity diagram, and 7.8 uses the co-channel diagram. Each field reads its
        /// resource property on its own, so changing one test's diagram means editing only that
        /// test's line.
        /// </summary>
        Image explain_img_7_4 = mutil_rwc2010.Properties.Resources.sensitivity_blockdiagram;
        Image explain_img_7_5 = mutil_rwc2010.Properties.Resources.sensitivity_blockdiagram;
        Image explain_img_7_6 = mutil_rwc2010.Properties.Resources.selectivity_blockdiagram;
        Image explain_img_7_7 = mutil_rwc2010.Properties.Resources.selectivity_blockdiagram;
        Image explain_img_7_8 = mutil_rwc2010.Properties.Resources.cochannel_blockdiagram;
        Image explain_img_7_9 = mutil_rwc2010.Properties.Resources.selectivity_blockdiagram;

        /// <summary>
        /// An opaque dark gray. FromArgb with three arguments sets alpha to 255 and red, green and
        /// blue to 55 each, out of 255. The constructor paints the six BT_MRR_7_x_TREE buttons with
        /// this colour near its end.
        /// </summary>
        Color myBgColor = System.Drawing.Color.FromArgb(55, 55, 55);

        /// <summary>
        /// Uses the same row layout as rwc2010_cmds below. Each row is four strings: the command
        /// keyword; a number in text form for commands that take one, such as 0 or 1 beside the
        /// SERVICE commands; a third column that only *SAVE and *RECALL fill, with 1; and a fourth
        /// holding an example value for CONF rows. Query rows end in a question mark and leave the
        /// fourth column empty. The two rows here are also the first two rows of rwc2010_cmds.
        /// </summary>
        string[][] rwc2100_cmds = new string[][]
        {
            new string[] {"*IDN?"      , ""       , ""   , ""},
            new string[] {"*RST"       , ""       , ""   , ""},
        };

        /// <summary>
        /// Label names per broadcast type. DAB has five entries, DRM three and RDS four, and each
        /// array ends with the literal DUMMY. The number of other labels is therefore one less than
        /// the array length, for example four for DAB.
        /// </summary>
        string[] DAB_LABELS = { "ENSEMBLE LABEL", "SERVICE LABEL", "COMPONENT LABEL", "DLS/DLS+", "DUMMY" };
        string[] DRM_LABELS = { "SERVICE LABEL", "TEXT", "DUMMY" };
        string[] RDS_LABELS = { "PS_NAME", "RT/RT+", "eRT/eRT+", "DUMMY" };

        /// <summary>
        /// Rows are grouped by subsystem: common commands, DAB ensemble, service, component and
        /// function settings, DRM multiplex, service, stream and function, SETUP, ETI, analog FM,
        /// AM and RDS, the tester mode list, linking, and a closing DUMMY row. A CONF row is
        /// usually followed by its READ query, but not always: the fifteen AN_SOURCE_SRV queries
        /// precede their settings, and some EXEC or READ rows stand alone. Keywords repeat;
        /// CONF:SETUP:TESTER_MODE with DAB appears twice, so a row cannot be identified by its
        /// keyword alone. The array is jagged, so reading the fourth column of a shorter row would
        /// throw.
        /// </summary>
        string[][] rwc2010_cmds = new string[][]
        {
            new string[] {"*IDN?"                           , ""       , ""   , ""},

            new string[] {"*RST"                            , ""       , ""   , ""},
            new string[] {"*SAVE"                           , ""       , "1"  , ""},
            new string[] {"*RECALL"                         , ""       , "1"  , ""},

            new string[] {"CONF:DAB:ENSEMBLE:TX_MODE"       , ""       , ""   , "MODE_1"},
            new string[] {"READ:DAB:ENSEMBLE:TX_MODE?"      , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:ECC"           , ""       , ""   , "241"},
            new string[] {"READ:DAB:ENSEMBLE:ECC?"          , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:LABEL"         , ""       , ""   , "NORMAL"},
            new string[] {"READ:DAB:ENSEMBLE:LABEL?"        , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:CHAR_SET"      , ""       , ""   , "EBU_LATIN"},
            new string[] {"READ:DAB:ENSEMBLE:CHAR_SET?"     , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:CHAR_FLAG"     , ""       , ""   , "0xFF00"},
            new string[] {"READ:DAB:ENSEMBLE:CHAR_FLAG?"    , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:SERVICE"       , "0"      , ""   , "ON"},
            new string[] {"CONF:DAB:ENSEMBLE:SERVICE"       , "1"      , ""   , "ON"},
            new string[] {"READ:DAB:ENSEMBLE:SERVICE?"      , "0"      , ""   , ""},
            new string[] {"READ:DAB:ENSEMBLE:SERVICE?"      , "1"      , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:LABEL_HEX"     , ""       , ""   , ""},
            new string[] {"READ:DAB:ENSEMBLE:LABEL_HEX?"    , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:NORMAL_LABEL"  , ""       , ""   , "ON"},
            new string[] {"READ:DAB:ENSEMBLE:NORMAL_LABEL?" , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:ENCODING_FLAG" , ""       , ""   , "UTF_8"},
            new string[] {"CONF:DAB:ENSEMBLE:ENCODING_FLAG" , ""       , ""   , "UCS_2"},
            new string[] {"READ:DAB:ENSEMBLE:ENCODING_FLAG?", ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:ENSEMBLE_ID"   , ""       , ""   , "0xE000"},
            new string[] {"READ:DAB:ENSEMBLE:ENSEMBLE_ID?"  , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:CH_TYPE"       , ""       , ""   , "EUROPE"},
            new string[] {"READ:DAB:ENSEMBLE:CH_TYPE?"      , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:CHANNEL"       , ""       , ""   , "EU_5A"},
            new string[] {"READ:DAB:ENSEMBLE:CHANNEL?"      , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:TEXT_CONTROL"  , ""       , ""   , "0x0"},
            new string[] {"READ:DAB:ENSEMBLE:TEXT_CONTROL?" , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:EXTEND_LABEL"  , ""       , ""   , ""},
            new string[] {"READ:DAB:ENSEMBLE:EXTEND_LABEL?" , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:E_LABEL_HEX"   , ""       , ""   , ""},
            new string[] {"READ:DAB:ENSEMBLE:E_LABEL_HEX?"  , ""       , ""   , ""},
            new string[] {"CONF:DAB:ENSEMBLE:E_CHAR_FLAG"   , ""       , ""   , ""},
            new string[] {"READ:DAB:ENSEMBLE:E_CHAR_FLAG?"  , ""       , ""   , ""},

            new string[] {"CONF:DAB:SERVICE:PROGRAM"        , "0"      ,  ""  , "POP_M"},
            new string[] {"READ:DAB:SERVICE:PROGRAM?"       , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:LABEL"          , "0"      ,  ""  , "SAMPLECO SRV 0"},
            new string[] {"READ:DAB:SERVICE:LABEL?"         , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:CHAR_SET"       , "0"      ,  ""  , "EBU_LATIN"},
            new string[] {"READ:DAB:SERVICE:CHAR_SET?"      , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:CHAR_FLAG"      , "0"      ,  ""  , "0xFF00"},
            new string[] {"READ:DAB:SERVICE:CHAR_FLAG?"     , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:PRIMARY"        , "0"      ,  ""  , "COMPONENT_00"},
            new string[] {"READ:DAB:SERVICE:PRIMARY?"       , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:SECONDARY_1"    , "0"      ,  ""  , "ON"},
            new string[] {"READ:DAB:SERVICE:SECONDARY_1?"   , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:LABEL_HEX"      , "0"      ,  ""  , ""},
            new string[] {"READ:DAB:SERVICE:LABEL_HEX?"     , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:SECONDARY_2"    , "0"      ,  ""  , "OFF"},
            new string[] {"READ:DAB:SERVICE:SECONDARY_2?"   , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:SECONDARY_3"    , "0"      ,  ""  , "OFF"},
            new string[] {"READ:DAB:SERVICE:SECONDARY_3?"   , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:NORMAL_LABEL"   , "0"      ,  ""  , ""},
            new string[] {"READ:DAB:SERVICE:NORMAL_LABEL?"  , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:ENCODING_FLAG"  , "0"      ,  ""  , "UTF_8"},
            new string[] {"READ:DAB:SERVICE:ENCODING_FLAG?" , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:SID"            , "0"      ,  ""  , "0xE001"},
            new string[] {"READ:DAB:SERVICE:SID?"           , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:TEXT_CONTROL"   , "0"      ,  ""  , "0x0"},
            new string[] {"READ:DAB:SERVICE:TEXT_CONTROL?"  , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:EXTEND_LABEL"   , "0"      ,  ""  , ""},
            new string[] {"READ:DAB:SERVICE:EXTEND_LABEL?"  , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:E_LABEL_HEX"    , "0"      ,  ""  , ""},
            new string[] {"READ:DAB:SERVICE:E_LABEL_HEX?"   , "0"      ,  ""  , ""},
            new string[] {"CONF:DAB:SERVICE:E_CHAR_FLAG"    , "0"      ,  ""  , "EBI_LATIN"},
            new string[] {"READ:DAB:SERVICE:E_CHAR_FLAG?"   , "0"      ,  ""  , ""},

            new string[] {"CONF:DAB:COMPONENT:MODE"         , "0"      , ""   , "DAB"},
            new string[] {"READ:DAB:COMPONENT:MODE?"        , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:CONTENTS"     , "0"      , ""   , "dab_linking.mp2"},
            new string[] {"READ:DAB:COMPONENT:CONTENTS?"    , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:PRT_TYPE"     , "0"      , ""   , "UEP"},
            new string[] {"READ:DAB:COMPONENT:PRT_TYPE?"    , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:UEP_LEVEL"    , "0"      , ""   , "3"},
            new string[] {"READ:DAB:COMPONENT:UEP_LEVEL?"   , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:UEP_BPS"      , "0"      , ""   , "128"},
            new string[] {"READ:DAB:COMPONENT:UEP_BPS?"     , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:EEP_LEVEL"    , "0"      , ""   , "3-A"},
            new string[] {"READ:DAB:COMPONENT:EEP_LEVEL?"   , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:EEP_BPS"      , "0"      , ""   , "128"},
            new string[] {"READ:DAB:COMPONENT:EEP_BPS?"     , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:PAD_TYPE"     , "0"      , ""   , "OFF"},
            new string[] {"READ:DAB:COMPONENT:PAD_TYPE?"    , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:DLS"          , "0"      , ""   , "You are listening to RainBow"},
            new string[] {"READ:DAB:COMPONENT:DLS?"         , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:DLS_SET"      , "0"      , ""   , "EBU_LATIN"},
            new string[] {"READ:DAB:COMPONENT:DLS_SET?"     , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:LABEL"        , "0"      , ""   , "SAMPLECO SVC0"},
            new string[] {"READ:DAB:COMPONENT:LABEL?"       , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:CHAR_SET"     , "0"      , ""   , "EBU_LATIN"},
            new string[] {"READ:DAB:COMPONENT:CHAR_SET?"    , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:CHAR_FLAG"    , "0"      , ""   , "0xFF00"},
            new string[] {"READ:DAB:COMPONENT:CHAR_FLAG?"   , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:LANGUAGE"     , "0"      , ""   , "9"},
            new string[] {"READ:DAB:COMPONENT:LANGUAGE?"    , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:SUBCH_ID"     , "0"      , ""   , "0"},
            new string[] {"READ:DAB:COMPONENT:SUBCH_ID?"    , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:ASCTY"        , "0"      , ""   , "0"},
            new string[] {"READ:DAB:COMPONENT:ASCTY?"       , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:DSCTY"        , "0"      , ""   , "24"},
            new string[] {"READ:DAB:COMPONENT:DSCTY?"       , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:FEC"          , "0"      , ""   , "OFF"},
            new string[] {"READ:DAB:COMPONENT:FEC?"         , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:DG"           , "0"      , ""   , "OFF"},
            new string[] {"READ:DAB:COMPONENT:DG?"          , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:APP_TYPE"     , "0"      , ""   , "DMB"},
            new string[] {"READ:DAB:COMPONENT:APP_TYPE?"    , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:APP_DATA"     , "0"      , ""   , "1"},
            new string[] {"READ:DAB:COMPONENT:APP_DATA?"    , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:CA_FLAG"      , "0"      , ""   , "OFF"},
            new string[] {"READ:DAB:COMPONENT:CA_FLAG?"     , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:LABEL_ON"     , "0"      , ""   , "OFF"},
            new string[] {"READ:DAB:COMPONENT:LABEL_ON?"    , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:CONTENTS_TYPE", "0"      , ""   , "FILE"},
            new string[] {"READ:DAB:COMPONENT:CONTENTS_TYPE?", "0"     , ""   , ""},
            new string[] {"EXEC:DAB:COMPONENT:CONTENTS_RST" , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:DLS_HEX"      , "0"      , ""   , ""},
            new string[] {"READ:DAB:COMPONENT:DLS_HEX?"     , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:LABEL_HEX"    , "0"      , ""   , ""},
            new string[] {"READ:DAB:COMPONENT:LABEL_HEX?"   , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:DRC"          , "0"      , ""   , "0"},
            new string[] {"READ:DAB:COMPONENT:DRC?"         , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:ENCODING_FLAG", "0"      , ""   , ""},
            new string[] {"READ:DAB:COMPONENT:ENCODING_FLAG?", "0"     , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:NORMAL_LABEL" , "0"      , ""   , ""},
            new string[] {"READ:DAB:COMPONENT:NORMAL_LABEL?", "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:DLS_HEADLINE" , "0"      , ""   , ""},
            new string[] {"READ:DAB:COMPONENT:DLS_HEADLINE?", "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:DLS_HEADLINE_HEX", "0"   , ""   , ""},
            new string[] {"READ:DAB:COMPONENT:DLS_HEADLINE_HEX?", "0"  , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:HEADLINE_MODE", "0"      , ""   , "OFF"},
            new string[] {"READ:DAB:COMPONENT:HEADLINE_MODE?", "0"     , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:TEXT_CONTROL" , "0"      , ""   , "0x0"},
            new string[] {"READ:DAB:COMPONENT:TEXT_CONTROL?", "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:EXTEND_LABEL", "0"      , ""   , ""},
            new string[] {"READ:DAB:COMPONENT:EXTEND_LABEL?", "0"     , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:E_CHAR_FLAG"  , "0"      , ""   , ""},
            new string[] {"READ:DAB:COMPONENT:E_CHAR_FLAG?" , "0"      , ""   , ""},
            new string[] {"CONF:DAB:COMPONENT:E_LABEL_HEX"  , "0"      , ""   , ""},
            new string[] {"READ:DAB:COMPONENT:E_LABEL_HEX?" , "0"      , ""   , ""},

            new string[] {"CONF:DAB:FUNCTION:TEST_ITEM"     , ""       , ""   , "RECONFIGURATION"},
            new string[] {"READ:DAB:FUNCTION:TEST_ITEM?"    , ""       , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:RC_MODE"       , ""       , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:RC_MODE?"      , ""       , ""   , ""},
            new string[] {"EXEC:DAB:FUNCTION:RC_EXECUTE"    , ""       , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SUPPORT_ALARM" , ""    , ""   , "ON"},
            new string[] {"READ:DAB:FUNCTION:AN_SUPPORT_ALARM?", ""    , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SUPPORT_TRAFFIC"   , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SUPPORT_TRAFFIC?"  , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SUPPORT_TRAVEL"    , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SUPPORT_TRAVEL?"   , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SUPPORT_WARNING"   , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SUPPORT_WARNING?"  , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SUPPORT_NEWS"      , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SUPPORT_NEWS?"     , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SUPPORT_WEATHER"   , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SUPPORT_WEATHER?"  , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SUPPORT_EVENT"     , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SUPPORT_EVENT?"    , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SUPPORT_SPECIAL"   , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SUPPORT_SPECIAL?"  , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SUPPORT_RAD_INFO"  , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SUPPORT_RAD_INFO?" , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SUPPORT_SPORTS"    , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SUPPORT_SPORTS?"   , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SUPPORT_FINANCE"   , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SUPPORT_FINANCE?"  , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SWITCH_ALARM"      , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SWITCH_ALARM?"     , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SWITCH_TRAFFIC"    , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SWITCH_TRAFFIC?"   , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SWITCH_TRAVEL"     , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SWITCH_TRAVEL?"    , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SWITCH_WARNING"    , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SWITCH_WARNING?"   , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SWITCH_NEWS"       , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SWITCH_NEWS?"      , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SWITCH_WEATHER"    , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SWITCH_WEATHER?"   , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SWITCH_EVENT"      , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SWITCH_EVENT?"     , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SWITCH_SPECIAL"    , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SWITCH_SPECIAL?"   , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SWITCH_RAD_INFO"   , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SWITCH_RAD_INFO?"  , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SWITCH_SPORTS"     , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SWITCH_SPORTS?"    , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SWITCH_FINANCE"    , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:AN_SWITCH_FINANCE?"   , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_TARGET_CH"         , ""  , ""   , "COMPONENT00"},
            new string[] {"READ:DAB:FUNCTION:AN_TARGET_CH?"        , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_CLUSTER_ID"        , ""  , ""   , "1"},
            new string[] {"READ:DAB:FUNCTION:AN_CLUSTER_ID?"       , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_00?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_01?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_02?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_03?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_04?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_05?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_06?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_07?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_08?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_09?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_10?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_11?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_12?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_13?"    , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:AN_SOURCE_SRV_14?"    , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_00"     , ""  , ""   , "ON"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_01"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_02"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_03"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_04"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_05"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_06"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_07"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_08"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_09"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_10"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_11"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_12"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_13"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AN_SOURCE_SRV_14"     , ""  , ""   , "OFF"},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_SYSTEM"      , ""  , ""   , "DAB"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_SYSTEM?"     , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_SERVICE"           , "0"  , ""  , "SERVICE00"},
            new string[] {"READ:DAB:FUNCTION:AF_SERVICE?"          , "0"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_EID"         , "0"  , ""  , "0xE010"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_EID?"        , "0"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_SID"         , "0"  , ""  , "0x00E001"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_SID?"        , "0"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_PID"         , "0"  , ""  , "0xE001"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_PID?"        , "0"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_FREQ_DAB"    , "0"  , ""  , "175.0"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_FREQ_DAB?"   , "0"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_FREQ_DRM"    , "0"  , ""  , "1"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_FREQ_DRM?"   , "0"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_FREQ_AM"     , "0"  , ""  , "1"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_FREQ_AM?"    , "0"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_FREQ_FM"     , "0"  , ""  , "87.6"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_FREQ_FM?"    , "0"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:TII"                  , ""  , ""   , "OFF"},
            new string[] {"READ:DAB:FUNCTION:TII?"                 , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:TII_SUB_ID"           , ""  , ""   , "23"},
            new string[] {"READ:DAB:FUNCTION:TII_SUB_ID?"          , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:TII_MAIN_ID"          , ""  , ""   , "69"},
            new string[] {"READ:DAB:FUNCTION:TII_MAIN_ID?"         , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:TIME"                 , ""  , ""   , "ON"},
            new string[] {"READ:DAB:FUNCTION:TIME?"                , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:YEAR"                 , ""  , ""   , "2021"},
            new string[] {"READ:DAB:FUNCTION:YEAR?"                , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:MONTH"                , ""  , ""   , "12"},
            new string[] {"READ:DAB:FUNCTION:MONTH?"               , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:DAY"                  , ""  , ""   , "25"},
            new string[] {"READ:DAB:FUNCTION:DAY?"                 , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:HOUR"                 , ""  , ""   , "12"},
            new string[] {"READ:DAB:FUNCTION:HOUR?"                , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:MINUTE"               , ""  , ""   , "25"},
            new string[] {"READ:DAB:FUNCTION:MINUTE?"              , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:LTO"                  , ""  , ""   , "0"},
            new string[] {"READ:DAB:FUNCTION:LTO?"                 , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_NUM_OF_EID"        , ""  , ""   , "1"},
            new string[] {"READ:DAB:FUNCTION:AF_NUM_OF_EID?"       , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_NUM_OF_SID"        , ""  , ""   , "1"},
            new string[] {"READ:DAB:FUNCTION:AF_NUM_OF_SID?"       , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_PID_RDS"     , "2"  , ""  , "0xAAAA"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_PID_RDS?"    , "2"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_EID_DAB"     , "0"  , ""  , "0xFF"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_EID_DAB?"    , "0"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_SID_DAB"     , "0"  , ""  , "0xFF"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_SID_DAB?"    , "0"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_SID_DRM"     , "0"  , ""  , "0xFF"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_SID_DRM?"    , "0"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_OTHER_ECC_DAB"     , "0"  , ""  , "255"},
            new string[] {"READ:DAB:FUNCTION:AF_OTHER_ECC_DAB?"    , "0"  , ""  , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_LSN"               , ""  , ""   , "1"},
            new string[] {"READ:DAB:FUNCTION:AF_LSN?"              , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_CEI"               , ""  , ""   , "LONG_TERM"},
            new string[] {"READ:DAB:FUNCTION:AF_CEI?"              , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AF_ILS"               , ""  , ""   , "NATIONAL"},
            new string[] {"READ:DAB:FUNCTION:AF_ILS?"              , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:SL_LINK_MODE"         , ""  , ""   , "MASTER"},
            new string[] {"READ:DAB:FUNCTION:SL_LINK_MODE?"        , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:SL_MASTER_SRV"        , ""  , ""   , "SERVICE_00"},
            new string[] {"READ:DAB:FUNCTION:SL_MASTER_SRV?"       , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:SL_MASTER_POW"        , ""  , ""   , "-10"},
            new string[] {"READ:DAB:FUNCTION:SL_MASTER_POW?"       , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:SL_MASTER_FREQ"       , ""  , ""   , "88.1"},
            new string[] {"READ:DAB:FUNCTION:SL_MASTER_FREQ?"      , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:SL_TARGET_PID"        , ""  , ""   , "0xFF"},
            new string[] {"READ:DAB:FUNCTION:SL_TARGET_PID?"       , ""  , ""   , ""},
            new string[] {"READ:DAB:FUNCTION:SL_SLAVE_SRV?"        , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:SL_SLAVE_DELAY"       , ""  , ""   , "1"},
            new string[] {"READ:DAB:FUNCTION:SL_SLAVE_DELAY?"      , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:SL_SLAVE_POW"         , ""  , ""   , "-80"},
            new string[] {"READ:DAB:FUNCTION:SL_SLAVE_POW?"        , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:SL_SLAVE_FREQ"        , ""  , ""   , "89.5"},
            new string[] {"READ:DAB:FUNCTION:SL_SLAVE_FREQ?"       , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_MODE"              , ""  , ""   , "TUNED_ENSEMBLE"},
            new string[] {"READ:DAB:FUNCTION:AN_MODE?"             , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_OE_EID"            , ""  , ""   , "0xE100"},
            new string[] {"READ:DAB:FUNCTION:AN_OE_EID?"           , ""  , ""   , ""},
            new string[] {"CONF:DAB:FUNCTION:AN_OE_SID"            , ""  , ""   , "0xE101"},
            new string[] {"READ:DAB:FUNCTION:AN_OE_SID?"           , ""  , ""   , ""},

            new string[] {"CONF:DRM:MULTIPLEX:ROBUSTNESS"   , ""       , ""   , "A"},
            new string[] {"READ:DRM:MULTIPLEX:ROBUSTNESS?"  , ""       , ""   , ""},
            new string[] {"CONF:DRM:MULTIPLEX:SPECTRUM"     , ""       , ""   , "10kHz"},
            new string[] {"READ:DRM:MULTIPLEX:SPECTRUM?"    , ""       , ""   , ""},
            new string[] {"CONF:DRM:MULTIPLEX:INTERLEAVING" , ""       , ""   , "LONG"},
            new string[] {"READ:DRM:MULTIPLEX:INTERLEAVING?", ""       , ""   , ""},
            new string[] {"CONF:DRM:MULTIPLEX:MSC_MODE"     , ""       , ""   , "64QAM"},
            new string[] {"READ:DRM:MULTIPLEX:MSC_MODE?"    , ""       , ""   , ""},
            new string[] {"CONF:DRM:MULTIPLEX:SDC_MODE"     , ""       , ""   , "16QAM"},
            new string[] {"READ:DRM:MULTIPLEX:SDC_MODE?"    , ""       , ""   , ""},
            new string[] {"CONF:DRM:MULTIPLEX:SERVICE"      , "0"      , ""   , "ON"},
            new string[] {"READ:DRM:MULTIPLEX:SERVICE?"     , "0"      , ""   , ""},
            new string[] {"CONF:DRM:MULTIPLEX:PRT_LEVEL_A"  , ""       , ""   , "2"},
            new string[] {"READ:DRM:MULTIPLEX:PRT_LEVEL_A?" , ""       , ""   , ""},
            new string[] {"CONF:DRM:MULTIPLEX:PRT_LEVEL_B"  , ""       , ""   , "3"},
            new string[] {"READ:DRM:MULTIPLEX:PRT_LEVEL_B?" , ""       , ""   , ""},
            new string[] {"CONF:DRM:MULTIPLEX:PRT_LEVEL_HIER", ""      , ""   , "3"},
            new string[] {"READ:DRM:MULTIPLEX:PRT_LEVEL_HIER?", ""     , ""   , ""},
            new string[] {"CONF:DRM:MULTIPLEX:PROTOCOL"     , ""       , ""   , "DRM30"},
            new string[] {"READ:DRM:MULTIPLEX:PROTOCOL?"    , ""       , ""   , ""},

            new string[] {"CONF:DRM:SERVICE:SID"            , "0"      , ""   , "0x00E001"},
            new string[] {"READ:DRM:SERVICE:SID?"           , "0"      , ""   , ""},
            new string[] {"CONF:DRM:SERVICE:LANGUAGE"       , "0"      , ""   , "ENGLISH"},
            new string[] {"READ:DRM:SERVICE:LANGUAGE?"      , "0"      , ""   , ""},
            new string[] {"CONF:DRM:SERVICE:PRG_TYPE"       , "0"      , ""   , "POP_MUSIC"},
            new string[] {"READ:DRM:SERVICE:PRG_TYPE?"      , "0"      , ""   , ""},
            new string[] {"CONF:DRM:SERVICE:LABEL"          , "0"      , ""   , "RWC2010B"},
            new string[] {"READ:DRM:SERVICE:LABEL?"         , "0"      , ""   , ""},
            new string[] {"CONF:DRM:SERVICE:LABEL_HEX"      , "0"      , ""   , ""},
            new string[] {"READ:DRM:SERVICE:LABEL_HEX?"     , "0"      , ""   , ""},
            new string[] {"CONF:DRM:SERVICE:LANGUAGE_CODE"  , "0"      , ""   , "eng"},
            new string[] {"READ:DRM:SERVICE:LANGUAGE_CODE?" , "0"      , ""   , ""},
            new string[] {"CONF:DRM:SERVICE:COUNTRY_CODE"   , "0"      , ""   , "kr"},
            new string[] {"READ:DRM:SERVICE:COUNTRY_CODE?"  , "0"      , ""   , ""},
            new string[] {"CONF:DRM:SERVICE:LINK_1"         , "0"      , ""   , "STREAM_0"},
            new string[] {"READ:DRM:SERVICE:LINK_1?"        , "0"      , ""   , ""},
            new string[] {"CONF:DRM:SERVICE:LINK_2"         , "0"      , ""   , "OFF"},
            new string[] {"READ:DRM:SERVICE:LINK_2?"        , "0"      , ""   , ""},
            new string[] {"CONF:DRM:SERVICE:DATA_CA"        , "0"      , ""   , "OFF"},
            new string[] {"READ:DRM:SERVICE:DATA_CA?"       , "0"      , ""   , ""},
            new string[] {"CONF:DRM:SERVICE:AUDIO_CA"       , "0"      , ""   , "OFF"},
            new string[] {"READ:DRM:SERVICE:AUDIO_CA?"      , "0"      , ""   , ""},

            new string[] {"CONF:DRM:STREAM:TYPE"            , "0"      , ""   , "AUDIO"},
            new string[] {"READ:DRM:STREAM:TYPE?"           , "0"      , ""   , ""},
            new string[] {"CONF:DRM:STREAM:PATTERN"         , "0"      , ""   , "PRBS_SYNC"},
            new string[] {"READ:DRM:STREAM:PATTERN?"        , "0"      , ""   , ""},
            new string[] {"CONF:DRM:STREAM:PART_A_LENGTH"   , "0"      , ""   , "0"},
            new string[] {"READ:DRM:STREAM:PART_A_LENGTH?"  , "0"      , ""   , ""},
            new string[] {"CONF:DRM:STREAM:PART_B_LENGTH"   , "0"      , ""   , "100"},
            new string[] {"READ:DRM:STREAM:PART_B_LENGTH?"  , "0"      , ""   , ""},
            new string[] {"CONF:DRM:STREAM:TEXT_FLAG"       , "0"      , ""   , "OM"},
            new string[] {"READ:DRM:STREAM:TEXT_FLAG?"      , "0"      , ""   , ""},
            new string[] {"CONF:DRM:STREAM:TEXT"            , "0"      , ""   , "You are listening to the RADIO service from RWC2010B station"},
            new string[] {"READ:DRM:STREAM:TEXT?"           , "0"      , ""   , ""},
            new string[] {"CONF:DRM:STREAM:TEXT_HEX"        , "0"      , ""   , ""},
            new string[] {"READ:DRM:STREAM:TEXT_HEX?"       , "0"      , ""   , ""},
            new string[] {"CONF:DRM:STREAM:HEADLINE"        , "0"      , ""   , ""},
            new string[] {"READ:DRM:STREAM:HEADLINE?"       , "0"      , ""   , ""},
            new string[] {"CONF:DRM:STREAM:HEADLINE_HEX"    , "0"      , ""   , ""},
            new string[] {"READ:DRM:STREAM:HEADLINE_HEX?"   , "0"      , ""   , ""},
            new string[] {"CONF:DRM:STREAM:CONTENTS_TYPE"   , "0"      , ""   , "FILE"},
            new string[] {"READ:DRM:STREAM:CONTENTS_TYPE?"  , "0"      , ""   , ""},
            new string[] {"CONF:DRM:STREAM:CONTENTS"        , "0"      , ""   , "he_aac_12k_mono.drm30"},
            new string[] {"READ:DRM:STREAM:CONTENTS?"       , "0"      , ""   , ""},
            new string[] {"EXEC:DRM:STREAM:CONTENTS_RST"    , "0"      , ""   , ""},
            new string[] {"CONF:DRM:STREAM:HEADLINE_MODE"   , "0"      , ""   , "OFF"},
            new string[] {"READ:DRM:STREAM:HEADLINE_MODE?"  , "0"      , ""   , ""},

            new string[] {"CONF:DRM:FUNCTION:TEST_ITEM"     , ""       , ""   , "RECONFIGURATION"},
            new string[] {"READ:DRM:FUNCTION:TEST_ITEM?"    , ""       , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:RC_MODE"       , ""       , ""   , "OFF"},
            new string[] {"READ:DRM:FUNCTION:RC_MODE?"      , ""       , ""   , ""},
            new string[] {"EXEC:DRM:FUNCTION:RC_EXECUTE"    , ""       , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AN_SUPPORT_TRAVEL"    , ""  , ""   , "OFF"},
            new string[] {"READ:DRM:FUNCTION:AN_SUPPORT_TRAVEL?"   , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AN_SUPPORT_NEWS"      , ""  , ""   , "OFF"},
            new string[] {"READ:DRM:FUNCTION:AN_SUPPORT_NEWS?"     , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AN_SUPPORT_WEATHER"   , ""  , ""   , "OFF"},
            new string[] {"READ:DRM:FUNCTION:AN_SUPPORT_WEATHER?"  , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AN_SUPPORT_WARNING"   , ""  , ""   , "OFF"},
            new string[] {"READ:DRM:FUNCTION:AN_SUPPORT_WARNING?"  , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AN_SWITCH_TRAVEL"     , ""  , ""   , "OFF"},
            new string[] {"READ:DRM:FUNCTION:AN_SWITCH_TRAVEL?"    , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AN_SWITCH_NEWS"       , ""  , ""   , "OFF"},
            new string[] {"READ:DRM:FUNCTION:AN_SWITCH_NEWS?"      , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AN_SWITCH_WEATHER"    , ""  , ""   , "OFF"},
            new string[] {"READ:DRM:FUNCTION:AN_SWITCH_WEATHER?"   , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AN_SWITCH_WARNING"    , ""  , ""   , "OFF"},
            new string[] {"READ:DRM:FUNCTION:AN_SWITCH_WARNING?"   , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AN_TARGET_SYSTEM"     , ""  , ""   , "SAME_DRM"},
            new string[] {"READ:DRM:FUNCTION:AN_TARGET_SYSTEM?"    , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_MODE"              , ""  , ""   , "OFF"},
            new string[] {"READ:DRM:FUNCTION:AF_MODE?"             , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_SOURCE"            , ""  , ""   , "SERVICE_0"},
            new string[] {"READ:DRM:FUNCTION:AF_SOURCE?"           , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_SAME_SERVICE"      , ""  , ""   , "YES"},
            new string[] {"READ:DRM:FUNCTION:AF_SAME_SERVICE?"     , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_SYNC_MUX"          , ""  , ""   , "YES"},
            new string[] {"READ:DRM:FUNCTION:AF_SYNC_MUX?"         , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_OTHER_SYSTEM"      , ""  , ""   , "DRM"},
            new string[] {"READ:DRM:FUNCTION:AF_OTHER_SYSTEM?"     , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_OTHER_SID"         , ""  , ""   , "0x00E001"},
            new string[] {"READ:DRM:FUNCTION:AF_OTHER_SID?"        , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_OTHER_FREQ_DRM"    , ""  , ""   , "1.000"},
            new string[] {"READ:DRM:FUNCTION:AF_OTHER_FREQ_DRM?"   , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_OTHER_FREQ_AM"     , ""  , ""   , "1.0"},
            new string[] {"READ:DRM:FUNCTION:AF_OTHER_FREQ_AM?"    , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_OTHER_FREQ_FM"     , ""  , ""   , "87.5"},
            new string[] {"READ:DRM:FUNCTION:AF_OTHER_FREQ_FM?"    , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_OTHER_FREQ_DAB"    , ""  , ""   , "5A"},
            new string[] {"READ:DRM:FUNCTION:AF_OTHER_FREQ_DAB?"   , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_REGION"            , ""  , ""   , "NO_RESTRICTION"},
            new string[] {"READ:DRM:FUNCTION:AF_REGION?"           , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_LATITUDE"          , ""  , ""   , "0"},
            new string[] {"READ:DRM:FUNCTION:AF_LATITUDE?"         , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_LATITUDE_EXT"      , ""  , ""   , "1"},
            new string[] {"READ:DRM:FUNCTION:AF_LATITUDE_EXT?"     , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_LONGITUDE"         , ""  , ""   , "1"},
            new string[] {"READ:DRM:FUNCTION:AF_LONGITUDE?"        , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_LONGITUDE_EXT"     , ""  , ""   , "1"},
            new string[] {"READ:DRM:FUNCTION:AF_LONGITUDE_EXT?"    , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_SCHEDULE"          , ""  , ""   , "NO_RESTRICTION"},
            new string[] {"READ:DRM:FUNCTION:AF_SCHEDULE?"         , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_START_TIME"        , ""  , ""   , "0"},
            new string[] {"READ:DRM:FUNCTION:AF_START_TIME?"       , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_DURATION"          , ""  , ""   , "16383"},
            new string[] {"READ:DRM:FUNCTION:AF_DURATION?"         , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_MONDAY"            , ""  , ""   , "ON"},
            new string[] {"READ:DRM:FUNCTION:AF_MONDAY?"           , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_TUESDAY"           , ""  , ""   , "ON"},
            new string[] {"READ:DRM:FUNCTION:AF_TUESDAY?"          , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_WEDNESDAY"         , ""  , ""   , "ON"},
            new string[] {"READ:DRM:FUNCTION:AF_WEDNESDAY?"        , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_THURSDAY"          , ""  , ""   , "ON"},
            new string[] {"READ:DRM:FUNCTION:AF_THURSDAY?"         , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_FRIDAY"            , ""  , ""   , "ON"},
            new string[] {"READ:DRM:FUNCTION:AF_FRIDAY?"           , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_SATURDAY"          , ""  , ""   , "ON"},
            new string[] {"READ:DRM:FUNCTION:AF_SATURDAY?"         , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AF_SUNDAY"            , ""  , ""   , "ON"},
            new string[] {"READ:DRM:FUNCTION:AF_SUNDAY?"           , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:TIME"                 , ""  , ""   , "ON"},
            new string[] {"READ:DRM:FUNCTION:TIME?"                , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:YEAR"                 , ""  , ""   , "2013"},
            new string[] {"READ:DRM:FUNCTION:YEAR?"                , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:MONTH"                , ""  , ""   , "1"},
            new string[] {"READ:DRM:FUNCTION:MONTH?"               , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:DAY"                  , ""  , ""   , "23"},
            new string[] {"READ:DRM:FUNCTION:DAY?"                 , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:HOUR"                 , ""  , ""   , "0"},
            new string[] {"READ:DRM:FUNCTION:HOUR?"                , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:MINUTE"               , ""  , ""   , "0"},
            new string[] {"READ:DRM:FUNCTION:MINUTE?"              , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:LTO"                  , ""  , ""   , "1"},
            new string[] {"READ:DRM:FUNCTION:LTO?"                 , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AN_TARGET_SERVICE"    , ""  , ""   , "ALL_SERVICE"},
            new string[] {"READ:DRM:FUNCTION:AN_TARGET_SERVICE?"   , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:AN_MODE"              , ""  , ""   , "OFF"},
            new string[] {"READ:DRM:FUNCTION:AN_MODE?"             , ""  , ""   , ""},
            new string[] {"CONF:DRM:FUNCTION:SL_LINK_MODE"         , ""  ,""    , "SLAVE"},
            new string[] {"READ:DRM:FUNCTION:SL_LINK_MODE?"        , ""  ,""    , ""},
            new string[] {"CONF:DRM:FUNCTION:SL_MASTER_SRV"        , ""  ,""    , "SERVICE_0"},
            new string[] {"READ:DRM:FUNCTION:SL_MASTER_SRV?"       , ""  ,""    , ""},
            new string[] {"CONF:DRM:FUNCTION:SL_MASTER_POW"        , ""  ,""    , "-120.0"},
            new string[] {"READ:DRM:FUNCTION:SL_MASTER_POW?"       , ""  ,""    , ""},
            new string[] {"CONF:DRM:FUNCTION:SL_MASTER_FREQ"       , ""  ,""    , "200.000000"},
            new string[] {"READ:DRM:FUNCTION:SL_MASTER_FREQ?"      , ""  ,""    , ""},
            new string[] {"CONF:DRM:FUNCTION:SL_TARGET_PID"        , ""  ,""    , "0x0000"},
            new string[] {"READ:DRM:FUNCTION:SL_TARGET_PID?"       , ""  ,""    , ""},
            new string[] {"READ:DRM:FUNCTION:SL_SLAVE_SRV?"        , ""  ,""    , ""},
            new string[] {"CONF:DRM:FUNCTION:SL_SLAVE_DELAY"       , ""  ,""    , "1"},
            new string[] {"READ:DRM:FUNCTION:SL_SLAVE_DELAY?"      , ""  ,""    , ""},
            new string[] {"CONF:DRM:FUNCTION:SL_SLAVE_POW"         , ""  ,""    , "-120.0"},
            new string[] {"READ:DRM:FUNCTION:SL_SLAVE_POW?"        , ""  ,""    , ""},
            new string[] {"CONF:DRM:FUNCTION:SL_SLAVE_FREQ"        , ""  ,""    , "200.000000"},
            new string[] {"READ:DRM:FUNCTION:SL_SLAVE_FREQ?"       , ""  ,""    , ""},

            new string[] {"CONF:SETUP:BASIS:FREQUENCY"      , ""       , ""   , "87.7"},
            new string[] {"READ:SETUP:BASIS:FREQUENCY?"     , ""       , ""   , ""},
            new string[] {"CONF:SETUP:BASIS:POWER"          , ""       , ""   , "-100"},
            new string[] {"READ:SETUP:BASIS:POWER?"         , ""       , ""   , ""},
            new string[] {"CONF:SETUP:BASIS:PATH_LOSS"      , ""       , ""   , "0.7"},
            new string[] {"READ:SETUP:BASIS:PATH_LOSS?"     , ""       , ""   , ""},
            new string[] {"CONF:SETUP:BASIS:RF"             , ""       , ""   , "ON"},
            new string[] {"READ:SETUP:BASIS:RF?"            , ""       , ""   , ""},

            new string[] {"CONF:SETUP:TESTER_MODE"          , ""       , ""   , "DAB"},
            new string[] {"READ:SETUP:TESTER_MODE?"         , ""       , ""   , ""},
            new string[] {"READ:SETUP:SYSTEM:SW_VERSION?"   , ""       , ""   , ""},

            new string[] {"CONF:SETUP:FREQUENCY"            , ""       , ""   , "88.1"},
            new string[] {"READ:SETUP:FREQUENCY?"           , ""       , ""   , ""},
            new string[] {"CONF:SETUP:POWER"                , ""       , ""   , "-10.0"},
            new string[] {"READ:SETUP:POWER?"               , ""       , ""   , ""},
            new string[] {"CONF:SETUP:PATH_LOSS"            , ""       , ""   , "0.7"},
            new string[] {"READ:SETUP:PATH_LOSS?"           , ""       , ""   , ""},
            new string[] {"CONF:SETUP:RF"                   , ""       , ""   , "ON"},
            new string[] {"READ:SETUP:RF?"                  , ""       , ""   , ""},
            new string[] {"CONF:SETUP:POWER:DBM"            , ""       , ""   , "-100"},
            new string[] {"READ:SETUP:POWER:DBM?"           , ""       , ""   , ""},
            new string[] {"CONF:SETUP:POWER:DBUV"           , ""       , ""   , "7"},
            new string[] {"READ:SETUP:POWER:DBUV?"          , ""       , ""   , ""},
            new string[] {"CONF:SETUP:FREQUENCY:MHZ"        , ""       , ""   , "87.7"},
            new string[] {"READ:SETUP:FREQUENCY:MHZ?"       , ""       , ""   , ""},
            new string[] {"CONF:SETUP:FREQUENCY:KHZ"        , ""       , ""   , "87900"},
            new string[] {"READ:SETUP:FREQUENCY:KHZ?"       , ""       , ""   , ""},
            new string[] {"CONF:SETUP:FREQUENCY:HZ"         , ""       , ""   , "87900000"},
            new string[] {"READ:SETUP:FREQUENCY:HZ?"        , ""       , ""   , ""},

            new string[] {"CONF:SETUP:FILE:DOWNLOAD"        , ""       , ""   , ""},
            new string[] {"READ:SETUP:FILE:DOWNLOAD?"       , ""       , ""   , ""},
            new string[] {"READ:SETUP:FILE:NAME?"           , ""       , ""   , ""},
            new string[] {"READ:SETUP:FILE:NUM?"            , ""       , ""   , ""},
            new string[] {"READ:SETUP:FILE:SIZE?"           , ""       , ""   , ""},
            new string[] {"CONF:SETUP:FILE:DELETE"          , ""       , ""   , ""},
            new string[] {"CONF:SETUP:SYSTEM:POWER_RANGE_EXT", ""      , ""   , "OFF"},
            new string[] {"READ:SETUP:SYSTEM:POWER_RANGE_EXT?", ""     , ""   , ""},
            new string[] {"READ:SETUP:SYSTEM:SERIAL_NUM?", ""     , ""   , ""},
            new string[] {"READ:SETUP:SYSTEM:OPTION_DAB?", ""     , ""   , ""},
            new string[] {"READ:SETUP:SYSTEM:OPTION_DRM?", ""     , ""   , ""},

            new string[] {"CONF:SETUP:SYSTEM:BOOT_BY"       , ""       , ""   , "RESET"},
            new string[] {"READ:SETUP:SYSTEM:BOOT_BY?"      , ""       , ""   , ""},
            new string[] {"CONF:SETUP:SYSTEM:REF_CLK"       , ""       , ""   , "INT"},
            new string[] {"READ:SETUP:SYSTEM:REF_CLK?"      , ""       , ""   , ""},
            new string[] {"READ:SETUP:SYSTEM:OPTION_RDS?"   , ""       , ""   , ""},

            new string[] {"CONF:SETUP:SYSTEM:EXT_AMP"       , ""       , ""   , "OFF"},
            new string[] {"READ:SETUP:SYSTEM:EXT_AMP?"      , ""       , ""   , ""},

            new string[] {"CONF:ETI:CONFIG:MODE"            , ""       , ""   , "ETI"},
            new string[] {"READ:ETI:CONFIG:MODE?"           , ""       , ""   , ""},
            new string[] {"CONF:ETI:CONFIG:CONTENTS_TYPE"   , ""       , ""   , "FILE"},
            new string[] {"READ:ETI:CONFIG:CONTENTS_TYPE?"  , ""       , ""   , ""},
            new string[] {"CONF:ETI:CONFIG:CONTENTS"        , ""       , ""   , "Switzerland.eti"},
            new string[] {"READ:ETI:CONFIG:CONTENTS?"       , ""       , ""   , ""},
            new string[] {"EXEC:ETI:CONFIG:CONTENTS_RST"    , ""       , ""   , ""},
            new string[] {"CONF:ETI:CONFIG:IQ_SWAP"         , ""       , ""   , "OFF"},
            new string[] {"READ:ETI:CONFIG:IQ_SWAP?"        , ""       , ""   , ""},
            new string[] {"CONF:ETI:CONFIG:IQ_POLARITY"     , ""       , ""   , "POSITIVE"},
            new string[] {"READ:ETI:CONFIG:IQ_POLARITY?"    , ""       , ""   , ""},
            new string[] {"CONF:ETI:CONFIG:IQ_FS"           , ""       , ""   , "48"},
            new string[] {"READ:ETI:CONFIG:IQ_FS?"          , ""       , ""   , ""},

            new string[] {"CONF:ANALOG:FM:FM_MODE"          , "0"      , ""   , "WAVE"},
            new string[] {"READ:ANALOG:FM:FM_MODE?"         , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:AUDIO_FREQ"       , "0"      , ""   , "2"},
            new string[] {"READ:ANALOG:FM:AUDIO_FREQ?"      , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:FM_DEVIATION"     , "0"      , ""   , "50"},
            new string[] {"READ:ANALOG:FM:FM_DEVIATION?"    , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:AUDIO_FREQ_R"     , "0"      , ""   , "1"},
            new string[] {"READ:ANALOG:FM:AUDIO_FREQ_R?"    , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:AUDIO_FREQ_L"     , "0"      , ""   , "2"},
            new string[] {"READ:ANALOG:FM:AUDIO_FREQ_L?"    , "0"      , ""   , ""},
            new string[] {"EXEC:ANALOG:FM:CONTENTS_RST"     , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:CONTENTS_TYPE"    , "0"      , ""   , "FILE"},
            new string[] {"READ:ANALOG:FM:CONTENTS_TYPE?"   , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:CONTENTS"         , "0"      , ""   , "postman.wav"},
            new string[] {"READ:ANALOG:FM:CONTENTS?"        , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:SWEEP_START"      , "0"      , ""   , "1"},
            new string[] {"READ:ANALOG:FM:SWEEP_START?"     , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:SWEEP_STOP"       , "0"      , ""   , "10"},
            new string[] {"READ:ANALOG:FM:SWEEP_STOP?"      , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:SWEEP_TIME"       , "0"      , ""   , "20"},
            new string[] {"READ:ANALOG:FM:SWEEP_TIME?"      , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:FREQUENCY"        , "0"      , ""   , "88.1"},
            new string[] {"READ:ANALOG:FM:FREQUENCY?"       , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:PILOT_LEVEL"      , "0"      , ""   , "10"},
            new string[] {"READ:ANALOG:FM:PILOT_LEVEL?"     , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:PRE_EMPHASIS"     , "0"      , ""   , "OFF"},
            new string[] {"READ:ANALOG:FM:PRE_EMPHASIS?"    , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:TIME_CONSTANT"    , "0"      , ""   , "50"},
            new string[] {"READ:ANALOG:FM:TIME_CONSTANT?"   , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:STEREO_MODE"      , "0"      , ""   , "LEFT_AND_RIGHT"},
            new string[] {"READ:ANALOG:FM:STEREO_MODE?"     , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:FM:CHANNEL"          , "0"      , ""   , "ON"},
            new string[] {"READ:ANALOG:FM:CHANNEL?"         , "0"      , ""   , ""},
            
            new string[] {"CONF:ANALOG:AM:MODE"             , ""       , ""   , "WAVE"},
            new string[] {"READ:ANALOG:AM:MODE?"            , ""       , ""   , ""},
            new string[] {"CONF:ANALOG:AM:AUDIO_FREQ"       , ""       , ""   , "2"},
            new string[] {"READ:ANALOG:AM:AUDIO_FREQ?"      , ""       , ""   , ""},
            new string[] {"CONF:ANALOG:AM:AM_INDEX"         , ""       , ""   , "100"},
            new string[] {"READ:ANALOG:AM:AM_INDEX?"        , ""       , ""   , ""},
            new string[] {"EXEC:ANALOG:AM:CONTENTS_RST"     , ""       , ""   , ""},
            new string[] {"CONF:ANALOG:AM:CONTENTS_TYPE"    , ""       , ""   , "FILE"},
            new string[] {"READ:ANALOG:AM:CONTENTS_TYPE?"   , ""       , ""   , ""},
            new string[] {"CONF:ANALOG:AM:CONTENTS"         , ""       , ""   , "postman.wav"},
            new string[] {"READ:ANALOG:AM:CONTENTS?"        , ""       , ""   , ""},
            new string[] {"CONF:ANALOG:AM:SWEEP_START"      , ""       , ""   , "0.4"},
            new string[] {"READ:ANALOG:AM:SWEEP_START?"     , ""       , ""   , ""},
            new string[] {"CONF:ANALOG:AM:SWEEP_STOP"       , ""       , ""   , "4"},
            new string[] {"READ:ANALOG:AM:SWEEP_STOP?"      , ""       , ""   , ""},
            new string[] {"CONF:ANALOG:AM:SWEEP_TIME"       , ""       , ""   , "3000"},
            new string[] {"READ:ANALOG:AM:SWEEP_TIME?"      , ""       , ""   , ""},

            new string[] {"CONF:ANALOG:RDS:RDS_MODE"        , "0"      , ""   , "ON"},
            new string[] {"READ:ANALOG:RDS:RDS_MODE?"       , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:REF"             , "0"      , ""   , "1"},
            new string[] {"READ:ANALOG:RDS:REF?"            , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:COUNTRY"         , "0"      , ""   , "1"},
            new string[] {"READ:ANALOG:RDS:COUNTRY?"        , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AREA_CODE"       , "0"      , ""   , "LOCAL"},
            new string[] {"READ:ANALOG:RDS:AREA_CODE?"      , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:PS_NAME"         , "0"      , ""   , "SAMPLECO"},
            new string[] {"READ:ANALOG:RDS:PS_NAME?"        , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:RADIO_TEXT"      , "0"      , ""   , "SAMPLECO"},
            new string[] {"READ:ANALOG:RDS:RADIO_TEXT?"     , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:RADIO_TEXT_MODE" , "0"      , ""   , "RT"},
            new string[] {"READ:ANALOG:RDS:RADIO_TEXT_MODE?", "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:PRG_TYPE"        , "0"      , ""   , "NEWS"},
            new string[] {"READ:ANALOG:RDS:PRG_TYPE?"       , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:PIN_DAY"         , "0"      , ""   , "1"},
            new string[] {"READ:ANALOG:RDS:PIN_DAY?"        , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:PIN_HOUR"        , "0"      , ""   , "0"},
            new string[] {"READ:ANALOG:RDS:PIN_HOUR?"       , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:PIN_MINUTE"      , "0"      , ""   , "0"},
            new string[] {"READ:ANALOG:RDS:PIN_MINUTE?"     , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:PID"             , "0"      , ""   , "0xE001"},
            new string[] {"READ:ANALOG:RDS:PID?"            , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TP"              , "0"      , ""   , "OFF"},
            new string[] {"READ:ANALOG:RDS:TP?"             , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TA"              , "0"      , ""   , "ON"},
            new string[] {"READ:ANALOG:RDS:TA?"             , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:EON_PID"         , "0"      , ""   , "0xFF"},
            new string[] {"READ:ANALOG:RDS:EON_PID?"        , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:PRG_TYPE_MODE"   , "0"      , ""   , "RDS"},
            new string[] {"READ:ANALOG:RDS:PRG_TYPE_MODE?"  , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:RADIO_TEXT_CH"   , "0"      , ""   , "2A"},
            new string[] {"READ:ANALOG:RDS:RADIO_TEXT_CH?"  , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:PRG_TYPE_NAME"   , "0"      , ""   , "WEATHER"},
            new string[] {"READ:ANALOG:RDS:PRG_TYPE_NAME?"  , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TAG0_TYPE"       , "0"      , ""   , "DUMMY"},
            new string[] {"READ:ANALOG:RDS:TAG0_TYPE?"      , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TAG0_START"      , "0"      , ""   , "0"},
            new string[] {"READ:ANALOG:RDS:TAG0_START?"     , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TAG0_LENGTH"     , "0"      , ""   , "0"},
            new string[] {"READ:ANALOG:RDS:TAG0_LENGTH?"    , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TAG1_TYPE"       , "0"      , ""   , "ITEM_ARTIST"},
            new string[] {"READ:ANALOG:RDS:TAG1_TYPE?"      , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TAG1_START"      , "0"      , ""   , "0"},
            new string[] {"READ:ANALOG:RDS:TAG1_START?"     , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TAG1_LENGTH"     , "0"      , ""   , "12"},
            new string[] {"READ:ANALOG:RDS:TAG1_LENGTH?"    , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AF_NUM"          , "0"      , ""   , "10"},
            new string[] {"READ:ANALOG:RDS:AF_NUM?"         , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AF_01"           , "0"      , ""   , "87.9"},
            new string[] {"READ:ANALOG:RDS:AF_01?"          , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AF_02"           , "0"      , ""   , "88.1"},
            new string[] {"READ:ANALOG:RDS:AF_02?"          , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AF_03"           , "0"      , ""   , "88.3"},
            new string[] {"READ:ANALOG:RDS:AF_03?"          , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AF_04"           , "0"      , ""   , "88.5"},
            new string[] {"READ:ANALOG:RDS:AF_04?"          , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AF_05"           , "0"      , ""   , "88.7"},
            new string[] {"READ:ANALOG:RDS:AF_05?"          , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AF_06"           , "0"      , ""   , "88.9"},
            new string[] {"READ:ANALOG:RDS:AF_06?"          , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AF_07"           , "0"      , ""   , "89.1"},
            new string[] {"READ:ANALOG:RDS:AF_07?"          , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AF_08"           , "0"      , ""   , "89.3"},
            new string[] {"READ:ANALOG:RDS:AF_08?"          , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AF_09"           , "0"      , ""   , "89.5"},
            new string[] {"READ:ANALOG:RDS:AF_09?"          , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AF_10"           , "0"      , ""   , "89.7"},
            new string[] {"READ:ANALOG:RDS:AF_10?"          , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:ECC"             , "0"      , ""   , "0xE1"},
            new string[] {"READ:ANALOG:RDS:ECC?"            , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:RADIO_TEXT_HEX"  , "0"      , ""   , ""},
            new string[] {"READ:ANALOG:RDS:RADIO_TEXT_HEX?" , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:PS_NAME_HEX"     , "0"      , ""   , ""},
            new string[] {"READ:ANALOG:RDS:PS_NAME_HEX?"    , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TMC_LOCATION"    , "0"      , ""   , "3084"},
            new string[] {"READ:ANALOG:RDS:TMC_LOCATION?"   , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TMC_EVENT"       , "0"      , ""   , "115"},
            new string[] {"READ:ANALOG:RDS:TMC_EVENT?"      , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TMC_EXTENT"      , "0"      , ""   , "3"},
            new string[] {"READ:ANALOG:RDS:TMC_EXTENT?"     , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TMC_LTN"         , "0"      , ""   , "1"},
            new string[] {"READ:ANALOG:RDS:TMC_LTN?"        , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TMC_DIVERSION"   , "0"      , ""   , "0"},
            new string[] {"READ:ANALOG:RDS:TMC_DIVERSION?"  , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TMC_DIRECTION"   , "0"      , ""   , "1"},
            new string[] {"READ:ANALOG:RDS:TMC_DIRECTION?"  , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TMC_MGS_I"       , "0"      , ""   , "1"},
            new string[] {"READ:ANALOG:RDS:TMC_MGS_I?"      , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TMC_MGS_N"       , "0"      , ""   , "0"},
            new string[] {"READ:ANALOG:RDS:TMC_MGS_N?"      , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TMC_MGS_R"       , "0"      , ""   , "0"},
            new string[] {"READ:ANALOG:RDS:TMC_MGS_R?"      , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TMC_MGS_U"       , "0"      , ""   , "0"},
            new string[] {"READ:ANALOG:RDS:TMC_MGS_U?"      , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TMC"             , "0"      , ""   , "ON"},
            new string[] {"READ:ANALOG:RDS:TMC?"            , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:EON"             , "0"      , ""   , "ON"},
            new string[] {"READ:ANALOG:RDS:EON?"            , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:LANGUAGE"        , "0"      , ""   , "0x9"},
            new string[] {"READ:ANALOG:RDS:LANGUAGE?"       , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:EON_AF"          , "0"      , ""   , "87.9"},
            new string[] {"READ:ANALOG:RDS:EON_AF?"         , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:EON_PS_NAME"     , "0"      , ""   , ""},
            new string[] {"READ:ANALOG:RDS:EON_PS_NAME?"    , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:EON_PS_NAME_HEX" , "0"      , ""   , ""},
            new string[] {"READ:ANALOG:RDS:EON_PS_NAME_HEX?", "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TIME"            , "0"      , ""   , "ON"},
            new string[] {"READ:ANALOG:RDS:TIME?"           , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:YEAR"            , ""       , ""   , "2014"},
            new string[] {"READ:ANALOG:RDS:YEAR?"           , ""       , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:MONTH"           , ""       , ""   , "2"},
            new string[] {"READ:ANALOG:RDS:MONTH?"          , ""       , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:DAY"             , ""       , ""   , "15"},
            new string[] {"READ:ANALOG:RDS:DAY?"            , ""       , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:HOUR"            , ""       , ""   , "23"},
            new string[] {"READ:ANALOG:RDS:HOUR?"           , ""       , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:MINUTE"          , ""       , ""   , "23"},
            new string[] {"READ:ANALOG:RDS:MINUTE?"         , ""       , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:AF_METHOD"       , "0"      , ""   , "A"},
            new string[] {"READ:ANALOG:RDS:AF_METHOD?"      , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:EON_SWITCH"      , "0"      , ""   , "ON"},
            new string[] {"READ:ANALOG:RDS:EON_SWITCH?"     , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:RADIO_TEXT_HEADLINE_HEX", "0" , ""   , ""},
            new string[] {"READ:ANALOG:RDS:RADIO_TEXT_HEADLINE_HEX?", "0", ""   , ""},
            new string[] {"CONF:ANALOG:RDS:HEADLINE_MODE"   , "0"      , ""   , "ON"},
            new string[] {"READ:ANALOG:RDS:HEADLINE_MODE?"  , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:ENCODING_FLAG"   , "0"      , ""   , ""},
            new string[] {"READ:ANALOG:RDS:ENCODING_FLAG?"  , "0"      , ""   , ""},
            new string[] {"CONF:ANALOG:RDS:TEXT_DIRECTION"  , "0"      , ""   , ""},
            new string[] {"READ:ANALOG:RDS:TEXT_DIRECTION?" , "0"      , ""   , ""},

            new string[] {"CONF:SETUP:TESTER_MODE"          , ""       , ""   , "DAB"},
            new string[] {"CONF:SETUP:TESTER_MODE"          , ""       , ""   , "DRM"},
            new string[] {"CONF:SETUP:TESTER_MODE"          , ""       , ""   , "FM"},
            new string[] {"CONF:SETUP:TESTER_MODE"          , ""       , ""   , "AM"},
            new string[] {"CONF:SETUP:TESTER_MODE"          , ""       , ""   , "ETI"},
            new string[] {"CONF:SETUP:TESTER_MODE"          , ""       , ""   , "MDI"},
            new string[] {"READ:SETUP:TESTER_MODE?"         , ""       , ""   , ""},

            new string[] {"CONF:LINKING:MASTER_POW"         , ""       , ""   , "-10"},
            new string[] {"READ:LINKING:MASTER_POW?"        , ""       , ""   , ""},
            new string[] {"CONF:LINKING:SLAVE_POW"          , ""       , ""   , "-120"},
            new string[] {"READ:LINKING:SLAVE_POW?"         , ""       , ""   , ""},
            new string[] {"CONF:LINKING:MASTER_FREQ"        , ""       , ""   , "175"},
            new string[] {"READ:LINKING:MASTER_FREQ?"       , ""       , ""   , ""},
            new string[] {"CONF:LINKING:SLAVE_FREQ"         , ""       , ""   , "175"},
            new string[] {"READ:LINKING:SLAVE_FREQ?"        , ""       , ""   , ""},
            new string[] {"CONF:LINKING:SLAVE_DELAY"        , ""       , ""   , "2"},
            new string[] {"READ:LINKING:SLAVE_DELAY?"       , ""       , ""   , ""},

            new string[] {"DUMMY"                           , ""       , ""   , ""},
        };

        /// <summary>
        /// The .\ prefix makes this file name relative to the process's current directory, the
        /// folder TB_FOLDER_PATH shows after construction. That is not necessarily the folder
        /// holding the executable.
        /// </summary>
        string INI_TESTED_VAL_FNAME = ".\\RWC2010_TESTED_PARAMS.ini";
        /// <summary>
        /// A 1024-byte buffer, zero-filled when the form is built. Its length is fixed, so more
        /// than 1024 bytes cannot be held in it at once.
        /// </summary>
        byte[] rds_raw_buff = new byte[1024];
        /// <summary>
        /// Resolved against the same current directory as INI_TESTED_VAL_FNAME. If the program is
        /// started with a different working folder, for example from a shortcut, both names point
        /// at another pair of files.
        /// </summary>
        string UTIL_INI_FNAME = ".\\RWC_UTIL.ini";

        /// <summary>
        /// The order of steps below matters. The culture is set before any control exists, and
        /// controls are created before anything sizes them. Heights derived from the form come
        /// after the form is set to 1366 by 768. The combo boxes are bound before
        /// open_ini_tested_val runs. Independent startup steps get their own try blocks, so one
        /// failure does not skip the steps after it.
        /// </summary>
        public Form1()
        {
            // Fixes this thread's formatting culture to en-us before InitializeComponent, so
            // number formatting and parsing on it use a point as the decimal separator regardless
            // of the Windows regional settings. On a system that uses a comma, 2.634 would
            // otherwise print as 2,634 in the title. CurrentUICulture is left unchanged, so
            // resource lookups still follow the system language.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-us");

            // Creates every designer control. Each statement after this touches those controls, so
            // moving any of them above this call would fail with a NullReferenceException.
            InitializeComponent();
            // Layout and list setup. An exception here skips the rest of this block but not the
            // rest of the constructor, so later steps still run on a partly arranged form.
            try
            {
                // Forces both download buttons to 35 by 70 pixels, overriding the size the
                // designer gave them, so the two buttons match.
                BT_DL_SVR_CONTENT.Size = new System.Drawing.Size(35, 70);
                BT_DOWN_FILE_TO_RWC.Size = new System.Drawing.Size(35, 70);

                //--------------------------------------------
                // Reading Tested Val
                //--------------------------------------------
                gReadingTestedData_flag = 1;

                //--------------------------------------
                // TAB CONTROL
                //--------------------------------------
                TAB_MAIN.Location = new System.Drawing.Point(3, 20);

                // A fixed outer size of 1366 by 768 pixels, title bar and borders included. The
                // heights computed next subtract from this value, so this assignment has to come
                // first. For example, 768 - 100 gives the split container a height of 668, and 768
                // - 145 puts the info panels at y = 623.
                this.Size = new Size(1366, 768); 

                // Opens on the file tab. This matches BT_FILE receiving the selected menu image
                // further down, so the highlighted button and the visible tab agree at startup.
                TAB_MAIN.SelectedTab = TABP_FILE;

                // Anchoring to all four edges keeps the tab control's distances to the form's
                // edges fixed, so it grows and shrinks with the form when the form is resized
                // later.
                TAB_MAIN.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // Keeps the designer width and makes the height 100 pixels less than the form
                // height: 668 with the 768 set above. The value is computed once here.
                splitContainer6.Size = new Size(splitContainer6.Size.Width, this.Size.Height - 100);

                // A fixed position, in pixels from the top-left corner of the panel's container.
                PN_STREAMING_START_POS.Location = new System.Drawing.Point(114, 55);

                // The list height is the file tab page's height at this moment minus 70 pixels; a
                // 600-pixel page, for instance, gives 530. The width stays as designed.
                LST_SVR_FILES.Size = new System.Drawing.Size(LST_SVR_FILES.Size.Width, TABP_FILE.Size.Height - 70);

                // LST_XFER_FILES and LST_RWC_FLIST use the same 70-pixel offset from the file tab
                // page, so all three file lists share one height.
                LST_XFER_FILES.Size = new System.Drawing.Size(LST_XFER_FILES.Size.Width, TABP_FILE.Size.Height - 70);
                // Like the other two lists, this height is taken from TABP_FILE's size at this
                // point, not from the form's.
                LST_RWC_FLIST.Size = new System.Drawing.Size(LST_RWC_FLIST.Size.Width, TABP_FILE.Size.Height - 70);

                // Each info panel keeps its X position and moves to 145 pixels above the form's
                // full height: y = 623 for 768. All three use the same offset, so they sit on one
                // row.
                PN_SVRFILE_INFO_PANEL.Location = new System.Drawing.Point(PN_SVRFILE_INFO_PANEL.Location.X, this.Size.Height - 145);
                PN_PCFILE_INFO_PANEL.Location = new System.Drawing.Point(PN_PCFILE_INFO_PANEL.Location.X, this.Size.Height - 145);
                PN_RWCFILE_INFO_PANEL.Location = new System.Drawing.Point(PN_RWCFILE_INFO_PANEL.Location.X, this.Size.Height - 145);
                //--------------------------
                // DRM MRR
                //--------------------------
                CB_MRR_7_4_WANT_BW.DropDownStyle = ComboBoxStyle.DropDownList;
                // DropDownList lets the user pick only listed values and blocks typing, so the
                // combo's text is always one of the bound strings.
                CB_MRR_7_5_WANT_BW.DropDownStyle = ComboBoxStyle.DropDownList;
                CB_MRR_7_6_WANT_BW.DropDownStyle = ComboBoxStyle.DropDownList;
                CB_MRR_7_7_WANT_BW.DropDownStyle = ComboBoxStyle.DropDownList;
                CB_MRR_7_8_WANT_BW.DropDownStyle = ComboBoxStyle.DropDownList;
                CB_MRR_7_9_WANT_BW.DropDownStyle = ComboBoxStyle.DropDownList;
                
                // Save selectors are set up for tests 7.4 to 7.7 only, matching the four test-name
                // lists bound to them below.
                CB_DRM_MRR_7_4_SAVE.DropDownStyle = ComboBoxStyle.DropDownList;
                CB_DRM_MRR_7_5_SAVE.DropDownStyle = ComboBoxStyle.DropDownList;
                CB_DRM_MRR_7_6_SAVE.DropDownStyle = ComboBoxStyle.DropDownList;
                CB_DRM_MRR_7_7_SAVE.DropDownStyle = ComboBoxStyle.DropDownList;

                // Removes any items the designer added before binding. Once DataSource is set,
                // WinForms rejects direct edits to Items with an ArgumentException, so later
                // changes to these lists have to go through a new data source.
                CB_MRR_7_4_WANT_BW.Items.Clear();
                CB_MRR_7_5_WANT_BW.Items.Clear();
                CB_MRR_7_6_WANT_BW.Items.Clear();
                CB_MRR_7_7_WANT_BW.Items.Clear();
                CB_MRR_7_8_WANT_BW.Items.Clear();
                // All six bandwidth combos are cleared before any of them is bound.
                CB_MRR_7_9_WANT_BW.Items.Clear();

                // Six arrays with identical values rather than one shared array. Combo boxes bound
                // to the same list object on one form share a CurrencyManager through the form's
                // BindingContext, so choosing a value in one would move all the others. Separate
                // arrays keep each test's bandwidth choice independent.
                string[] want_bw_7_4 = new string[] { "4.5", "5", "9", "10", "18", "20" };
                String[] want_bw_7_5 = new string[] { "4.5", "5", "9", "10", "18", "20" };
                String[] want_bw_7_6 = new string[] { "4.5", "5", "9", "10", "18", "20" };
                String[] want_bw_7_7 = new string[] { "4.5", "5", "9", "10", "18", "20" };
                String[] want_bw_7_8 = new string[] { "4.5", "5", "9", "10", "18", "20" };
                // Each list reads 4.5, 5, 9, 10, 18 and 20 in that order, so a value's
                // SelectedIndex is its position, from 0 for 4.5 up to 5 for 20.
                String[] want_bw_7_9 = new string[] { "4.5", "5", "9", "10", "18", "20" };


                // Binding a string array shows each element as its text. SelectedItem is then the
                // string itself and SelectedIndex its array position, so index 3 is "10". The
                // first element becomes the selection when bound, and the combo's selection events
                // fire now, so any handlers wired by InitializeComponent run during construction.
                CB_MRR_7_4_WANT_BW.DataSource = want_bw_7_4;
                CB_MRR_7_5_WANT_BW.DataSource = want_bw_7_5;
                CB_MRR_7_6_WANT_BW.DataSource = want_bw_7_6;
                CB_MRR_7_7_WANT_BW.DataSource = want_bw_7_7;
                CB_MRR_7_8_WANT_BW.DataSource = want_bw_7_8;
                // After this, each of the six bandwidth combos has its first value, 4.5, selected
                // until something changes it.
                CB_MRR_7_9_WANT_BW.DataSource = want_bw_7_9;

                // Only test 7.6 gets an unwanted-signal spacing list. It follows the same order as
                // the bandwidth lists: DropDownList style, then clear, then bind.
                CB_MRR_7_6_UNWANT_FSPACE.DropDownStyle = ComboBoxStyle.DropDownList;
                CB_MRR_7_6_UNWANT_FSPACE.Items.Clear();
                // Eight values from 9 to 40, held in an array of their own. Index 0 is "9" and
                // index 7 is "40".
                String[] unwant_fspace_7_6 = new string[] { "9", "10", "18", "20", "27", "30", "36", "40" };
                CB_MRR_7_6_UNWANT_FSPACE.DataSource = unwant_fspace_7_6;

                // Sub-test names per test: four for 7.4, three for 7.5, sixteen for 7.6 and two
                // for 7.7. A save selector's SelectedIndex is the name's position here, counted
                // from 0, so choosing "7.6 Adjacent Channel Selectivity test 10" gives 9.
                String[] test_names_7_4 = new string[] { "7.4 Sensitivity test 1", "7.4 Sensitivity test 2", "7.4 Sensitivity test 3", "7.4 Sensitivity test 4"};
                String[] test_names_7_5 = new string[] { "7.5 Max Input Power test 1", "7.5 Max Input Power test 2", "7.5 Max Input Power test 3"};
                String[] test_names_7_6 = new string[] {"7.6 Adjacent Channel Selectivity test 1", "7.6 Adjacent Channel Selectivity test 2", "7.6 Adjacent Channel Selectivity test 3", "7.6 Adjacent Channel Selectivity test 4", "7.6 Adjacent Channel Selectivity test 5", "7.6 Adjacent Channel Selectivity test 6", "7.6 Adjacent Channel Selectivity test 7", "7.6 Adjacent Channel Selectivity test 8", "7.6 Adjacent Channel Selectivity test 9", "7.6 Adjacent Channel Selectivity test 10", "7.6 Adjacent Channel Selectivity test 11", "7.6 Adjacent Channel Selectivity test 12", "7.6 Adjacent Channel Selectivity test 13", "7.6 Adjacent Channel Selectivity test 14", "7.6 Adjacent Channel Selectivity test 15", "7.6 Adjacent Channel Selectivity test 16"};
                // 7.7's list holds two names, so its save selector's SelectedIndex is 0 or 1
                // whenever an item is selected.
                String[] test_names_7_7 = new string[] { "7.7 Far-off selectivity 1", "7.7 Far-off selectivity 2"};

                // Binds each save selector to its own name list. No array is shared between combo
                // boxes, so the selections stay independent.
                CB_DRM_MRR_7_4_SAVE.DataSource = test_names_7_4;
                CB_DRM_MRR_7_5_SAVE.DataSource = test_names_7_5;
                CB_DRM_MRR_7_6_SAVE.DataSource = test_names_7_6;
                CB_DRM_MRR_7_7_SAVE.DataSource = test_names_7_7;

                //-----------------------------
                // RDS / DAB+
                //-----------------------------
                BT_FILE.BackgroundImage = bt_menu_img_sel;

                // Moves the 2100 command-option panel to the exact location of the 2010 panel, so
                // the two overlap and occupy the same spot on screen.
                PN_RWC2100_CMD_OPT.Location = new System.Drawing.Point(PN_RWC2010_CMD_OPT.Location.X, PN_RWC2010_CMD_OPT.Location.Y);

                // Adds the version to the designer title, so a title T becomes "T V2.634". This
                // runs last in the block, so any exception above leaves the title without the
                // version.
                this.Text = this.Text + " V" + gSw_version.ToString("F3");
            }
            catch (Exception err)
            {
                // Shows the full exception text, including type and stack trace, then continues
                // with the next step, so the form still opens.
                MessageBox.Show(err.ToString());
            }

            // Shows the process's working directory. Every .\ relative path in this constructor,
            // and both ini file names, resolve against this directory.
            TB_FOLDER_PATH.Text = Directory.GetCurrentDirectory();
            try
            {
                // The relative picture folder is written into the text box first, so
                // CreateDirectory and update_bmp_list both read the same path from it.
                TB_PIC_PATH.Text = ".\\PIC";
                // CreateDirectory does nothing when the folder already exists, so repeated starts
                // do not fail here. It throws on errors such as missing permissions, which the
                // catch below reports.
                System.IO.Directory.CreateDirectory(TB_PIC_PATH.Text);
                // Runs only when the folder exists or was just created, because an exception above
                // skips this call.
                update_bmp_list(LST_CAPT_BMP, TB_PIC_PATH.Text);
            }
            catch(Exception err)
            {
                // The same full exception text as in the first catch, shown in a message box
                // before startup continues.
                MessageBox.Show(err.ToString());
            }

            try
            {
                // The contents folder name is set in TB_CUR_PATH before the folder is created.
                // Even if creation fails, the text box still holds the path, and the listing step
                // below tries it inside its own try.
                TB_CUR_PATH.Text = ".\\contents_files";
                // Uses the literal path rather than TB_CUR_PATH.Text. Both hold the same value, so
                // changing only one of them would make the constructor create one folder and list
                // another.
                System.IO.Directory.CreateDirectory(".\\contents_files");
            }
            catch (Exception err)
            {
                // Prefixes the exception text with a short label naming the failing step, unlike
                // the plain messages in the earlier catches.
                MessageBox.Show("creating dirctory\n" + err.ToString());
            }

            try
            {
                // Called with the transfer list, the contents path and the count label, after the
                // folder creation above, so the path normally exists by now.
                update_pc_cnts_list(LST_XFER_FILES, TB_CUR_PATH.Text, LB_NUM_XFER_FILES);
                // Follows with the same list and label and a third argument of 1. Both calls share
                // one try, so if the first throws, this one is skipped.
                update_files_info(LST_XFER_FILES, LB_NUM_XFER_FILES, 1);
            }
            catch (Exception err)
            {
                MessageBox.Show("updating dirctory\n" + err.ToString());
            }

            // These five calls sit outside any try block, so an exception from hide_win would
            // propagate out of the constructor and the form would not be created.
            hide_win(PN_DN_FACT_FILES_WIN);
            hide_win(PN_FORMAT_SD_WIN);
            hide_win(PN_WAIT_WINDOW);
            hide_win(PN_FDOWN_WARNING);
            hide_win(PN_DIAGNOSE);
            // Exceptions from loading the script commands are caught and dropped without a
            // message, so startup continues whether or not the commands loaded.
            try
            {
                load_script_cmds_2010();
            }
            catch(Exception)
            {
            }

            // The util ini step uses the same silent catch; if it fails, the controls keep
            // whatever values they had at that point.
            try{
                open_ini_util();
            }catch(Exception)
            {
            }

            // Initial status text for the equipment connection, shown until something else writes
            // to this box.
            TB_LAN_STAT.Text = "No Equipment";

            // Checking the DAB button raises its CheckedChanged event if it was not already
            // checked, so any handler for it runs here. The refresh calls after it then run with
            // DAB selected.
            RBT_DAB.Checked = true;

            // These refresh steps and set_max_text_length are not wrapped in try blocks, unlike
            // the folder and ini steps above, so an exception from any of them ends construction.
            refresh_text_editor();
            refresh_vis_ato_ext_mode();
            refresh_list_ato_char_type();
            set_max_text_length();

            // Sizes the MRR group boxes before their back colours are set further down.
            set_mrr_gbox_size();

            // Both history arrays are NUM_HISTORY long, and the loop fills every slot with an
            // empty string, because a new string array starts out full of nulls. Code reading a
            // slot then gets "" rather than null. With NUM_HISTORY at 0, both arrays are empty and
            // the loop body never runs.
            TE_HISTORY_BODY = new string[NUM_HISTORY];
            TE_HISTORY_HEADER = new string[NUM_HISTORY];
            // One loop fills both arrays, since both are allocated with the same NUM_HISTORY
            // length; indices run from 0 to NUM_HISTORY - 1.
            for(int idx_i = 0; idx_i < NUM_HISTORY; idx_i++)
            {
                TE_HISTORY_BODY[idx_i] = "";
                TE_HISTORY_HEADER[idx_i] = "";
            }

            //-----------------------------------
            //Download Content Server File
            //-----------------------------------
            _WebClient = new WebClient();
            // The progress and completion handlers are attached before any transfer starts.
            // WebClient raises these two events for asynchronous calls such as DownloadFileAsync;
            // a synchronous DownloadFile call does not raise them.
            _WebClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WebClient_DownloadProgressChanged);
            _WebClient.DownloadFileCompleted += new AsyncCompletedEventHandler(WebClient_DownloadFileCompleted);
            // Sends the logged-in Windows user's credentials when a server asks for
            // authentication.
            _WebClient.UseDefaultCredentials = true;


            // Called only after every MRR combo box has been bound, so any selection it sets on
            // them comes after the binding's own default selection and is not reset by it.
            // gReadingTestedData_flag is still 1 from the start of the constructor, since nothing
            // in between changes it.
            open_ini_tested_val();

            // Runs after the ini load, so these assignments override any back colour set on the
            // six MRR group boxes earlier in startup; all six start gray.
            GR_MRR_7_4.BackColor = Color.Gray;
            GR_MRR_7_5.BackColor = Color.Gray;
            GR_MRR_7_6.BackColor = Color.Gray;
            GR_MRR_7_7.BackColor = Color.Gray;
            GR_MRR_7_8.BackColor = Color.Gray;
            GR_MRR_7_9.BackColor = Color.Gray;

            // The six tree buttons take myBgColor, the opaque gray with 55 for red, green and
            // blue. Like the gray above, this is applied after the ini load.
            BT_MRR_7_4_TREE.BackColor = myBgColor;
            BT_MRR_7_5_TREE.BackColor = myBgColor;
            BT_MRR_7_6_TREE.BackColor = myBgColor;
            BT_MRR_7_7_TREE.BackColor = myBgColor;
            BT_MRR_7_8_TREE.BackColor = myBgColor;
            BT_MRR_7_9_TREE.BackColor = myBgColor;

            // Zeroes both length fields of tx_rt_1 as the final startup step, after
            // open_ini_tested_val and the text-editor refreshes, so any value set on these two
            // fields before this point is overwritten.
            tx_rt_1.valid_bd_leng = 0;
            tx_rt_1.valid_hd_leng = 0;
        }
    }
}
