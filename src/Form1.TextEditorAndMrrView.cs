/*
 * Keeps the label text editor's controls in line with the chosen broadcast protocol and label, and
 * also handles several other form actions: screen capture and saving, browsing saved captures, the
 * playback start position, aborting a transfer, and the DRM receiver test setup display. A
 * protocol change runs refresh_text_editor, refresh_vis_ato_ext_mode, refresh_list_ato_char_type
 * and set_max_text_length in that order, and each one reads the combo box and checkbox state the
 * one before it left. The limits chosen by set_max_text_length are kept in the form fields
 * gLabel_Text_MaxLimit and gLabel_HL_MaxLimit and copied to tx_rt_1. The DRM test pages go through
 * load_test_image, which writes the signal summary to RTB_DISP_MSG and then shows the matching
 * diagram.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LORDENIA
{
    public partial class Form1 : Form
    {

        private void RBT_DRM_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the radio button brings the DRM tab forward and then rebuilds the text
            // type list for DRM; the radio that loses its check leaves the tab alone.
            if (RBT_DRM.Checked) TAB_CTRL_TXT_EDIT.SelectedTab = TABP_TE_DRM;
            // This runs every time this radio's state flips, in either direction, so the DRM text
            // type list is rebuilt even when the radio loses its check.
            update_text_type_list_as_drm();
        }
        /// <summary>
        /// Refills the label combo box from the label table that matches the protocol text, and
        /// sets the component index range: 0 to 14 for DAB, 0 to 3 for DRM, 0 to 2 for RDS.
        /// </summary>
        private void refresh_text_editor()
        {
            string str_temp = "";

            if (CB_PROTOCOL.Text.Contains("DAB"))
            {
                // The index is reset to 0 before the new maximum is applied, so each protocol
                // change starts again at the first component.
                NUM_COMP_IDX.Value = 0;
                NUM_COMP_IDX.Maximum = 14;
                CB_LABELS_ATO_PROT.Items.Clear();
                // The loop has no bound and stops only at the first entry containing "DUMMY". Each
                // label table must end with such a sentinel, or the index runs past the end of the
                // array.
                for (int i = 0; ; i++)
                {
                    str_temp = DAB_LABELS[i];
                    if (str_temp.Contains("DUMMY")) break;
                    CB_LABELS_ATO_PROT.Items.Add(str_temp);
                }
            }
            else if (CB_PROTOCOL.Text.Contains("DRM"))
            {
                NUM_COMP_IDX.Value = 0;
                NUM_COMP_IDX.Maximum = 3;
                CB_LABELS_ATO_PROT.Items.Clear();
                for (int i = 0; ; i++)
                {
                    str_temp = DRM_LABELS[i];
                    if (str_temp.Contains("DUMMY")) break;
                    CB_LABELS_ATO_PROT.Items.Add(str_temp);
                }
            }
            else if (CB_PROTOCOL.Text.Contains("RDS"))
            {
                NUM_COMP_IDX.Value = 0;
                NUM_COMP_IDX.Maximum = 2;
                CB_LABELS_ATO_PROT.Items.Clear();
                for (int i = 0; ; i++)
                {
                    str_temp = RDS_LABELS[i];
                    if (str_temp.Contains("DUMMY")) break;
                    CB_LABELS_ATO_PROT.Items.Add(str_temp);
                }
            }
            // If the protocol text matches none of the three branches, the old items stay in the
            // list and the first one is selected again.
            if (CB_LABELS_ATO_PROT.Items.Count > 0)
            {
                CB_LABELS_ATO_PROT.SelectedIndex = 0;
            }            
        }
        /// <summary>
        /// Shows the label extension checkbox only for DAB labels other than DLS. It also shows the
        /// service index panel for DAB labels other than ENSEMBLE, and for every DRM label.
        /// </summary>
        private void refresh_vis_ato_ext_mode()
        {
            if (CB_PROTOCOL.Text.Contains("DAB"))
            {
                if (CB_LABELS_ATO_PROT.Text.Contains("DLS"))
                {
                    CK_DAB_LABEL_EXT.Visible = false;
                    // The checkbox is also cleared here because refresh_list_ato_char_type and
                    // set_max_text_length read Checked even while it is hidden. A hidden but
                    // checked box would still select the extended lists and the 32-character
                    // limit.
                    CK_DAB_LABEL_EXT.Checked = false;
                }
                else
                {
                    CK_DAB_LABEL_EXT.Visible = true;
                }
            }
            else
            {                
                // For protocols other than DAB the box is hidden but keeps its checked state. The
                // two readers only look at it under DAB, so the kept state takes effect again only
                // after a return to DAB.
                CK_DAB_LABEL_EXT.Visible = false;
            }

            // For RDS, and for any unmatched protocol, PN_SVC_IDX keeps whatever visibility it had
            // before.
            if (CB_PROTOCOL.Text.Contains("DAB"))
            {
                if (CB_LABELS_ATO_PROT.Text.Contains("ENSEMBLE"))
                {
                    PN_SVC_IDX.Visible = false;
                }
                else PN_SVC_IDX.Visible = true;
            }
            else if (CB_PROTOCOL.Text.Contains("DRM"))
            {
                PN_SVC_IDX.Visible = true;
            }
        }
        /// <summary>
        /// Chooses the maximum text length from the protocol and label. For some labels it also
        /// chooses the highlight limit; every other case keeps the previous gLabel_HL_MaxLimit.
        /// Worked values: DAB service name 16, or 32 with the extension; DLS or DRM text 128 with
        /// highlight 32; RDS PS_NAME 8.
        /// </summary>
        private void set_max_text_length()
        {
            if(CB_PROTOCOL.Text.Contains("DAB"))
            {
                // These are substring matches, so any label whose text contains one of the three
                // words gets the short name limit.
                if (CB_LABELS_ATO_PROT.Text.Contains("ENSEMBLE") || CB_LABELS_ATO_PROT.Text.Contains("SERVICE") || CB_LABELS_ATO_PROT.Text.Contains("COMPONENT"))
                {
                    if(CK_DAB_LABEL_EXT.Checked == false)
                    {
                        NUM_TEXT_MAX_LENGTH.Value = 16;
                    }
                    else
                    {
                        NUM_TEXT_MAX_LENGTH.Value = 32;
                    }
                }
                else
                {
                    if (CB_LABELS_ATO_PROT.Text.Contains("DLS"))
                    {
                        NUM_TEXT_MAX_LENGTH.Value = 128;
                        gLabel_HL_MaxLimit = 32;
                    }
                }
            }
            else if(CB_PROTOCOL.Text.Contains("DRM"))
            {
                if(CB_LABELS_ATO_PROT.Text.Contains("SERVICE"))
                {
                    NUM_TEXT_MAX_LENGTH.Value = 16;
                }
                else if (CB_LABELS_ATO_PROT.Text.Contains("TEXT"))
                {
                    NUM_TEXT_MAX_LENGTH.Value = 128;
                    gLabel_HL_MaxLimit = 32;
                }
            }
            else if(CB_PROTOCOL.Text.Contains("RDS"))
            {
                if(CB_LABELS_ATO_PROT.Text.Contains("PS_NAME"))
                {
                    NUM_TEXT_MAX_LENGTH.Value = 8;
                }
                else if (CB_LABELS_ATO_PROT.Text.Contains("RT/RT+"))
                {
                    NUM_TEXT_MAX_LENGTH.Value = 64;                    
                    // For RDS the highlight limit is half the text limit. RT/RT+ gives 64 / 2 =
                    // 32, and eRT/eRT+ gives 128 / 2 = 64.
                    gLabel_HL_MaxLimit = (int)NUM_TEXT_MAX_LENGTH.Value / 2;
                }
                else if (CB_LABELS_ATO_PROT.Text.Contains("eRT/eRT+"))
                {
                    NUM_TEXT_MAX_LENGTH.Value = 128;
                    gLabel_HL_MaxLimit = (int)NUM_TEXT_MAX_LENGTH.Value / 2;
                }
            }

            // These lines run for every protocol. A label matching no branch therefore still
            // pushes the current control value and the kept highlight limit to tx_rt_1.
            gLabel_Text_MaxLimit = (int)NUM_TEXT_MAX_LENGTH.Value;
            tx_rt_1.Label_HL_MaxLimit = gLabel_HL_MaxLimit;
            tx_rt_1.Label_Text_MaxLimit = gLabel_Text_MaxLimit;
        }        
        /// <summary>
        /// Rebuilds the list of character encodings allowed for the current protocol, label and
        /// extension state, then reselects the encoding that was chosen before if the new list
        /// still contains it.
        /// </summary>
        private void refresh_list_ato_char_type()
        {
            // The old selection is read before Items.Clear, because clearing the items also drops
            // the combo box's current text.
            string temp_str = CB_TEXT_TYPE.Text;

            CB_TEXT_TYPE.Items.Clear();
            if (CB_PROTOCOL.Text.Contains("DAB"))
            {
                if (CK_DAB_LABEL_EXT.Checked)
                {
                    // When the DAB extension is on, the list leaves out EBU_LATIN, so a label that
                    // used it falls back to UCS_2.
                    CB_TEXT_TYPE.Items.Add("UCS_2");
                    CB_TEXT_TYPE.Items.Add("UTF_8");
                    CB_TEXT_TYPE.SelectedIndex = 0;
                    CB_TEXT_TYPE.Text = CB_TEXT_TYPE.Items[CB_TEXT_TYPE.SelectedIndex].ToString();
                }
                else
                {
                    CB_TEXT_TYPE.Items.Add("EBU_LATIN");
                    CB_TEXT_TYPE.Items.Add("UCS_2");
                    CB_TEXT_TYPE.Items.Add("UTF_8");
                    CB_TEXT_TYPE.SelectedIndex = 0;
                    CB_TEXT_TYPE.Text = CB_TEXT_TYPE.Items[CB_TEXT_TYPE.SelectedIndex].ToString();
                }                
            }
            else if(CB_PROTOCOL.Text.Contains("DRM"))
            {
                CB_TEXT_TYPE.Items.Add("UTF_8");
                CB_TEXT_TYPE.SelectedIndex = 0;
                CB_TEXT_TYPE.Text = CB_TEXT_TYPE.Items[CB_TEXT_TYPE.SelectedIndex].ToString();
            }
            else if(CB_PROTOCOL.Text.Contains("RDS"))
            {
                // The RDS branches set Text but not SelectedIndex. For a label matching none of
                // the three, the list stays empty and the restore loop below finds nothing.
                if (CB_LABELS_ATO_PROT.Text.Contains("PS_NAME"))
                {
                    CB_TEXT_TYPE.Items.Add("RDS_CODE");
                    CB_TEXT_TYPE.Text = CB_TEXT_TYPE.Items[0].ToString();
                }
                else if (CB_LABELS_ATO_PROT.Text.Contains("RT/RT+"))
                {
                    CB_TEXT_TYPE.Items.Add("RDS_CODE");
                    CB_TEXT_TYPE.Text = CB_TEXT_TYPE.Items[0].ToString();
                }
                else if (CB_LABELS_ATO_PROT.Text.Contains("eRT/eRT+"))
                {
                    CB_TEXT_TYPE.Items.Add("UCS_2");
                    CB_TEXT_TYPE.Items.Add("UTF_8");
                    CB_TEXT_TYPE.Text = CB_TEXT_TYPE.Items[0].ToString();
                }
            }

            // Example: with "UTF_8" chosen before and the non-extended DAB list EBU_LATIN, UCS_2,
            // UTF_8, the loop stops at i = 2 and selects UTF_8 instead of the default first entry.
            for(int i=0; i<CB_TEXT_TYPE.Items.Count; i++)
            {
                if (CB_TEXT_TYPE.Items[i].ToString().Equals(temp_str))
                {
                    CB_TEXT_TYPE.SelectedIndex = i;
                    CB_TEXT_TYPE.Text = CB_TEXT_TYPE.Items[i].ToString();
                    break;
                }
            }

        }
        /// <summary>
        /// The order matters. Labels are reloaded first, visibility then depends on the newly
        /// selected label, the encoding list depends on the extension checkbox that the visibility
        /// step may have cleared, and the length limit reads both.
        /// </summary>
        private void CB_PROTOCOL_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_text_editor();
            refresh_vis_ato_ext_mode();
            refresh_list_ato_char_type();
            set_max_text_length();
        }
        private void CB_TEXT_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_vis_ato_ext_mode();
            set_max_text_length();
            // An encoding change marks the content as modified, then re-runs the text processing
            // on the body first and the header second.
            gModified_flag = 1;
            do_radio_text_proc(TEXT_BODY);
            do_radio_text_proc(TEXT_HEADER);
        }
        /// <summary>
        /// Toggling the hex spacing option only re-runs the body and header processing; the
        /// modified flag stays as it is.
        /// </summary>
        private void CK_UTIL_HEX_SPACE_CheckedChanged(object sender, EventArgs e)
        {
            do_radio_text_proc(TEXT_BODY);
            do_radio_text_proc(TEXT_HEADER);
        }


        /// <summary>
        /// Clears rmt.g_bDownThreadAlive, restores multi-select on the transfer file list, resets
        /// the progress bar and screen text, and re-enables the form.
        /// </summary>
        private void BT_FWDN_ABORT_Click(object sender, EventArgs e)
        {
            LST_XFER_FILES.SelectionMode = SelectionMode.MultiExtended;
            rmt.g_bDownThreadAlive = false;
            
            PROG_BAR.Value = 0;
            RTB_SCREEN.Text = "";
            // With CK_RT checked, the button caption becomes CLOSE, the stream button gets its run
            // image back and the diagnose panel is hidden. Otherwise the caption goes back to
            // ABORT.
            if(CK_RT.Checked)
            {
                BT_FWDN_ABORT.Text = "CLOSE";
                BT_START_STREAM.Image = mutil_rwc2010.Properties.Resources.run_s3;
                hide_win(PN_DIAGNOSE);
            }
            else BT_FWDN_ABORT.Text = "ABORT";
            enable_form();
        }
        /// <summary>
        /// Acts only while the connect button reads CONNECTED. It pauses timer_mon, fetches the
        /// screen into PB_CAPT through show_screen, and on a zero result saves the bytes in
        /// img_data as a BMP file. The button colour is set back to white on every path.
        /// </summary>
        private void BT_SCR_CAPT_Click(object sender, EventArgs e)
        {
            if (BT_CONNECT_1.Text.Equals("CONNECTED"))
            {
                try
                {
                    // Any exception from stopping the timer is ignored, so the capture still goes
                    // ahead.
                    timer_mon.Stop();
                }
                catch(Exception) { }

                {
                    int ret = show_screen(PB_CAPT);
                    BT_SCR_CAPT.BackColor = Color.SkyBlue;

                    // Saving happens only when show_screen returns 0; the monitor restarts either way.
                    if (ret is 0)
                    {
                        try
                        {                            
                            LB_STATUS_BAR.Text = "Screen Capture thru LAN\n";
                            PROG_BAR.Value = 0;

                            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                            saveFileDialog1.Filter = "Bitmap File|*.bmp";
                            saveFileDialog1.Title = "folder select for screen capture";
                            DialogResult result;
                            // With the option checked, no dialog is shown. The name is built as
                            // TB_PIC_PATH, then a fixed prefix, then the current time with colons,
                            // slashes and spaces turned into underscores and the two non-ASCII
                            // day-half markers turned into AM and PM.
                            if(CK_NOT_ASK_PIC_NAME.Checked)
                            {
                                result = DialogResult.OK;
                                DateTime myDateTime = DateTime.Now;
                                string strDateTime = myDateTime.ToString().Replace(":", "_").Replace("/", "_").Replace(" ", "_").Replace("오전", "AM").Replace("오후", "PM");
                                saveFileDialog1.FileName = TB_PIC_PATH.Text + "\\" + "DORRIBEX2010B_" + strDateTime + ".bmp";
                            }
                            else
                            {
                                result = saveFileDialog1.ShowDialog();
                            }

                            if (result is DialogResult.OK)
                            {
                                string path = saveFileDialog1.FileName;

                                // img_data is decoded into a Bitmap and written out again in BMP
                                // format to the chosen file name. FileMode.Create overwrites a
                                // file with the same name.
                                using (MemoryStream ms = new MemoryStream(img_data))
                                {
                                    using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(ms))
                                    using (FileStream fs = new FileStream(saveFileDialog1.FileName, FileMode.Create))
                                        bmp.Save(fs, System.Drawing.Imaging.ImageFormat.Bmp);
                                }
                            }
                            else
                            {
                                // A cancelled dialog writes a status message and clears the shown
                                // file name. Any exception while saving is caught below and
                                // reported as a failure instead.
                                RTB_SCREEN.Text = "Screen Capture : Canceled";
                                TB_SCR_BMP_FNAME.Text = "";
                            }
                        }
                        catch (Exception) { RTB_SCREEN.Text = "Screen Capture : Failed"; }
                        // The capture list is reloaded from TB_PIC_PATH and the timer restarted
                        // whether the save succeeded, failed or was cancelled.
                        update_bmp_list(LST_CAPT_BMP, TB_PIC_PATH.Text);
                        try
                        {
                            timer_mon.Start();
                        }
                        catch (Exception) { }
                    }
                    else
                        timer_mon.Start();
                }
            }
            BT_SCR_CAPT.BackColor = Color.White;
        }

        /// <summary>
        /// The track bar value is in tenths of a percent, capped at 999, which is 99.9%. Example: a
        /// value of 250 sets gRtxStartPosition to 25.0, the numeric box shows 25.0, and with
        /// gflength 2,000,000 gfs becomes 2,000,000 × 250 / 10 / 100 = 500,000.
        /// </summary>
        private void TRB_START_P_Scroll(object sender, EventArgs e)
        {
            if (TRB_START_P.Value > 999) TRB_START_P.Value = 999;
            rmt.gRtxStartPosition = (double)TRB_START_P.Value / 10.0f;
            NUM_RTX_START_VALUE.Value = (decimal)rmt.gRtxStartPosition;

            rmt.gfs = (long)(((double)rmt.gflength * (double)TRB_START_P.Value) / 10.0f / 100.0f);
        }
        /// <summary>
        /// Opens a web page through Process.Start. Any failure is swallowed with no message.
        /// </summary>
        private void link_dorribex_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/");
            }
            catch
            {
            }

        }

        /// <summary>
        /// Shows a login prompt message, then opens a web page. Any failure is swallowed.
        /// </summary>
        private void LK_WEBHARD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                MessageBox.Show("Login to download contents\n\n   ID : <USER_ID>\n   PW : <PASSWORD>");
                System.Diagnostics.Process.Start("http://files.vendor.example:5000//");
            }
            catch
            {
            }
        }


        /// <summary>
        /// Clamps the list selection into range, shows the selected file name, and loads that file
        /// into PB_CAPT. Example: with 3 items and SelectedIndex -1, index 0 is selected first.
        /// </summary>
        void update_img()
        {
            if (LST_CAPT_BMP.Items.Count > 0)
            {
                if (LST_CAPT_BMP.SelectedIndex > LST_CAPT_BMP.Items.Count - 1)
                {
                    LST_CAPT_BMP.SelectedIndex = LST_CAPT_BMP.Items.Count - 1;
                }
                else if (LST_CAPT_BMP.SelectedIndex < 0)
                {
                    LST_CAPT_BMP.SelectedIndex = 0;
                }

                TB_SCR_BMP_FNAME.Text = LST_CAPT_BMP.Items[LST_CAPT_BMP.SelectedIndex].ToString();
                openFileDialog1.FileName = TB_PIC_PATH.Text + "\\" + LST_CAPT_BMP.Items[LST_CAPT_BMP.SelectedIndex].ToString();

                bool file_open_ok;
                try
                {
                    // This is an open test only. If the file cannot be opened, the method returns
                    // quietly and the previous image stays on screen.
                    openFileDialog1.OpenFile().Close();
                    file_open_ok = true;
                }
                catch
                {
                    file_open_ok = false;
                    return;
                }
                if (file_open_ok)
                {
                    try
                    {
                        // The image is copied out of the file, so the stream is closed whether or
                        // not the file decodes, and the shown image does not rest on it.
                        using (Stream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read))
                        using (System.Drawing.Image img = System.Drawing.Image.FromStream(fs))
                            PB_CAPT.Image = new System.Drawing.Bitmap(img);
                    }
                    catch (Exception ex)
                    {
                        // A file that opens but does not decode as an image is reported in a
                        // message box with the full exception text.
                        MessageBox.Show(ex.ToString());
                    }
                }                
            }
        }
        private void LST_CAPT_BMP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection raises this event with index -1. The check skips the reload
            // in that case.
            if (LST_CAPT_BMP.SelectedIndex >= 0)
            {
                update_img();
            }
        }
        private void BT_DRM_MIN_REQ_Click(object sender, EventArgs e)
        {
            // Switching to the DRM test page is refused while any of the four script flags is set.
            if(gRunning_Script_1_Flag == true
                || gRunning_Script_2_Flag == true
                || gRunning_Script_3_Flag == true
                || gRunning_Script_4_Flag == true) return;

            TAB_MAIN.SelectedTab = TAB_DRM_MRR;
            sel_main_menu();
        }
        /// <summary>
        /// Both interference buttons call con_rwc and pass the button that was clicked.
        /// </summary>
        private void BT_CON_INTERFERE_Click(object sender, EventArgs e)
        {
            con_rwc(BT_CON_INTERFERE);
        }

        private void BT_CON_INTERFERE2_Click(object sender, EventArgs e)
        {
            con_rwc(BT_CON_INTERFERE2);
        }
        /// <summary>
        /// Writes a bold white-on-blue heading through SetText, then resets the selection format.
        /// The reset makes the lines written after it appear in regular black on WhiteSmoke.
        /// </summary>
        void show_title_text(string str)
        {            
            RTB_DISP_MSG.SelectionFont = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold);
            RTB_DISP_MSG.SelectionColor = System.Drawing.Color.White;
            RTB_DISP_MSG.SelectionBackColor = System.Drawing.Color.Blue;
            SetText(RTB_DISP_MSG, RTB_DISP_MSG.SelectionColor, str);

            RTB_DISP_MSG.SelectionFont = new System.Drawing.Font("Consolas", 8f, System.Drawing.FontStyle.Regular);
            RTB_DISP_MSG.SelectionColor = System.Drawing.Color.Black;
            RTB_DISP_MSG.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
        }
        
        /// <summary>
        /// Clears RTB_DISP_MSG and writes the fixed DRM30 settings, followed by bandwidth,
        /// frequency and power read from the controls of the selected test. An index matching none
        /// of the six tests leaves the display untouched.
        /// </summary>
        void show_drm_mrr_setup(int idx)
        {            
            System.Drawing.Color c = new System.Drawing.Color();
            c = System.Drawing.Color.Blue;

            if (idx == IMAGE_7_4)
            {            
                RTB_DISP_MSG.Clear();

                show_title_text("WANTED SIGNAL\n");
                SetText(RTB_DISP_MSG, c, "PROTOCOL   : DRM30\n");
                SetText(RTB_DISP_MSG, c, "ROBUSTNESS : B\n");
                SetText(RTB_DISP_MSG, c, "MSC_MODE   : 64QAM\n");
                SetText(RTB_DISP_MSG, c, "SDC_MODE   : 16QAM\n");
                SetText(RTB_DISP_MSG, c, "PRT_LEVEL  : 1\n");
                SetText(RTB_DISP_MSG, c, "INTERLEAVE : SHORT\n");
                SetText(RTB_DISP_MSG, c, "BANDWDITH  : " + CB_MRR_7_4_WANT_BW.Text + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF FREQ.   : " + NUM_MRR_7_4_WANT_FREQ.Value.ToString() + " kHz\n");
                // The dBm figure is the dBuV value minus 107. Example: 60 dBuV is shown as
                // 60dBuV(-47dBm).
                SetText(RTB_DISP_MSG, c, "RF POWER   : " + NUM_MRR_7_4_WANT_POW.Value.ToString() + "dBuV(" + (NUM_MRR_7_4_WANT_POW.Value - 107).ToString() + "dBm)\n");
                SetText(RTB_DISP_MSG, c, "\n");
            }
            else if (idx == IMAGE_7_5)
            {
                RTB_DISP_MSG.Clear();

                show_title_text("WANTED SIGNAL\n");
                SetText(RTB_DISP_MSG, c, "PROTOCOL   : DRM30\n");
                SetText(RTB_DISP_MSG, c, "ROBUSTNESS : B\n");
                SetText(RTB_DISP_MSG, c, "MSC_MODE   : 64QAM\n");
                SetText(RTB_DISP_MSG, c, "SDC_MODE   : 16QAM\n");
                SetText(RTB_DISP_MSG, c, "PRT_LEVEL  : 1\n");
                SetText(RTB_DISP_MSG, c, "INTERLEAVE : SHORT\n");
                SetText(RTB_DISP_MSG, c, "BANDWDITH  : " + CB_MRR_7_5_WANT_BW.Text + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF FREQ.   : " + NUM_MRR_7_5_WANT_FREQ.Value.ToString() + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF POWER   : " + NUM_MRR_7_5_WANT_POW.Value.ToString() + "dBuV(" + (NUM_MRR_7_5_WANT_POW.Value - 107).ToString() + "dBm)\n");
                SetText(RTB_DISP_MSG, c, "\n");
            }
            else if (idx == IMAGE_7_6)
            {
                RTB_DISP_MSG.Clear();

                show_title_text("WANTED SIGNAL\n");
                SetText(RTB_DISP_MSG, c, "PROTOCOL   : DRM30\n");
                SetText(RTB_DISP_MSG, c, "ROBUSTNESS : B\n");
                SetText(RTB_DISP_MSG, c, "MSC_MODE   : 64QAM\n");
                SetText(RTB_DISP_MSG, c, "SDC_MODE   : 16QAM\n");
                SetText(RTB_DISP_MSG, c, "PRT_LEVEL  : 1\n");
                SetText(RTB_DISP_MSG, c, "INTERLEAVE : SHORT\n");
                SetText(RTB_DISP_MSG, c, "BANDWDITH  : " + CB_MRR_7_6_WANT_BW.Text + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF FREQ.   : " + NUM_MRR_7_6_WANT_FREQ.Value.ToString() + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF POWER   : " + NUM_MRR_7_6_WANT_POW.Value.ToString() + "dBuV(" + (NUM_MRR_7_6_WANT_POW.Value - 107).ToString() + "dBm)\n");
                SetText(RTB_DISP_MSG, c, "\n");

                double p = 0.0f;
                // The unwanted signal power is the wanted power plus the test's SPEC value.
                // Example: 40 + 30 = 70 dBuV, shown as -37 dBm.
                p = (double)(NUM_MRR_7_6_WANT_POW.Value + NUM_MRR_7_6_SPEC.Value);
                
                show_title_text("UNWANTED SIGNALS\n");
                SetText(RTB_DISP_MSG, c, "PROTOCOL   : DRM30\n");
                SetText(RTB_DISP_MSG, c, "ROBUSTNESS : B\n");
                SetText(RTB_DISP_MSG, c, "MSC_MODE   : 64QAM\n");
                SetText(RTB_DISP_MSG, c, "SDC_MODE   : 16QAM\n");
                SetText(RTB_DISP_MSG, c, "PRT_LEVEL  : 1\n");
                SetText(RTB_DISP_MSG, c, "INTERLEAVE : SHORT\n");
                // The unwanted signal block reuses the wanted signal's bandwidth control.
                SetText(RTB_DISP_MSG, c, "BANDWDITH  : " + CB_MRR_7_6_WANT_BW.Text + " kHz\n");
                // The two interferers sit one spacing above and one below the wanted frequency.
                // Example: 1000 kHz with spacing 10 gives 1010 and 990. The spacing text must
                // parse as a decimal, otherwise decimal.Parse throws.
                SetText(RTB_DISP_MSG, c, "RF FREQ. 1 : " + (NUM_MRR_7_6_WANT_FREQ.Value + decimal.Parse(CB_MRR_7_6_UNWANT_FSPACE.Text)).ToString() + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF FREQ. 2 : " + (NUM_MRR_7_6_WANT_FREQ.Value - decimal.Parse(CB_MRR_7_6_UNWANT_FSPACE.Text)).ToString() + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF POWER   : " + p.ToString() + "dBuV(" + (p - 107).ToString() + "dBm)\n");
                SetText(RTB_DISP_MSG, c, "\n");
            }
            else if (idx == IMAGE_7_7)
            {
                RTB_DISP_MSG.Clear();

                show_title_text("WANTED SIGNAL\n");
                SetText(RTB_DISP_MSG, c, "PROTOCOL   : DRM30\n");
                SetText(RTB_DISP_MSG, c, "ROBUSTNESS : B\n");
                SetText(RTB_DISP_MSG, c, "MSC_MODE   : 64QAM\n");
                SetText(RTB_DISP_MSG, c, "SDC_MODE   : 16QAM\n");
                SetText(RTB_DISP_MSG, c, "PRT_LEVEL  : 1\n");
                SetText(RTB_DISP_MSG, c, "INTERLEAVE : SHORT\n");
                SetText(RTB_DISP_MSG, c, "BANDWDITH  : " + CB_MRR_7_7_WANT_BW.Text + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF FREQ.   : " + NUM_MRR_7_7_WANT_FREQ.Value.ToString() + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF POWER   : " + NUM_MRR_7_7_WANT_POW.Value.ToString() + "dBuV(" + (NUM_MRR_7_7_WANT_POW.Value - 107).ToString() + "dBm)\n");
                SetText(RTB_DISP_MSG, c, "\n");

                double p = 0.0f;
                p = (double)(NUM_MRR_7_7_WANT_POW.Value + NUM_MRR_7_7_SPEC.Value);

                show_title_text("UNWANTED SIGNALS\n");
                SetText(RTB_DISP_MSG, c, "PROTOCOL   : DRM30\n");
                SetText(RTB_DISP_MSG, c, "ROBUSTNESS : B\n");
                SetText(RTB_DISP_MSG, c, "MSC_MODE   : 64QAM\n");
                SetText(RTB_DISP_MSG, c, "SDC_MODE   : 16QAM\n");
                SetText(RTB_DISP_MSG, c, "PRT_LEVEL  : 1\n");
                SetText(RTB_DISP_MSG, c, "INTERLEAVE : SHORT\n");
                SetText(RTB_DISP_MSG, c, "BANDWDITH  : " + CB_MRR_7_7_WANT_BW.Text + " kHz\n");
                // Test 7_7 shows one interferer, at a frequency taken directly from its own
                // control.
                SetText(RTB_DISP_MSG, c, "RF FREQ.   : " + NUM_MRR_7_7_UNWANT_FREQ.Value.ToString() + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF POWER   : " + p.ToString() + "dBuV(" + (p - 107).ToString() + "dBm)\n");
                SetText(RTB_DISP_MSG, c, "\n");
            }
            else if (idx == IMAGE_7_8)
            {
                RTB_DISP_MSG.Clear();

                show_title_text("WANTED SIGNAL\n");
                SetText(RTB_DISP_MSG, c, "PROTOCOL   : DRM30\n");
                SetText(RTB_DISP_MSG, c, "ROBUSTNESS : B\n");
                SetText(RTB_DISP_MSG, c, "MSC_MODE   : 64QAM\n");
                SetText(RTB_DISP_MSG, c, "SDC_MODE   : 16QAM\n");
                SetText(RTB_DISP_MSG, c, "PRT_LEVEL  : 1\n");
                SetText(RTB_DISP_MSG, c, "INTERLEAVE : SHORT\n");
                SetText(RTB_DISP_MSG, c, "BANDWDITH  : " + CB_MRR_7_8_WANT_BW.Text + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF FREQ.   : " + NUM_MRR_7_8_WANT_FREQ.Value.ToString() + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF POWER   : " + NUM_MRR_7_8_WANT_POW.Value.ToString() + "dBuV(" + (NUM_MRR_7_8_WANT_POW.Value - 107).ToString() + "dBm)\n");
                SetText(RTB_DISP_MSG, c, "\n");

                double p = 0.0f;
                p = (double)(NUM_MRR_7_8_WANT_POW.Value + NUM_MRR_7_8_SPEC.Value);

                show_title_text("UNWANTED SIGNALS\n");
                SetText(RTB_DISP_MSG, c, "PROTOCOL   : DRM30\n");
                SetText(RTB_DISP_MSG, c, "ROBUSTNESS : B\n");
                SetText(RTB_DISP_MSG, c, "MSC_MODE   : 64QAM\n");
                SetText(RTB_DISP_MSG, c, "SDC_MODE   : 16QAM\n");
                SetText(RTB_DISP_MSG, c, "PRT_LEVEL  : 1\n");
                SetText(RTB_DISP_MSG, c, "INTERLEAVE : SHORT\n");
                SetText(RTB_DISP_MSG, c, "BANDWDITH  : " + CB_MRR_7_8_WANT_BW.Text + " kHz\n");
                // Tests 7_8 and 7_9 take both interferer frequencies directly from controls
                // instead of deriving them from a spacing.
                SetText(RTB_DISP_MSG, c, "RF FREQ. 1 : " + NUM_MRR_7_8_UNWANT_FREQ_1.Value.ToString() + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF FREQ. 2 : " + NUM_MRR_7_8_UNWANT_FREQ_2.Value.ToString() + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF POWER   : " + p.ToString() + "dBuV(" + (p - 107).ToString() + "dBm)\n");
                SetText(RTB_DISP_MSG, c, "\n");

            }
            else if (idx == IMAGE_7_9)
            {
                RTB_DISP_MSG.Clear();

                show_title_text("WANTED SIGNAL\n");
                SetText(RTB_DISP_MSG, c, "PROTOCOL   : DRM30\n");
                SetText(RTB_DISP_MSG, c, "ROBUSTNESS : B\n");
                SetText(RTB_DISP_MSG, c, "MSC_MODE   : 64QAM\n");
                SetText(RTB_DISP_MSG, c, "SDC_MODE   : 16QAM\n");
                SetText(RTB_DISP_MSG, c, "PRT_LEVEL  : 1\n");
                SetText(RTB_DISP_MSG, c, "INTERLEAVE : SHORT\n");
                SetText(RTB_DISP_MSG, c, "BANDWDITH  : " + CB_MRR_7_9_WANT_BW.Text + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF FREQ.   : " + NUM_MRR_7_9_WANT_FREQ.Value.ToString() + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF POWER   : " + NUM_MRR_7_9_WANT_POW.Value.ToString() + "dBuV(" + (NUM_MRR_7_9_WANT_POW.Value - 107).ToString() + "dBm)\n");
                SetText(RTB_DISP_MSG, c, "\n");

                double p = 0.0f;
                p = (double)(NUM_MRR_7_9_WANT_POW.Value + NUM_MRR_7_9_SPEC.Value);
                
                show_title_text("UNWANTED SIGNALS\n");
                SetText(RTB_DISP_MSG, c, "PROTOCOL   : DRM30\n");
                SetText(RTB_DISP_MSG, c, "ROBUSTNESS : B\n");
                SetText(RTB_DISP_MSG, c, "MSC_MODE   : 64QAM\n");
                SetText(RTB_DISP_MSG, c, "SDC_MODE   : 16QAM\n");
                SetText(RTB_DISP_MSG, c, "PRT_LEVEL  : 1\n");
                SetText(RTB_DISP_MSG, c, "INTERLEAVE : SHORT\n");
                SetText(RTB_DISP_MSG, c, "BANDWDITH  : " + CB_MRR_7_9_WANT_BW.Text + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF FREQ. 1 : " + NUM_MRR_7_9_UNWANT_FREQ_1.Value.ToString() + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF FREQ. 2 : " + NUM_MRR_7_9_UNWANT_FREQ_2.Value.ToString() + " kHz\n");
                SetText(RTB_DISP_MSG, c, "RF POWER   : " + p.ToString() + "dBuV(" + (p - 107).ToString() + "dBm)\n");
                SetText(RTB_DISP_MSG, c, "\n");
            }
        }

        /// <summary>
        /// Writes the setup text first, then shows the diagram image for the test and titles the
        /// diagram group with that test group's text. An unknown index leaves the picture and title
        /// unchanged.
        /// </summary>
        private void load_test_image(int img_idx)
        {
            show_drm_mrr_setup(img_idx);

            if(img_idx==IMAGE_7_4)
            {
                PB_DRM_MR_ENV.Image = explain_img_7_4;
                GR_TEST_BLOCK_DIAGRAM.Text = "Test Environment Block Diagram : " + GR_MRR_7_4.Text;
            }
            else if (img_idx == IMAGE_7_5)
            {
                PB_DRM_MR_ENV.Image = explain_img_7_5;
                GR_TEST_BLOCK_DIAGRAM.Text = "Test Environment Block Diagram : " + GR_MRR_7_5.Text;
            }
            else if (img_idx == IMAGE_7_6)
            {
                PB_DRM_MR_ENV.Image = explain_img_7_6;
                GR_TEST_BLOCK_DIAGRAM.Text = "Test Environment Block Diagram : " + GR_MRR_7_6.Text;
            }
            else if (img_idx == IMAGE_7_7)
            {
                PB_DRM_MR_ENV.Image = explain_img_7_7;
                GR_TEST_BLOCK_DIAGRAM.Text = "Test Environment Block Diagram : " + GR_MRR_7_7.Text;
            }
            else if (img_idx == IMAGE_7_8)
            {
                PB_DRM_MR_ENV.Image = explain_img_7_8;
                GR_TEST_BLOCK_DIAGRAM.Text = "Test Environment Block Diagram : " + GR_MRR_7_8.Text;
            }
            else if (img_idx == IMAGE_7_9)
            {
                PB_DRM_MR_ENV.Image = explain_img_7_9;
                GR_TEST_BLOCK_DIAGRAM.Text = "Test Environment Block Diagram : " + GR_MRR_7_9.Text;
            }
        }
    }
}
