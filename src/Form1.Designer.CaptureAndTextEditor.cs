/*
 * Lays out and wires Form1's screen-capture panel, its DAB/DRM/RDS text editor, the scripter tab
 * and the DRM MRR tab. For each control it sets colours, position, size, caption and name. It then
 * adds children to their containers with Controls.Add, which builds the nesting tree that WinForms
 * paints and docks. User actions reach Form1 through the event handlers attached here; the editors
 * get their empty text before their TextChanged handlers are attached, so setting that starting
 * value runs no handler. The method only configures controls, so every control field must already
 * hold an instance or its first use throws NullReferenceException.
 */
namespace LORDENIA
{
    partial class Form1
    {
        /// <summary>
        /// The order of property setting matters in a few places below: Maximum comes before Value
        /// on a spinner, Size before SplitterDistance on the splitter, and a Fill-docked child is
        /// added before a Top-docked sibling.
        /// </summary>
        private void InitializeCaptureAndTextEditor()
        {
            // With UseVisualStyleBackColor false, the button paints its background from its own
            // BackColor rather than from the system theme.
            this.BT_M5.UseVisualStyleBackColor = false;
            this.BT_M5.Size = new System.Drawing.Size(100, 30);
            this.BT_M5.Text = "M5";
            // CheckedChanged runs on every toggle of CK_RMON, whether the user clicks it or code
            // assigns Checked.
            this.CK_RMON.CheckedChanged += new System.EventHandler(this.CK_RMON_CheckedChanged);
            // 
            // BT_CAPTURE
            // 
            this.BT_CAPTURE.BackColor = System.Drawing.Color.Azure;
            this.BT_CAPTURE.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.BT_CAPTURE.Location = new System.Drawing.Point(4, 318);
            this.BT_CAPTURE.Name = "BT_CAPTURE";
            this.BT_CAPTURE.Size = new System.Drawing.Size(100, 28);
            this.BT_CAPTURE.Text = "CAPTURE";
            // 
            // PN_SCR_CAPT
            // 
            this.PN_SCR_CAPT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PN_SCR_CAPT.ForeColor = System.Drawing.Color.White;
            // The children stack from top to bottom: header at y=2, picture from 33 to 265,
            // capture button from 270 to 298, file row from 302 to 330, path box from 334 to 357,
            // and the list from 362 down. Add order also sets z-order, and the first child added
            // is drawn on top wherever two children overlap.
            this.PN_SCR_CAPT.Controls.Add(this.PN_SCR_CAPT_HEAD);
            this.PN_SCR_CAPT.Controls.Add(this.PB_CAPT);
            this.PN_SCR_CAPT.Controls.Add(this.BT_SCR_CAPT);
            this.PN_SCR_CAPT.Controls.Add(this.CK_NOT_ASK_PIC_NAME);
            this.PN_SCR_CAPT.Controls.Add(this.panel7);
            this.PN_SCR_CAPT.Controls.Add(this.TB_PIC_PATH);
            this.PN_SCR_CAPT.Controls.Add(this.LB_CAPT_BMP_NUM);
            this.PN_SCR_CAPT.Controls.Add(this.LST_CAPT_BMP);
            this.PN_SCR_CAPT.Name = "PN_SCR_CAPT";
            // 
            // PN_SCR_CAPT_HEAD
            // 
            this.PN_SCR_CAPT_HEAD.Controls.Add(this.textBox4);
            // The header strip is 394 wide, the same width as the picture box, the file row and
            // the list below it, so all of them line up at the left and right edges.
            this.PN_SCR_CAPT_HEAD.Location = new System.Drawing.Point(4, 2);
            this.PN_SCR_CAPT_HEAD.Name = "PN_SCR_CAPT_HEAD";
            this.PN_SCR_CAPT_HEAD.Size = new System.Drawing.Size(394, 30);
            // 
            // textBox4
            // 
            this.textBox4.ReadOnly = true;
            this.textBox4.Location = new System.Drawing.Point(3, 3);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(387, 23);
            this.textBox4.Text = "CAPTURE";
            // 
            // PB_CAPT
            // 
            this.PB_CAPT.BackColor = System.Drawing.Color.Black;
            // Zoom scales the image to fit while keeping its aspect ratio. For a 480x272 image the
            // scale is min(394/480, 232/272), which is about 0.82, so the image shows at about
            // 394x223 with black bands above and below.
            this.PB_CAPT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_CAPT.Location = new System.Drawing.Point(3, 33);
            this.PB_CAPT.Name = "PB_CAPT";
            this.PB_CAPT.Size = new System.Drawing.Size(394, 232);
            // 
            // BT_SCR_CAPT
            // 
            this.BT_SCR_CAPT.BackColor = System.Drawing.Color.Azure;
            this.BT_SCR_CAPT.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.BT_SCR_CAPT.Location = new System.Drawing.Point(4, 270);
            this.BT_SCR_CAPT.Name = "BT_SCR_CAPT";
            this.BT_SCR_CAPT.Size = new System.Drawing.Size(100, 28);
            this.BT_SCR_CAPT.Text = "CAPTURE";
            // Only this capture button, of the two in this method, gets a Click handler here.
            this.BT_SCR_CAPT.Click += new System.EventHandler(this.BT_SCR_CAPT_Click);
            // 
            // CK_NOT_ASK_PIC_NAME
            // 
            this.CK_NOT_ASK_PIC_NAME.AutoSize = true;
            // The check box starts at x=112, just right of the capture button, which ends at
            // x=104. It sits 5 px lower than the 28-high button so its text lines up beside it.
            this.CK_NOT_ASK_PIC_NAME.Location = new System.Drawing.Point(112, 275);
            this.CK_NOT_ASK_PIC_NAME.Name = "CK_NOT_ASK_PIC_NAME";
            this.CK_NOT_ASK_PIC_NAME.Text = "Save without asking a file name";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label19);
            this.panel7.Controls.Add(this.TB_SCR_BMP_FNAME);
            this.panel7.Location = new System.Drawing.Point(4, 302);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(394, 28);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(2, 5);
            this.label19.Name = "label19";
            this.label19.Text = "FILE";
            // 
            // TB_SCR_BMP_FNAME
            // 
            this.TB_SCR_BMP_FNAME.Location = new System.Drawing.Point(40, 2);
            this.TB_SCR_BMP_FNAME.Name = "TB_SCR_BMP_FNAME";
            this.TB_SCR_BMP_FNAME.Size = new System.Drawing.Size(350, 23);
            // 
            // TB_PIC_PATH
            // 
            this.TB_PIC_PATH.Location = new System.Drawing.Point(4, 334);
            this.TB_PIC_PATH.Name = "TB_PIC_PATH";
            this.TB_PIC_PATH.Size = new System.Drawing.Size(300, 23);
            // 
            // LB_CAPT_BMP_NUM
            // 
            this.LB_CAPT_BMP_NUM.AutoSize = true;
            this.LB_CAPT_BMP_NUM.Location = new System.Drawing.Point(310, 337);
            this.LB_CAPT_BMP_NUM.Name = "LB_CAPT_BMP_NUM";
            this.LB_CAPT_BMP_NUM.Text = "NO file";
            // 
            // LST_CAPT_BMP
            // 
            this.LST_CAPT_BMP.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.LST_CAPT_BMP.FormattingEnabled = true;
            this.LST_CAPT_BMP.Location = new System.Drawing.Point(4, 362);
            this.LST_CAPT_BMP.Name = "LST_CAPT_BMP";
            this.LST_CAPT_BMP.Size = new System.Drawing.Size(394, 270);
            // SelectedIndexChanged also runs when code changes the selection, including a change
            // to -1 when the selection is cleared, so the handler can see an index of -1.
            this.LST_CAPT_BMP.SelectedIndexChanged += new System.EventHandler(this.LST_CAPT_BMP_SelectedIndexChanged);
            // 
            // TAB_CTRL_TXT_EDIT
            // 
            this.TAB_CTRL_TXT_EDIT.Controls.Add(this.TABP_TE_DAB);
            this.TAB_CTRL_TXT_EDIT.Controls.Add(this.TABP_TE_DRM);
            this.TAB_CTRL_TXT_EDIT.Controls.Add(this.TABP_TE_RDS);
            // The control is 523x604. Each page is 515x577 at (4,23), which leaves 4 px at the
            // left, right and bottom and 23 px at the top for the tab strip (4 + 515 + 4 = 523 and
            // 23 + 577 + 4 = 604).
            this.TAB_CTRL_TXT_EDIT.Location = new System.Drawing.Point(4, 33);
            this.TAB_CTRL_TXT_EDIT.Name = "TAB_CTRL_TXT_EDIT";
            this.TAB_CTRL_TXT_EDIT.Size = new System.Drawing.Size(523, 604);
            // The handler runs only when the selected page changes, not for the first page, index
            // 0, being selected when the control is first shown.
            this.TAB_CTRL_TXT_EDIT.SelectedIndexChanged += new System.EventHandler(this.TAB_CTRL_TXT_EDIT_SelectedIndexChanged);
            // 
            // TABP_TE_DAB
            // 
            this.TABP_TE_DAB.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            // Of the three pages, only DAB receives the editor panel in this method; the DRM and
            // RDS pages get only colour, place, size and caption here.
            this.TABP_TE_DAB.Controls.Add(this.PN_TEDITOR);
            this.TABP_TE_DAB.Location = new System.Drawing.Point(4, 23);
            this.TABP_TE_DAB.Name = "TABP_TE_DAB";
            this.TABP_TE_DAB.Size = new System.Drawing.Size(515, 577);
            this.TABP_TE_DAB.Text = "DAB";
            // 
            // TABP_TE_DRM
            // 
            this.TABP_TE_DRM.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.TABP_TE_DRM.Location = new System.Drawing.Point(4, 23);
            this.TABP_TE_DRM.Name = "TABP_TE_DRM";
            this.TABP_TE_DRM.Size = new System.Drawing.Size(515, 577);
            this.TABP_TE_DRM.Text = "DRM";
            // 
            // TABP_TE_RDS
            // 
            this.TABP_TE_RDS.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.TABP_TE_RDS.Location = new System.Drawing.Point(4, 23);
            this.TABP_TE_RDS.Name = "TABP_TE_RDS";
            this.TABP_TE_RDS.Size = new System.Drawing.Size(515, 577);
            this.TABP_TE_RDS.Text = "RDS";
            // 
            // PN_TEDITOR
            // 
            this.PN_TEDITOR.Dock = System.Windows.Forms.DockStyle.Fill;
            // ForeColor is an ambient property, so every child that does not set its own ForeColor
            // draws its text in white on the dark grey page.
            this.PN_TEDITOR.ForeColor = System.Drawing.Color.White;
            // The editor stacks vertically: panel47 from y=2 to 192, the label editors from 195 to
            // 365, the hex view from 368 to 518, and the button row from 525 to 553, all within
            // the page's 577 px height.
            this.PN_TEDITOR.Controls.Add(this.panel47);
            this.PN_TEDITOR.Controls.Add(this.PN_UTIL_TEXT_LABEL);
            this.PN_TEDITOR.Controls.Add(this.PN_UTIL_HEX);
            this.PN_TEDITOR.Controls.Add(this.BT_TE_HISTORY);
            this.PN_TEDITOR.Controls.Add(this.RTB_myDBG);
            this.PN_TEDITOR.Controls.Add(this.BT_SET_LABEL);
            this.PN_TEDITOR.Name = "PN_TEDITOR";
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.groupBox6);
            this.panel47.Controls.Add(this.groupBox4);
            this.panel47.Controls.Add(this.groupBox5);
            this.panel47.Controls.Add(this.panel45);
            this.panel47.Controls.Add(this.panel44);
            // Inside panel47 the boxes run left to right: protocol from x=3 to 93, text type from
            // 96 to 316, char set from 320 to 430, and the max-length spinner from 434 to 506. The
            // combo row panel44 sits below them at y=124.
            this.panel47.Location = new System.Drawing.Point(2, 2);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(508, 190);
            // 
            // groupBox6
            // 
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            // Radio buttons in the same container uncheck each other automatically. Because each
            // group box holds its own set, one protocol, one text type and one char set can be
            // chosen at the same time.
            this.groupBox6.Controls.Add(this.RBT_DAB);
            this.groupBox6.Controls.Add(this.RBT_DRM);
            this.groupBox6.Controls.Add(this.RBT_RDS);
            this.groupBox6.Location = new System.Drawing.Point(3, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(90, 118);
            this.groupBox6.Text = "PROTOCOL";
            // 
            // RBT_DAB
            // 
            this.RBT_DAB.AutoSize = true;
            this.RBT_DAB.Location = new System.Drawing.Point(8, 20);
            this.RBT_DAB.Name = "RBT_DAB";
            this.RBT_DAB.Text = "DAB";
            // CheckedChanged fires both on the button being unchecked and on the one being
            // checked, so one change of choice runs two handlers; a handler must read Checked to
            // know which case it is in.
            this.RBT_DAB.CheckedChanged += new System.EventHandler(this.RBT_DAB_CheckedChanged);
            // 
            // RBT_DRM
            // 
            this.RBT_DRM.AutoSize = true;
            this.RBT_DRM.Location = new System.Drawing.Point(8, 44);
            this.RBT_DRM.Name = "RBT_DRM";
            this.RBT_DRM.Text = "DRM";
            // Like RBT_DAB, this handler also runs when the button is unchecked because another
            // protocol was chosen.
            this.RBT_DRM.CheckedChanged += new System.EventHandler(this.RBT_DRM_CheckedChanged);
            // 
            // RBT_RDS
            // 
            this.RBT_RDS.AutoSize = true;
            this.RBT_RDS.Location = new System.Drawing.Point(8, 68);
            this.RBT_RDS.Name = "RBT_RDS";
            this.RBT_RDS.Text = "RDS";
            this.RBT_RDS.CheckedChanged += new System.EventHandler(this.RBT_RDS_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            // The four text-type buttons sit at y=20, 44, 68 and 92, a 24 px step. The EXT box and
            // the index spinner take the right side at x=140.
            this.groupBox4.Controls.Add(this.RB_TYPE_TEXT_1);
            this.groupBox4.Controls.Add(this.RB_TYPE_TEXT_2);
            this.groupBox4.Controls.Add(this.RB_TYPE_TEXT_3);
            this.groupBox4.Controls.Add(this.RB_TYPE_TEXT_4);
            this.groupBox4.Controls.Add(this.CK_DAB_LABEL_EXT);
            this.groupBox4.Controls.Add(this.PN_SVC_IDX);
            this.groupBox4.Location = new System.Drawing.Point(96, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(220, 118);
            this.groupBox4.Text = "TEXT TYPE";
            // 
            // RB_TYPE_TEXT_1
            // 
            this.RB_TYPE_TEXT_1.AutoSize = true;
            this.RB_TYPE_TEXT_1.Location = new System.Drawing.Point(8, 20);
            this.RB_TYPE_TEXT_1.Name = "RB_TYPE_TEXT_1";
            this.RB_TYPE_TEXT_1.Text = "ENSEMBLE LABEL";
            // As with the protocol buttons, each text-type handler also runs when its button loses
            // the check to another type.
            this.RB_TYPE_TEXT_1.CheckedChanged += new System.EventHandler(this.RB_TYPE_TEXT_1_CheckedChanged);
            // 
            // RB_TYPE_TEXT_2
            // 
            this.RB_TYPE_TEXT_2.AutoSize = true;
            this.RB_TYPE_TEXT_2.Location = new System.Drawing.Point(8, 44);
            this.RB_TYPE_TEXT_2.Name = "RB_TYPE_TEXT_2";
            this.RB_TYPE_TEXT_2.Text = "SERVICE LABEL";
            this.RB_TYPE_TEXT_2.CheckedChanged += new System.EventHandler(this.RB_TYPE_TEXT_2_CheckedChanged);
            // 
            // RB_TYPE_TEXT_3
            // 
            this.RB_TYPE_TEXT_3.AutoSize = true;
            this.RB_TYPE_TEXT_3.Location = new System.Drawing.Point(8, 68);
            this.RB_TYPE_TEXT_3.Name = "RB_TYPE_TEXT_3";
            this.RB_TYPE_TEXT_3.Text = "COMPONENT LABEL";
            this.RB_TYPE_TEXT_3.CheckedChanged += new System.EventHandler(this.RB_TYPE_TEXT_3_CheckedChanged);
            // 
            // RB_TYPE_TEXT_4
            // 
            this.RB_TYPE_TEXT_4.AutoSize = true;
            this.RB_TYPE_TEXT_4.Location = new System.Drawing.Point(8, 92);
            this.RB_TYPE_TEXT_4.Name = "RB_TYPE_TEXT_4";
            this.RB_TYPE_TEXT_4.Text = "DLS/DLS+";
            this.RB_TYPE_TEXT_4.CheckedChanged += new System.EventHandler(this.RB_TYPE_TEXT_4_CheckedChanged);
            // 
            // CK_DAB_LABEL_EXT
            // 
            this.CK_DAB_LABEL_EXT.AutoSize = true;
            // The EXT box sits at x=140 on the same line as ENSEMBLE LABEL, inside the text-type
            // group but outside the radio button set, so checking it does not affect which type is
            // selected.
            this.CK_DAB_LABEL_EXT.Location = new System.Drawing.Point(140, 20);
            this.CK_DAB_LABEL_EXT.Name = "CK_DAB_LABEL_EXT";
            this.CK_DAB_LABEL_EXT.Text = "EXT";
            // 
            // PN_SVC_IDX
            // 
            this.PN_SVC_IDX.Controls.Add(this.label39);
            this.PN_SVC_IDX.Controls.Add(this.NUM_COMP_IDX);
            // The index panel starts at y=50, below the EXT box, and spans x=140 to 216 within the
            // 220-wide group.
            this.PN_SVC_IDX.Location = new System.Drawing.Point(140, 50);
            this.PN_SVC_IDX.Name = "PN_SVC_IDX";
            this.PN_SVC_IDX.Size = new System.Drawing.Size(76, 50);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(0, 2);
            this.label39.Name = "label39";
            this.label39.Text = "INDEX";
            // 
            // NUM_COMP_IDX
            // 
            this.NUM_COMP_IDX.Maximum = new decimal(new int[] { 14, 0, 0, 0 });
            this.NUM_COMP_IDX.Location = new System.Drawing.Point(0, 22);
            this.NUM_COMP_IDX.Name = "NUM_COMP_IDX";
            this.NUM_COMP_IDX.Size = new System.Drawing.Size(60, 23);
            // 
            // groupBox5
            // 
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            // Each char-set button sits 24 px below the previous one, and being in their own group
            // box they form a separate one-of-three choice.
            this.groupBox5.Controls.Add(this.RB_CHAR_SET_1);
            this.groupBox5.Controls.Add(this.RB_CHAR_SET_2);
            this.groupBox5.Controls.Add(this.RB_CHAR_SET_3);
            this.groupBox5.Location = new System.Drawing.Point(320, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(110, 118);
            this.groupBox5.Text = "CHAR SET";
            // 
            // RB_CHAR_SET_1
            // 
            this.RB_CHAR_SET_1.AutoSize = true;
            this.RB_CHAR_SET_1.Location = new System.Drawing.Point(8, 20);
            this.RB_CHAR_SET_1.Name = "RB_CHAR_SET_1";
            this.RB_CHAR_SET_1.Text = "EBU_LATIN";
            // CheckedChanged fires for both the char set being left and the one being picked, so
            // one user choice runs two of these handlers.
            this.RB_CHAR_SET_1.CheckedChanged += new System.EventHandler(this.RB_CHAR_SET_1_CheckedChanged);
            // 
            // RB_CHAR_SET_2
            // 
            this.RB_CHAR_SET_2.AutoSize = true;
            this.RB_CHAR_SET_2.Location = new System.Drawing.Point(8, 44);
            this.RB_CHAR_SET_2.Name = "RB_CHAR_SET_2";
            this.RB_CHAR_SET_2.Text = "UCS_2";
            this.RB_CHAR_SET_2.CheckedChanged += new System.EventHandler(this.RB_CHAR_SET_2_CheckedChanged);
            // 
            // RB_CHAR_SET_3
            // 
            this.RB_CHAR_SET_3.AutoSize = true;
            this.RB_CHAR_SET_3.Location = new System.Drawing.Point(8, 68);
            this.RB_CHAR_SET_3.Name = "RB_CHAR_SET_3";
            this.RB_CHAR_SET_3.Text = "UTF_8";
            this.RB_CHAR_SET_3.CheckedChanged += new System.EventHandler(this.RB_CHAR_SET_3_CheckedChanged);
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.label38);
            this.panel45.Controls.Add(this.NUM_TEXT_MAX_LENGTH);
            // The panel spans x=434 to 506, within panel47's width of 508.
            this.panel45.Location = new System.Drawing.Point(434, 4);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(72, 60);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(0, 2);
            this.label38.Name = "label38";
            this.label38.Text = "MAX";
            // 
            // NUM_TEXT_MAX_LENGTH
            // 
            this.NUM_TEXT_MAX_LENGTH.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            // The spinner's starting value of 16 equals the starting value of
            // gLabel_Text_MaxLimit.
            this.NUM_TEXT_MAX_LENGTH.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.NUM_TEXT_MAX_LENGTH.Location = new System.Drawing.Point(0, 24);
            this.NUM_TEXT_MAX_LENGTH.Name = "NUM_TEXT_MAX_LENGTH";
            this.NUM_TEXT_MAX_LENGTH.Size = new System.Drawing.Size(60, 23);
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.CB_PROTOCOL);
            this.panel44.Controls.Add(this.CB_LABELS_ATO_PROT);
            this.panel44.Controls.Add(this.label37);
            this.panel44.Controls.Add(this.CB_TEXT_TYPE);
            // At y=124 the combo row sits just below the three group boxes, which end at y=118.
            this.panel44.Location = new System.Drawing.Point(3, 124);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(503, 30);
            // 
            // CB_PROTOCOL
            // 
            this.CB_PROTOCOL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PROTOCOL.FormattingEnabled = true;
            // Item order DAB, DRM, RDS matches the tab page order and the radio button order, so
            // index 1 means DRM in all three; if one list is reordered, the others should be kept
            // in step.
            this.CB_PROTOCOL.Items.AddRange(new object[] {"DAB", "DRM", "RDS"});
            this.CB_PROTOCOL.Location = new System.Drawing.Point(3, 3);
            this.CB_PROTOCOL.Name = "CB_PROTOCOL";
            this.CB_PROTOCOL.Size = new System.Drawing.Size(70, 23);
            this.CB_PROTOCOL.SelectedIndexChanged += new System.EventHandler(this.CB_PROTOCOL_SelectedIndexChanged);
            // 
            // CB_LABELS_ATO_PROT
            // 
            this.CB_LABELS_ATO_PROT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_LABELS_ATO_PROT.FormattingEnabled = true;
            this.CB_LABELS_ATO_PROT.Location = new System.Drawing.Point(78, 3);
            this.CB_LABELS_ATO_PROT.Name = "CB_LABELS_ATO_PROT";
            this.CB_LABELS_ATO_PROT.Size = new System.Drawing.Size(170, 23);
            // The handler runs on every change of the chosen label, whether the user picks it or
            // code assigns SelectedIndex.
            this.CB_LABELS_ATO_PROT.SelectedIndexChanged += new System.EventHandler(this.CB_LABELS_ATO_PROT_SelectedIndexChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(254, 6);
            this.label37.Name = "label37";
            this.label37.Text = "CHAR";
            // 
            // CB_TEXT_TYPE
            // 
            this.CB_TEXT_TYPE.FormattingEnabled = true;
            this.CB_TEXT_TYPE.Location = new System.Drawing.Point(300, 3);
            this.CB_TEXT_TYPE.Name = "CB_TEXT_TYPE";
            this.CB_TEXT_TYPE.Size = new System.Drawing.Size(120, 23);
            this.CB_TEXT_TYPE.SelectedIndexChanged += new System.EventHandler(this.CB_TEXT_TYPE_SelectedIndexChanged);
            // 
            // PN_UTIL_TEXT_LABEL
            // 
            this.PN_UTIL_TEXT_LABEL.Controls.Add(this.PN_LABEL_HEADLINE);
            this.PN_UTIL_TEXT_LABEL.Controls.Add(this.PN_LABEL_TEXT);
            // The headline editor fills y=0 to 60 and the body editor y=63 to 163, inside the
            // panel's 170 px height.
            this.PN_UTIL_TEXT_LABEL.Location = new System.Drawing.Point(2, 195);
            this.PN_UTIL_TEXT_LABEL.Name = "PN_UTIL_TEXT_LABEL";
            this.PN_UTIL_TEXT_LABEL.Size = new System.Drawing.Size(508, 170);
            // 
            // PN_LABEL_HEADLINE
            // 
            this.PN_LABEL_HEADLINE.Controls.Add(this.LB_TEXT_2_TITLE);
            // Two counters start at 0 on either side of the bytes / chars caption, at x=300 and
            // x=440, with the caption at x=340.
            this.PN_LABEL_HEADLINE.Controls.Add(this.LB_HEADLINE_LENG);
            this.PN_LABEL_HEADLINE.Controls.Add(this.label45);
            this.PN_LABEL_HEADLINE.Controls.Add(this.LB_CUR_HEAD_RTB_LENG);
            this.PN_LABEL_HEADLINE.Controls.Add(this.RTB_HEADLINE);
            this.PN_LABEL_HEADLINE.Location = new System.Drawing.Point(2, 0);
            this.PN_LABEL_HEADLINE.Name = "PN_LABEL_HEADLINE";
            this.PN_LABEL_HEADLINE.Size = new System.Drawing.Size(504, 60);
            // 
            // LB_TEXT_2_TITLE
            // 
            this.LB_TEXT_2_TITLE.AutoSize = true;
            this.LB_TEXT_2_TITLE.Location = new System.Drawing.Point(3, 2);
            this.LB_TEXT_2_TITLE.Name = "LB_TEXT_2_TITLE";
            this.LB_TEXT_2_TITLE.Text = "HEADLINE";
            // 
            // LB_HEADLINE_LENG
            // 
            this.LB_HEADLINE_LENG.AutoSize = true;
            this.LB_HEADLINE_LENG.Location = new System.Drawing.Point(300, 2);
            this.LB_HEADLINE_LENG.Name = "LB_HEADLINE_LENG";
            this.LB_HEADLINE_LENG.Text = "0";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(340, 2);
            this.label45.Name = "label45";
            this.label45.Text = "bytes / chars";
            // 
            // LB_CUR_HEAD_RTB_LENG
            // 
            this.LB_CUR_HEAD_RTB_LENG.AutoSize = true;
            this.LB_CUR_HEAD_RTB_LENG.Location = new System.Drawing.Point(440, 2);
            this.LB_CUR_HEAD_RTB_LENG.Name = "LB_CUR_HEAD_RTB_LENG";
            this.LB_CUR_HEAD_RTB_LENG.Text = "0";
            // 
            // RTB_HEADLINE
            // 
            this.RTB_HEADLINE.Location = new System.Drawing.Point(3, 20);
            this.RTB_HEADLINE.Name = "RTB_HEADLINE";
            this.RTB_HEADLINE.Size = new System.Drawing.Size(498, 38);
            // The text is emptied before TextChanged is attached on the next line, so this
            // assignment does not run RTB_HEADLINE_TextChanged.
            this.RTB_HEADLINE.Text = "";
            // TextChanged also fires when code assigns Text, so any code that sets the headline
            // text runs this handler again.
            this.RTB_HEADLINE.TextChanged += new System.EventHandler(this.RTB_HEADLINE_TextChanged);
            // 
            // PN_LABEL_TEXT
            // 
            this.PN_LABEL_TEXT.Controls.Add(this.LB_TEXT_1_TITLE);
            // The body panel repeats the headline layout: title, two counters flanking the bytes /
            // chars caption, then the editor. Its editor is 78 high instead of 38.
            this.PN_LABEL_TEXT.Controls.Add(this.LB_CUR_TEXT_LENG);
            this.PN_LABEL_TEXT.Controls.Add(this.label41);
            this.PN_LABEL_TEXT.Controls.Add(this.LB_CUR_TEXT_RTB_LENG);
            this.PN_LABEL_TEXT.Controls.Add(this.RTB_LABEL);
            this.PN_LABEL_TEXT.Location = new System.Drawing.Point(2, 63);
            this.PN_LABEL_TEXT.Name = "PN_LABEL_TEXT";
            this.PN_LABEL_TEXT.Size = new System.Drawing.Size(504, 100);
            // 
            // LB_TEXT_1_TITLE
            // 
            this.LB_TEXT_1_TITLE.AutoSize = true;
            this.LB_TEXT_1_TITLE.Location = new System.Drawing.Point(3, 2);
            this.LB_TEXT_1_TITLE.Name = "LB_TEXT_1_TITLE";
            this.LB_TEXT_1_TITLE.Text = "LABEL";
            // 
            // LB_CUR_TEXT_LENG
            // 
            this.LB_CUR_TEXT_LENG.AutoSize = true;
            this.LB_CUR_TEXT_LENG.Location = new System.Drawing.Point(300, 2);
            this.LB_CUR_TEXT_LENG.Name = "LB_CUR_TEXT_LENG";
            this.LB_CUR_TEXT_LENG.Text = "0";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(340, 2);
            this.label41.Name = "label41";
            this.label41.Text = "bytes / chars";
            // 
            // LB_CUR_TEXT_RTB_LENG
            // 
            this.LB_CUR_TEXT_RTB_LENG.AutoSize = true;
            this.LB_CUR_TEXT_RTB_LENG.Location = new System.Drawing.Point(440, 2);
            this.LB_CUR_TEXT_RTB_LENG.Name = "LB_CUR_TEXT_RTB_LENG";
            this.LB_CUR_TEXT_RTB_LENG.Text = "0";
            // 
            // RTB_LABEL
            // 
            this.RTB_LABEL.Location = new System.Drawing.Point(3, 20);
            this.RTB_LABEL.Name = "RTB_LABEL";
            this.RTB_LABEL.Size = new System.Drawing.Size(498, 78);
            // As with the headline, the text is emptied before the handler is attached, so
            // building the form runs no RTB_LABEL_TextChanged.
            this.RTB_LABEL.Text = "";
            // Like the headline box, this handler runs for code changes to Text as well as for
            // typing.
            this.RTB_LABEL.TextChanged += new System.EventHandler(this.RTB_LABEL_TextChanged);
            // 
            // PN_UTIL_HEX
            // 
            this.PN_UTIL_HEX.Controls.Add(this.label13);
            this.PN_UTIL_HEX.Controls.Add(this.CK_UTIL_HEX_SPACE);
            this.PN_UTIL_HEX.Controls.Add(this.CK_RT_2_HEX);
            // The headline hex box is above the body hex box, the same order as their editors in
            // PN_UTIL_TEXT_LABEL.
            this.PN_UTIL_HEX.Controls.Add(this.RTB_HEADLINE_HEX);
            this.PN_UTIL_HEX.Controls.Add(this.RTB_TEXT_HEX);
            this.PN_UTIL_HEX.Location = new System.Drawing.Point(2, 368);
            this.PN_UTIL_HEX.Name = "PN_UTIL_HEX";
            this.PN_UTIL_HEX.Size = new System.Drawing.Size(508, 150);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 2);
            this.label13.Name = "label13";
            this.label13.Text = "HEX";
            // 
            // CK_UTIL_HEX_SPACE
            // 
            this.CK_UTIL_HEX_SPACE.AutoSize = true;
            this.CK_UTIL_HEX_SPACE.Location = new System.Drawing.Point(60, 0);
            this.CK_UTIL_HEX_SPACE.Name = "CK_UTIL_HEX_SPACE";
            this.CK_UTIL_HEX_SPACE.Text = "space";
            // The handler runs on each toggle of the space option, whether by the user or by code.
            this.CK_UTIL_HEX_SPACE.CheckedChanged += new System.EventHandler(this.CK_UTIL_HEX_SPACE_CheckedChanged);
            // 
            // CK_RT_2_HEX
            // 
            this.CK_RT_2_HEX.AutoSize = true;
            // Checked and CheckState are both set to the checked state, so the two properties
            // agree from the start.
            this.CK_RT_2_HEX.Checked = true;
            this.CK_RT_2_HEX.CheckState = System.Windows.Forms.CheckState.Checked;
            // Because the box is hidden, the user cannot toggle it; it stays checked unless code
            // changes it.
            this.CK_RT_2_HEX.Visible = false;
            this.CK_RT_2_HEX.Location = new System.Drawing.Point(140, 0);
            this.CK_RT_2_HEX.Name = "CK_RT_2_HEX";
            this.CK_RT_2_HEX.Text = "text to hex";
            // 
            // RTB_HEADLINE_HEX
            // 
            this.RTB_HEADLINE_HEX.ReadOnly = true;
            this.RTB_HEADLINE_HEX.Location = new System.Drawing.Point(3, 20);
            this.RTB_HEADLINE_HEX.Name = "RTB_HEADLINE_HEX";
            this.RTB_HEADLINE_HEX.Size = new System.Drawing.Size(502, 40);
            this.RTB_HEADLINE_HEX.Text = "";
            // 
            // RTB_TEXT_HEX
            // 
            this.RTB_TEXT_HEX.ReadOnly = true;
            this.RTB_TEXT_HEX.Location = new System.Drawing.Point(3, 63);
            this.RTB_TEXT_HEX.Name = "RTB_TEXT_HEX";
            this.RTB_TEXT_HEX.Size = new System.Drawing.Size(502, 84);
            this.RTB_TEXT_HEX.Text = "";
            // 
            // BT_TE_HISTORY
            // 
            this.BT_TE_HISTORY.BackColor = System.Drawing.Color.White;
            this.BT_TE_HISTORY.ForeColor = System.Drawing.Color.Black;
            // The bottom row runs left to right: history button from x=2 to 122, hidden debug box
            // from 130 to 380, SET from 390 to 508, which is flush with the 508-wide panels above.
            this.BT_TE_HISTORY.Location = new System.Drawing.Point(2, 525);
            this.BT_TE_HISTORY.Name = "BT_TE_HISTORY";
            this.BT_TE_HISTORY.Size = new System.Drawing.Size(120, 28);
            // HISTORY 1 is the first of the NUM_HISTORY slots, HISTORY 1 to HISTORY 5.
            this.BT_TE_HISTORY.Text = "HISTORY 1";
            this.BT_TE_HISTORY.Click += new System.EventHandler(this.BT_TE_HISTORY_Click);
            // 
            // RTB_myDBG
            // 
            this.RTB_myDBG.Visible = false;
            this.RTB_myDBG.Location = new System.Drawing.Point(130, 525);
            this.RTB_myDBG.Name = "RTB_myDBG";
            this.RTB_myDBG.Size = new System.Drawing.Size(250, 40);
            this.RTB_myDBG.Text = "";
            // 
            // BT_SET_LABEL
            // 
            this.BT_SET_LABEL.BackColor = System.Drawing.Color.White;
            this.BT_SET_LABEL.ForeColor = System.Drawing.Color.RoyalBlue;
            this.BT_SET_LABEL.Location = new System.Drawing.Point(390, 525);
            this.BT_SET_LABEL.Name = "BT_SET_LABEL";
            this.BT_SET_LABEL.Size = new System.Drawing.Size(118, 28);
            this.BT_SET_LABEL.Text = "SET";
            // Clicking SET runs BT_SET_LABEL_Click, the only handler on the button row besides the
            // history button's.
            this.BT_SET_LABEL.Click += new System.EventHandler(this.BT_SET_LABEL_Click);
            // 
            // TABP_SCRIPT
            // 
            this.TABP_SCRIPT.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            // WinForms docks children from the last-added to the first. panel18 (Top) therefore
            // takes the top 24 px first, and splitContainer5 (Fill) gets the remaining 1336x635 at
            // y=24, matching the Location and Size given. If the two adds are swapped, the fill
            // area would extend under the header.
            this.TABP_SCRIPT.Controls.Add(this.splitContainer5);
            this.TABP_SCRIPT.Controls.Add(this.panel18);
            this.TABP_SCRIPT.Location = new System.Drawing.Point(4, 22);
            this.TABP_SCRIPT.Name = "TABP_SCRIPT";
            this.TABP_SCRIPT.Size = new System.Drawing.Size(1336, 659);
            this.TABP_SCRIPT.Text = "SCRIPTER";
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.ForeColor = System.Drawing.Color.White;
            // Panel1 holds splitContainer1, and Panel2 holds the model list, the command buttons,
            // the two option panels and the command grid.
            this.splitContainer5.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer5.Panel2.Controls.Add(this.CB_MODEL);
            this.splitContainer5.Panel2.Controls.Add(this.BT_LOAD_CMD);
            this.splitContainer5.Panel2.Controls.Add(this.BT_CMD_DESEL_ALL);
            this.splitContainer5.Panel2.Controls.Add(this.PN_RWC2010_CMD_OPT);
            this.splitContainer5.Panel2.Controls.Add(this.PN_RWC2100_CMD_OPT);
            this.splitContainer5.Panel2.Controls.Add(this.DGRID_CMD);
            this.splitContainer5.Location = new System.Drawing.Point(0, 24);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Size = new System.Drawing.Size(1336, 635);
            // Size is set first so that 926 falls within the width the splitter checks against.
            // With the default 4 px splitter, Panel1 is 926 wide and Panel2 gets about 1336 - 926
            // - 4 = 406.
            this.splitContainer5.SplitterDistance = 926;
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Controls.Add(this.label53);
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            // The 24 px height equals the y offset of splitContainer5, so the header and the split
            // area meet without a gap.
            this.panel18.Size = new System.Drawing.Size(1336, 24);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.White;
            this.label53.Location = new System.Drawing.Point(3, 3);
            this.label53.Name = "label53";
            this.label53.Text = "SCRIPTER";
            // 
            // TAB_DRM_MRR
            // 
            this.TAB_DRM_MRR.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.TAB_DRM_MRR.Controls.Add(this.panel15);
            this.TAB_DRM_MRR.Location = new System.Drawing.Point(4, 22);
            this.TAB_DRM_MRR.Name = "TAB_DRM_MRR";
            this.TAB_DRM_MRR.Size = new System.Drawing.Size(1336, 659);
            this.TAB_DRM_MRR.Text = "DRM MRR";
            // 
            // panel15
            // 
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.ForeColor = System.Drawing.Color.White;
            // Children are added in this order, which also sets their z-order. The SET-UP and SPY
            // boxes form a right-hand column at x=1054, 276 wide, ending at x=1330 within the 1336
            // width.
            this.panel15.Controls.Add(this.panel13);
            this.panel15.Controls.Add(this.groupBox9);
            this.panel15.Controls.Add(this.groupBox8);
            this.panel15.Controls.Add(this.GR_DRM_MRR_RWC_EQ_1);
            this.panel15.Controls.Add(this.GR_DRM_MRR_RWC_EQ_2);
            this.panel15.Controls.Add(this.GR_DRM_MRR_RWC_EQ_3);
            this.panel15.Controls.Add(this.GR_TEST_BLOCK_DIAGRAM);
            this.panel15.Controls.Add(this.groupBox10);
            this.panel15.Controls.Add(this.groupBox11);
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1336, 659);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label52);
            this.panel13.Controls.Add(this.CK_DRM_PLUS);
            // The header strip spans x=5 to 544, and the DRM+ box sits at x=300 beside the section
            // title.
            this.panel13.Location = new System.Drawing.Point(5, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(539, 28);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(3, 5);
            this.label52.Name = "label52";
            this.label52.Text = "DRM MINIMUM RECEIVER REQUIREMENTS";
            // 
            // CK_DRM_PLUS
            // 
            this.CK_DRM_PLUS.AutoSize = true;
            this.CK_DRM_PLUS.Location = new System.Drawing.Point(300, 4);
            this.CK_DRM_PLUS.Name = "CK_DRM_PLUS";
            this.CK_DRM_PLUS.Text = "DRM+";
            // 
            // groupBox11
            // 
            this.groupBox11.ForeColor = System.Drawing.Color.White;
            this.groupBox11.Controls.Add(this.CB_SHOW_SPY_DRM);
            this.groupBox11.Controls.Add(this.panel34);
            // The SPY box spans y=340 to 655, below SET-UP, which ends at 333, and stays inside
            // the tab's 659 px height.
            this.groupBox11.Location = new System.Drawing.Point(1054, 340);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(276, 315);
            this.groupBox11.Text = "SPY";
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.RTB_SPY);
            this.panel34.Controls.Add(this.BT_CLEAR_SPY);
            this.panel34.Controls.Add(this.BT_SPY_SAVE);
            // panel34 starts at y=40 inside the group, leaving room above for CB_SHOW_SPY_DRM, and
            // holds the spy text with its clear and save buttons.
            this.panel34.Location = new System.Drawing.Point(3, 40);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(270, 272);
            // 
            // groupBox10
            // 
            this.groupBox10.ForeColor = System.Drawing.Color.White;
            this.groupBox10.Controls.Add(this.panel19);
            // The SET-UP box spans y=33 to 333, just under the 28 px header strip at y=3, leaving
            // a 7 px gap above the SPY box.
            this.groupBox10.Location = new System.Drawing.Point(1054, 33);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(276, 300);
            this.groupBox10.Text = "SET-UP";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.RTB_DISP_MSG);
            // The 270x279 panel leaves 3 px at each side and the bottom of the 276x300 group, and
            // it holds RTB_DISP_MSG.
            this.panel19.Location = new System.Drawing.Point(3, 18);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(270, 279);
        }
    }
}
