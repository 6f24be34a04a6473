/*
 * Builds the command list shown in the DGRID_CMD grid. A five-column DataTable is filled with
 * command rows chosen by checkboxes, then bound to the grid. A row is added only when an operation
 * checkbox and a group checkbox are both checked: CK_CMD_FILT_READ for queries ending in '?',
 * CK_CMD_FILT_CONF for set commands. The group checkboxes are SYSTEM, RF_COMMON, FM, AM, RDS and
 * AA. The starting Add tick for every row comes from CK_SCR_CM_SEL_ALL, and the channel text comes
 * from NUM_SCR_CMD_CH_IDX; both are read once before any row is built. Each call builds a new
 * table and replaces the grid's previous contents.
 */
using System.Windows.Forms;
using System.IO;
using System.Data;
using Path = System.IO.Path;

namespace LORDENIA
{
    public partial class Form1
    {
        #region SCRIPT TEST

        /// <summary>
        /// Takes no arguments and returns nothing; its only output is the new DataSource of
        /// DGRID_CMD. It reads several WinForms controls, so, like any control access, it belongs
        /// on the UI thread. Rows reach the grid in exactly the order of the statements below,
        /// block by block: system, RF common, FM, AM, RDS, then AA. To reorder the grid, reorder
        /// these statements.
        /// </summary>
        void load_script_cmds_2100( )
        {

            // A fresh table on each call means rows from an earlier call are not kept once the
            // grid is rebound at the end. That includes any ticks or Param edits the user made in
            // them. If no filter pair matches, the table still has its five columns and no rows.
            DataTable dt = new DataTable( );
            dt.Columns.Add( "Add", typeof( bool ) );
            // Holds the command text. Queries end in '?' and are gated on CK_CMD_FILT_READ; the
            // set forms without '?' are gated on CK_CMD_FILT_CONF.
            dt.Columns.Add( "Command", typeof( string ) );
            // Gets the channel text CH for commands addressed to a channel, and an empty string
            // otherwise. The empty case covers the system rows, the RX path loss pair, the FM_RX
            // rows and the AUDIO rows.
            dt.Columns.Add( "Ch", typeof( string ) );
            // Empty for most rows. It holds a sub-index only where a command has several slots,
            // for example AF_FREQ 1 and 2, TMC_GROUP 2 to 5, the TMC message fields at 1, and the
            // RT and ERT tag fields at 0.
            dt.Columns.Add( "idx", typeof( string ) );
            // Holds a sample argument for CONF rows and stays empty for READ rows. Every object
            // array below lists its values in this exact column order: Add, Command, Ch, idx,
            // Param. Swapping two entries would put text in the wrong column.
            dt.Columns.Add( "Param", typeof( string ) );
            // DISPLAY ADD ROW 조건 = ADD CHECK & GROUP CHECK & CMD CHECK
            bool add = false;   
            // NumericUpDown.Value is a decimal, so ToString gives its text form; a value of 3
            // becomes "3". The same string goes into every per-channel row, so all of them point
            // at one channel until the method runs again with a different control value.
            string CH = NUM_SCR_CMD_CH_IDX.Value.ToString( ); // TEST GROUP CHANNEL INDEX
            // Read once here, so every row added in this call starts with the same tick: all
            // checked when CK_SCR_CM_SEL_ALL is checked, all clear when it is not.
            add = CK_SCR_CM_SEL_ALL.Checked; 
            // Worked example: with only READ and SYSTEM checked, this block yields five rows:
            // *IDN? plus the serial number, IP type, IP address and software version queries.
            // Checking CONF as well raises it to seven, with the two set rows placed right after
            // their matching queries.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_SYSTEM.Checked)  dt.Rows.Add( new object[ ] { add, "*IDN?", "", "", "" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_SYSTEM.Checked) dt.Rows.Add( new object[ ] { add, "READ:SYSTEM:SERIAL_NUM?", "", "", "" } );
            // The IP_TYPE query is followed at once by its set row, so with both READ and CONF
            // checked the pair sits together in the grid. The other pairs below follow the same
            // layout.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_SYSTEM.Checked) dt.Rows.Add( new object[ ] { add, "READ:SYSTEM:IP_TYPE?", "", "", "" } );
            // The set row's Param holds DYNAMIC as its starting sample. Param is stored as plain
            // text; nothing in this method checks it against the command.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_SYSTEM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:SYSTEM:IP_TYPE", "", "", "DYNAMIC" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_SYSTEM.Checked) dt.Rows.Add( new object[ ] { add, "READ:SYSTEM:IP_ADDR?", "", "", "" } );
            // Like every system row, this one leaves Ch and idx empty, so the channel control has
            // no effect on it.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_SYSTEM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:SYSTEM:IP_ADDR", "", "", "192.168.0.100" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_SYSTEM.Checked) dt.Rows.Add( new object[ ] { add, "READ:SYSTEM:SW_VERSION?", "", "", "" } );
            // The TX rows in the RF common block take CH, but the RX path loss pair further on
            // does not. With READ only this block yields four rows, and with CONF only another
            // four.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_RF_COMMON.Checked) dt.Rows.Add( new object[ ] { add, "READ:TX:AM_FM_SEL?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_RF_COMMON.Checked) dt.Rows.Add( new object[ ] { add, "CONF:TX:AM_FM_SEL", CH, "", "FM" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_RF_COMMON.Checked) dt.Rows.Add( new object[ ] { add, "READ:TX:RF_OUT?", CH, "", "" } );
            // RF_OUT's set row uses ON as its sample. Like all Param values here, it is only the
            // initial text of that cell in the table.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_RF_COMMON.Checked) dt.Rows.Add( new object[ ] { add, "CONF:TX:RF_OUT", CH, "", "ON" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_RF_COMMON.Checked) dt.Rows.Add( new object[ ] { add, "READ:TX:PATHLOSS?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_RF_COMMON.Checked) dt.Rows.Add( new object[ ] { add, "CONF:TX:PATHLOSS", CH, "", "0.5" } );
            // RX path loss rows leave Ch empty, unlike the TX path loss pair just before them, so
            // only the TX pair follows NUM_SCR_CMD_CH_IDX.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_RF_COMMON.Checked) dt.Rows.Add( new object[ ] { add, "READ:RX:PATHLOSS?", "", "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_RF_COMMON.Checked) dt.Rows.Add( new object[ ] { add, "CONF:RX:PATHLOSS", "", "", "0.5" } );
            // FM
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:TX:AM_FM_SEL", CH, "", "FM" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:TX:RF_OUT?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:TX:RF_OUT", CH, "", "ON" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:TX:PATHLOSS?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:TX:PATHLOSS", CH, "", "0.5" } );
            // From here on, every FM row is addressed to the channel in CH and mostly follows the
            // query-then-set pattern. Unchecking CK_CMD_FILT_CONF therefore leaves only this
            // block's queries.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:FREQ?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:FREQ", CH, "", "88.7" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:POWER_DBM?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:POWER_DBM", CH, "", "-30" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:PID?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:PID", CH, "", "0xE001" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:PS_NAME?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:PS_NAME", CH, "", "QUAMENO1" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RT?", CH, "", "" } );
            // RT's set row takes YES as its sample, while TA and TP below take OFF. Each row keeps
            // its own on/off wording exactly as written.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RT", CH, "", "YES" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TA?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TA", CH, "", "OFF" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TP?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TP", CH, "", "OFF" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:PRG_TYPE_MODE?", CH, "", "" } );
            // The PRG_TYPE_MODE, PRG_TYPE and PRG_TYPE_NAME pairs follow one another, each with
            // its own sample string in Param.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:PRG_TYPE_MODE", CH, "", "RDS" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:PRG_TYPE?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:PRG_TYPE", CH, "", "NEWS" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:PRG_TYPE_NAME?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:PRG_TYPE_NAME", CH, "", "PTY_NAME" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:AF_METHOD?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AF_METHOD", CH, "", "A" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:AF_NUM?", CH, "", "" } );
            // The sample count 2 matches the two AF_FREQ rows, with idx 1 and 2, listed just after
            // the AF_NUM_VARIANT pair.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AF_NUM", CH, "", "2" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:AF_NUM_VARIANT?", CH, "", "" } );
            // AF_NUM_VARIANT's sample 2 likewise matches the two AF_VARIANT set rows, with idx 1
            // and 2, further down the FM block.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AF_NUM_VARIANT", CH, "", "2" } );
            // AF_FREQ has set rows only, one per idx, so two slots take two rows that differ only
            // in idx and Param. READ alone adds no AF_FREQ row.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AF_FREQ", CH, "1", "89.1" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AF_FREQ", CH, "2", "89.3"} );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:ECC?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:ECC", CH, "", "0xE1" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:PIN_DAY?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:PIN_DAY", CH, "", "1" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:PIN_HOUR?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:PIN_HOUR", CH, "", "12" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:PIN_MINUTE?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:PIN_MINUTE", CH, "", "1" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:LANGUAGE?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:LANGUAGE", CH, "", "0x9" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RT_CH?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RT_CH", CH, "", "2A" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TMC_LTN?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_LTN", CH, "", "1" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TMC_MGS_I?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_MGS_I", CH, "", "0" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TMC_MGS_N?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_MGS_N", CH, "", "0" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TMC_MGS_R?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_MGS_R", CH, "", "0" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TMC_MGS_U?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_MGS_U", CH, "", "0" } );
            // TMC's on/off pair comes before the TMC_GROUP rows, each of which addresses one slot
            // through idx.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TMC?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC", CH, "", "ON" } );
            // TMC_GROUP's query row carries an idx, for slot 2 only. The set rows cover idx 2
            // through 5, with ON for 2 and OFF for 3, 4 and 5. So CONF adds four TMC_GROUP rows
            // where READ adds one.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TMC_GROUP?", CH, "2", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_GROUP", CH, "2", "ON" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_GROUP", CH, "3", "OFF" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_GROUP", CH, "4", "OFF" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_GROUP", CH, "5", "OFF" } );
            // The TMC location, event, extent, diversion and direction fields all use idx 1 in
            // both query and set rows, so each pair addresses the same slot.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TMC_LOCATION?", CH, "1", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_LOCATION", CH, "1", "3084" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TMC_EVENT?", CH, "1", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_EVENT", CH, "1", "115" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TMC_EXTENT?", CH, "1", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_EXTENT", CH, "1", "3" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TMC_DIVERSION?", CH, "1", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_DIVERSION", CH, "1", "0" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TMC_DIRECTION?", CH, "1", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TMC_DIRECTION", CH, "1", "0" } );
            // TIME is a plain channel pair with no idx, sitting between the TMC rows that use idx
            // 1 and the RT tag rows that use idx 0.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TIME?", CH, "", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TIME", CH, "", "ON" } );
            // RT tag rows use idx 0, unlike the TMC rows, which start at 1. The start and length
            // set rows both take 22 as their sample.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RT_TAG_TYPE?", CH, "0", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RT_TAG_TYPE", CH, "0", "ITEM_TITLE" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RT_TAG_START?", CH, "0", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RT_TAG_START", CH, "0", "22" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RT_TAG_LENGTH?", CH, "0", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RT_TAG_LENGTH", CH, "0", "22" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RT_MODE?", CH, "", ""  } );
            // Params such as RT+ are stored exactly as typed. Nothing here escapes or checks the
            // text.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RT_MODE", CH, "", "RT+"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:EON?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:EON", CH, "", "ON"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:EON_CH?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:EON_CH", CH, "", "FM_RDS_2"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:EON_PID?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:EON_PID", CH, "", "0xE002"  } );
            // EON_PS_NAME has a query row and no set row in this block, so CONF alone adds nothing
            // for it. The hex variant further down has both forms.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:EON_PS_NAME?", CH, "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:EON_AF?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:EON_AF", CH, "", "87.9"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:EON_SWITCH?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:EON_SWITCH", CH, "", "OFF"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:AUDIO_VOLUME?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AUDIO_VOLUME", CH, "", "100"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RDS_DEVIATION?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RDS_DEVIATION", CH, "", "75"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:PILOT_LEVEL?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:PILOT_LEVEL", CH, "", "9"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:AUDIO_FREQ?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AUDIO_FREQ", CH, "", "1"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:AUDIO_SOURCE?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AUDIO_SOURCE", CH, "", "FILE"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:STEREO_MODE?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:STEREO_MODE", CH, "", "LEFT_AND_RIGHT"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:AUDIO_FREQ_R?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AUDIO_FREQ_R", CH, "", "1"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:AUDIO_FREQ_L?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AUDIO_FREQ_L", CH, "", "1"  } );
            // The sweep rows take start 1, stop 3 and time 1000 as samples, and the AM block
            // repeats the same three values for its own sweep rows.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:SWEEP_START?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:SWEEP_START", CH, "", "1"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:SWEEP_STOP?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:SWEEP_STOP", CH, "", "3"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:SWEEP_TIME?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:SWEEP_TIME", CH, "", "1000"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RDS_MODE?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RDS_MODE", CH, "", "CONFIG"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:PRE_EMPHASIS?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:PRE_EMPHASIS", CH, "", "75"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:WAVE_FILE?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:WAVE_FILE", CH, "", "AUDIO_1.WAV"  } );
            // WAVE_PROG is query-only, as is RDS_PROG further down, so neither appears when only
            // CONF is checked.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:WAVE_PROG?",CH, "", ""  } );
            // YEAR through MINUTE form a run of five query and set pairs, each with its own sample
            // in Param. They are separate rows, so the Add ticks can pick any subset of them.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:YEAR?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:YEAR", CH, "", "2020"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:MONTH?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:MONTH", CH, "", "12"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:DAY?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:DAY", CH, "", "25"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:HOUR?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:HOUR", CH, "", "11"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:MINUTE?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:MINUTE", CH, "", "11"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:MODULATION?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:MODULATION", CH, "", "ON"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:LTO?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:LTO", CH, "", "0"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:FM_DEVIATION?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:FM_DEVIATION", CH, "", "75"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RDS_FILE?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RDS_FILE", CH, "", "myrds.rds"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RDS_PROG?", CH, "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:PS_NAME_HEX?", CH, "", ""  } );
            // The _HEX commands carry a run of hex digits in Param. It is stored as an ordinary
            // string like every other Param, with no conversion in this method.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:PS_NAME_HEX", CH, "", "524544574F4F4431"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RT_HEX?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RT_HEX", CH, "", "42726F616463617374"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RT_HEADLINE_MODE?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RT_HEADLINE_MODE", CH, "", "ON"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RT_HEADLINE?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RT_HEADLINE", CH, "", "QuamenoComm"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:ENCODING_FLAG?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:ENCODING_FLAG", CH, "", "UTF_8"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:RT_HEADLINE_HEX?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:RT_HEADLINE_HEX", CH, "", "526564776F6F64436F6D6D"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:EON_PS_NAME_HEX?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:EON_PS_NAME_HEX", CH, "", "524544574F4F4432"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:TEXT_DIRECTION?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:TEXT_DIRECTION", CH, "", "LTR"  } );
            // AF_VARIANT uses AF_FREQ's slot numbering but also has a query row, for idx 1 only.
            // Slot 2 appears only as a set row.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:AF_VARIANT?", CH, "1", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AF_VARIANT", CH, "1", "91.1"  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AF_VARIANT", CH, "2", "91.3"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:M_S?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:M_S", CH, "", "MUSIC"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:AF?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:AF", CH, "", "ON"  } );
            // The FM block has both POWER_DBM and POWER_DBUV pairs, each with its own sample.
            // Selecting both leaves two separate rows in the table.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:POWER_DBUV?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:POWER_DBUV", CH, "", "97"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:ERT_MODE?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:ERT_MODE", CH, "", "eRT"  } );
            // ERT_HEX, ERT_HEADLINE and ERT_HEADLINE_HEX carry the same Param strings as the
            // RT_HEX, RT_HEADLINE and RT_HEADLINE_HEX rows earlier in this block.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:ERT?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:ERT", CH, "", "Broadcast"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:ERT_HEX?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:ERT_HEX", CH, "", "42726F616463617374"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:ERT_HEADLINE?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:ERT_HEADLINE", CH, "", "QuamenoComm"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:ERT_HEADLINE_HEX?", CH, "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:ERT_HEADLINE_HEX", CH, "", "526564776F6F64436F6D6D"  } );
            // The ERT tag rows repeat the RT tag layout: idx 0 throughout, with 22 as the start
            // and length samples.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:ERT_TAG_TYPE?", CH, "0", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:ERT_TAG_TYPE", CH, "0", "ITEM_TITLE"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:ERT_TAG_START?", CH, "0", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:ERT_TAG_START", CH, "0", "22" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:ERT_TAG_LENGTH?", CH, "0", "" } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:ERT_TAG_LENGTH", CH, "0", "22" } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_TX:ERT_HEADLINE_MODE?", CH, "", "" } );
            // ERT_HEADLINE_MODE is the last FM row. Anything added after it falls under the AM
            // checks instead.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_FM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_TX:ERT_HEADLINE_MODE", CH, "", "ON"  } );
            // AM
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AM.Checked) dt.Rows.Add( new object[ ] { add, "READ:AM_TX:FREQ?", CH, "", ""  } );
            // The extra spaces inside some of these conditions change nothing; each test is the
            // same operation-and-group pair used in every other block.
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:AM_TX:FREQ", CH, "", "560"  } );
            if ( CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:AM_TX:INDEX?", CH, "", ""  } );
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:AM_TX:INDEX", CH, "", "100"  } );
            if ( CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:AM_TX:AUDIO_FREQ?", CH, "", ""  } );
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:AM_TX:AUDIO_FREQ", CH, "", "1"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:AM_TX:AUDIO_SOURCE?", CH, "", ""  } );
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:AM_TX:AUDIO_SOURCE", CH, "", "FILE"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:AM_TX:POWER_DBM?", CH, "", ""  } );
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:AM_TX:POWER_DBM", CH, "", "-15"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:AM_TX:SWEEP_START?", CH, "", ""  } );
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:AM_TX:SWEEP_START", CH, "", "1"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AM.Checked) dt.Rows.Add( new object[ ] { add, "READ:AM_TX:SWEEP_STOP?", CH, "", ""  } );
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:AM_TX:SWEEP_STOP", CH, "", "3"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AM.Checked) dt.Rows.Add( new object[ ] { add, "READ:AM_TX:SWEEP_TIME?", CH, "", ""  } );
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:AM_TX:SWEEP_TIME", CH, "", "1000"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AM.Checked ) dt.Rows.Add( new object[ ] { add, "READ:AM_TX:WAVE_FILE?", CH, "", ""  } );
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AM.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:AM_TX:WAVE_FILE", CH, "", "AUDIO_1.WAV"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AM.Checked) dt.Rows.Add( new object[ ] { add, "READ:AM_TX:WAVE_PROG?", CH, "", ""  } );
            // POWER_DBUV's query follows WAVE_PROG? directly, so the AM block ends with two
            // queries in a row and then one set row.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AM.Checked) dt.Rows.Add( new object[ ] { add, "READ:AM_TX:POWER_DBUV?", CH, "", ""  } );
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AM.Checked) dt.Rows.Add( new object[ ] { add, "CONF:AM_TX:POWER_DBUV", CH, "", "97"  } );
            // RDS
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_RDS.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_RX:FREQ?", "", "", ""  } );
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_RDS.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_RX:FREQ", "", "", "88.7"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_RDS.Checked ) dt.Rows.Add( new object[ ] { add, "READ:FM_RX:ENABLE?", "", "", ""  } );
            // CONF:FM_RX:ENABLE is offered as two rows, one with YES and one with NO. Both share
            // the same Add tick, so with CK_SCR_CM_SEL_ALL checked both start selected.
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_RDS.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_RX:ENABLE", "", "", "YES"  } );
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_RDS.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_RX:ENABLE", "", "", "NO"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_RDS.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_RX:RDS_STATUS?", "", "", ""  } );
            // RDS_STATUS, RSSI and SNR are query-only and appear only when CK_CMD_FILT_READ is
            // checked.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_RDS.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_RX:RSSI?", "", "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_RDS.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_RX:SNR?", "", "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_RDS.Checked) dt.Rows.Add( new object[ ] { add, "READ:FM_RX:VOLUME?", "", "", ""  } );
            // VOLUME is the last pair in the RDS group; its sample 50 is only text in Param.
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_RDS.Checked) dt.Rows.Add( new object[ ] { add, "CONF:FM_RX:VOLUME", "", "", "50"  } );
            // AA
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:ENABLE?", "", "", ""  } );
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "CONF:AUDIO:ENABLE", "", "", "YES"  } );
            // Uses the same YES and NO pairing as CONF:FM_RX:ENABLE: two rows with the same
            // Command and different Param.
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AA.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:AUDIO:ENABLE", "", "", "NO"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:TRIGGER?", "", "", ""  } );
            // TRIGGER's set row takes LEFT as its sample, sitting right after its query.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "CONF:AUDIO:TRIGGER", "", "", "LEFT"  } );
            // The SINAD, THDN, SNR, FREQ and THD queries have no set rows, so they appear only
            // with READ checked.
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:SINAD_L?", "", "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:SINAD_R?", "", "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked ) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:THDN_L?", "", "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked ) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:THDN_R?", "", "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:SNR_L?", "", "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:SNR_R?", "", "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:FREQ_R?", "", "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:FREQ_L?", "", "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked ) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:REF_FREQ_L?", "", "", ""  } );
            // REF_FREQ_L's set row comes before the THD queries, while REF_FREQ_R's pair comes
            // after them, so the two reference pairs are not next to each other in the grid.
            if ( CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "CONF:AUDIO:REF_FREQ_L", "", "", "1"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked ) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:THD_L?", "", "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked ) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:THD_R?", "", "", ""  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:REF_FREQ_R?", "", "", ""  } );
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "CONF:AUDIO:REF_FREQ_R", "", "", "1"  } );
            if (CK_CMD_FILT_READ.Checked && CK_CMD_FILT_AA.Checked) dt.Rows.Add( new object[ ] { add, "READ:AUDIO:AVG_NUM?", "", "", ""  } );
            // AVG_NUM closes the table. The unsorted DataTable keeps insertion order, so a row
            // added after this one would show at the bottom of the grid.
            if (CK_CMD_FILT_CONF.Checked && CK_CMD_FILT_AA.Checked ) dt.Rows.Add( new object[ ] { add, "CONF:AUDIO:AVG_NUM", "", "", "10"  } );

            // DATAGRID LOAD AND WIDTH SET 
            DGRID_CMD.DataSource = dt;
            DGRID_CMD.Columns[ 0 ].Width = 35;
            // Command gets the widest column, 150 pixels, since it holds the longest text in each
            // row.
            DGRID_CMD.Columns[ 1 ].Width = 150;
            // Ch and idx hold short values, such as a channel number or 0 to 5, so they share the
            // narrow 35-pixel width of the Add column.
            DGRID_CMD.Columns[ 2 ].Width = 35;
            DGRID_CMD.Columns[ 3 ].Width = 35;
            // Param gets 100 pixels for its sample values. The generated columns exist only once
            // DataSource has been set, so these width assignments must stay after the binding.
            DGRID_CMD.Columns[ 4 ].Width = 100;

        }


        #endregion

    }
}
