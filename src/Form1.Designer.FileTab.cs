namespace LORDENIA
{
    public partial class Form1
    {
        /// <summary>
        /// Only assigns properties and wires events, so every control field used here must already
        /// hold an instance when this runs; otherwise the first assignment throws
        /// NullReferenceException. Each CheckedChanged handler is attached after that box's initial
        /// Checked value is set, so none of them runs while the form is being built.
        /// </summary>
        private void InitializeFileTab()
        {
            // Images are looked up in Form1's resources under the key "<control name>.Image".
            // Renaming BT_IDN or PB_SCREEN without renaming its resource entry breaks that lookup.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1)); 
            // 
            // label7
            // 
            label7.AutoSize = true;
            // label7 spans x 186..207, ending one pixel before NUM_SCR_CMD_CH_IDX at 208, the
            // control it labels.
            label7.ForeColor = System.Drawing.Color.White;
            label7.Location = new System.Drawing.Point(186, 23);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(21, 14);
            label7.TabIndex = 4;
            label7.Text = "CH";
            // 
            // NUM_SCR_CMD_CH_IDX
            // 
            NUM_SCR_CMD_CH_IDX.Location = new System.Drawing.Point(208, 20);
            // The four ints are the raw decimal parts (low, middle, high, flags), so { 3, 0, 0, 0
            // } is the whole number 3 with scale zero. The default range is 0..100; after these
            // two lines it is 1..3, so the channel index can only be 1, 2 or 3.
            NUM_SCR_CMD_CH_IDX.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            NUM_SCR_CMD_CH_IDX.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NUM_SCR_CMD_CH_IDX.Name = "NUM_SCR_CMD_CH_IDX";
            NUM_SCR_CMD_CH_IDX.Size = new System.Drawing.Size(38, 22);
            NUM_SCR_CMD_CH_IDX.TabIndex = 3;
            // Same constructor form for the value 1, the lowest allowed channel. NumericUpDown
            // rejects a Value outside Minimum..Maximum, so this must stay within 1..3.
            NUM_SCR_CMD_CH_IDX.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // CK_SCR_CM_SEL_ALL
            // 
            CK_SCR_CM_SEL_ALL.AutoSize = true;
            // Checked and CheckState describe one state. Both are written with matching values, so
            // the box starts checked either way.
            CK_SCR_CM_SEL_ALL.Checked = true;
            CK_SCR_CM_SEL_ALL.CheckState = System.Windows.Forms.CheckState.Checked;
            CK_SCR_CM_SEL_ALL.ForeColor = System.Drawing.Color.White;
            CK_SCR_CM_SEL_ALL.Location = new System.Drawing.Point(257, 22);
            CK_SCR_CM_SEL_ALL.Name = "CK_SCR_CM_SEL_ALL";
            CK_SCR_CM_SEL_ALL.Size = new System.Drawing.Size(77, 18);
            CK_SCR_CM_SEL_ALL.TabIndex = 2;
            CK_SCR_CM_SEL_ALL.Text = "Select All";
            CK_SCR_CM_SEL_ALL.UseVisualStyleBackColor = true;
            // Subscribed after Checked is set to true above, so the initial check does not call
            // the handler. Moving this line above the Checked assignment would run the handler
            // once during construction.
            CK_SCR_CM_SEL_ALL.CheckedChanged += CK_SCR_CM_SEL_ALL_CheckedChanged;
            // 
            // CK_CMD_FILT_READ
            // 
            CK_CMD_FILT_READ.AutoSize = true;
            CK_CMD_FILT_READ.Checked = true;
            CK_CMD_FILT_READ.CheckState = System.Windows.Forms.CheckState.Checked;
            CK_CMD_FILT_READ.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            CK_CMD_FILT_READ.ForeColor = System.Drawing.Color.Yellow;
            CK_CMD_FILT_READ.Location = new System.Drawing.Point(122, 22);
            CK_CMD_FILT_READ.Name = "CK_CMD_FILT_READ";
            CK_CMD_FILT_READ.Size = new System.Drawing.Size(54, 18);
            CK_CMD_FILT_READ.TabIndex = 2;
            CK_CMD_FILT_READ.Text = "READ";
            CK_CMD_FILT_READ.UseVisualStyleBackColor = true;
            CK_CMD_FILT_READ.CheckedChanged += CK_CMD_FILT_READ_CheckedChanged;
            // 
            // CK_CMD_FILT_CONF
            // 
            CK_CMD_FILT_CONF.AutoSize = true;
            CK_CMD_FILT_CONF.Checked = true;
            CK_CMD_FILT_CONF.CheckState = System.Windows.Forms.CheckState.Checked;
            CK_CMD_FILT_CONF.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            CK_CMD_FILT_CONF.ForeColor = System.Drawing.Color.PowderBlue;
            CK_CMD_FILT_CONF.Location = new System.Drawing.Point(69, 22);
            CK_CMD_FILT_CONF.Name = "CK_CMD_FILT_CONF";
            CK_CMD_FILT_CONF.Size = new System.Drawing.Size(54, 18);
            CK_CMD_FILT_CONF.TabIndex = 2;
            CK_CMD_FILT_CONF.Text = "CONF";
            CK_CMD_FILT_CONF.UseVisualStyleBackColor = true;
            CK_CMD_FILT_CONF.CheckedChanged += CK_CMD_FILT_CONF_CheckedChanged;
            // 
            // CK_CMD_FILT_FM
            // 
            CK_CMD_FILT_FM.AutoSize = true;
            CK_CMD_FILT_FM.Checked = true;
            CK_CMD_FILT_FM.CheckState = System.Windows.Forms.CheckState.Checked;
            CK_CMD_FILT_FM.ForeColor = System.Drawing.Color.LemonChiffon;
            CK_CMD_FILT_FM.Location = new System.Drawing.Point(169, 4);
            CK_CMD_FILT_FM.Name = "CK_CMD_FILT_FM";
            CK_CMD_FILT_FM.Size = new System.Drawing.Size(42, 18);
            CK_CMD_FILT_FM.TabIndex = 2;
            CK_CMD_FILT_FM.Text = "FM";
            CK_CMD_FILT_FM.UseVisualStyleBackColor = true;
            CK_CMD_FILT_FM.CheckedChanged += CK_CMD_FILT_FM_CheckedChanged;
            // 
            // CK_CMD_FILT_SYSTEM
            // 
            CK_CMD_FILT_SYSTEM.AutoSize = true;
            // Unlike the other filter boxes, this one sets no Checked value and starts unchecked.
            CK_CMD_FILT_SYSTEM.ForeColor = System.Drawing.Color.LemonChiffon;
            CK_CMD_FILT_SYSTEM.Location = new System.Drawing.Point(3, 4);
            CK_CMD_FILT_SYSTEM.Name = "CK_CMD_FILT_SYSTEM";
            CK_CMD_FILT_SYSTEM.Size = new System.Drawing.Size(66, 18);
            CK_CMD_FILT_SYSTEM.TabIndex = 2;
            CK_CMD_FILT_SYSTEM.Text = "SYSTEM";
            CK_CMD_FILT_SYSTEM.UseVisualStyleBackColor = true;
            CK_CMD_FILT_SYSTEM.CheckedChanged += CK_CMD_FILT_SYSTEM_CheckedChanged;
            // 
            // CK_CMD_RF_COMMON
            // 
            CK_CMD_RF_COMMON.AutoSize = true;
            CK_CMD_RF_COMMON.Checked = true;
            CK_CMD_RF_COMMON.CheckState = System.Windows.Forms.CheckState.Checked;
            CK_CMD_RF_COMMON.ForeColor = System.Drawing.Color.LemonChiffon;
            CK_CMD_RF_COMMON.Location = new System.Drawing.Point(66, 4);
            CK_CMD_RF_COMMON.Name = "CK_CMD_RF_COMMON";
            CK_CMD_RF_COMMON.Size = new System.Drawing.Size(92, 18);
            // TabIndex 89 puts this box after the siblings that share TabIndex 2. Controls with
            // equal TabIndex are tabbed in their order in the parent's Controls collection.
            CK_CMD_RF_COMMON.TabIndex = 89;
            CK_CMD_RF_COMMON.Text = "RF COMMON";
            CK_CMD_RF_COMMON.UseVisualStyleBackColor = true;
            CK_CMD_RF_COMMON.CheckedChanged += CK_CMD_RF_COMMON_CheckedChanged;
            // 
            // CK_CMD_FILT_RDS
            // 
            CK_CMD_FILT_RDS.AutoSize = true;
            CK_CMD_FILT_RDS.Checked = true;
            CK_CMD_FILT_RDS.CheckState = System.Windows.Forms.CheckState.Checked;
            CK_CMD_FILT_RDS.ForeColor = System.Drawing.Color.LemonChiffon;
            CK_CMD_FILT_RDS.Location = new System.Drawing.Point(258, 4);
            CK_CMD_FILT_RDS.Name = "CK_CMD_FILT_RDS";
            CK_CMD_FILT_RDS.Size = new System.Drawing.Size(47, 18);
            CK_CMD_FILT_RDS.TabIndex = 2;
            CK_CMD_FILT_RDS.Text = "RDS";
            CK_CMD_FILT_RDS.UseVisualStyleBackColor = true;
            CK_CMD_FILT_RDS.CheckedChanged += CK_CMD_FILT_RDS_CheckedChanged;
            // 
            // CK_CMD_FILT_AA
            // 
            CK_CMD_FILT_AA.AutoSize = true;
            CK_CMD_FILT_AA.Checked = true;
            CK_CMD_FILT_AA.CheckState = System.Windows.Forms.CheckState.Checked;
            CK_CMD_FILT_AA.ForeColor = System.Drawing.Color.LemonChiffon;
            CK_CMD_FILT_AA.Location = new System.Drawing.Point(6, 22);
            CK_CMD_FILT_AA.Name = "CK_CMD_FILT_AA";
            CK_CMD_FILT_AA.Size = new System.Drawing.Size(61, 18);
            CK_CMD_FILT_AA.TabIndex = 2;
            CK_CMD_FILT_AA.Text = "AUDIO";
            CK_CMD_FILT_AA.UseVisualStyleBackColor = true;
            CK_CMD_FILT_AA.CheckedChanged += CK_CMD_FILT_AA_CheckedChanged;
            // 
            // CK_CMD_FILT_AM
            // 
            CK_CMD_FILT_AM.AutoSize = true;
            CK_CMD_FILT_AM.Checked = true;
            CK_CMD_FILT_AM.CheckState = System.Windows.Forms.CheckState.Checked;
            CK_CMD_FILT_AM.ForeColor = System.Drawing.Color.LemonChiffon;
            CK_CMD_FILT_AM.Location = new System.Drawing.Point(211, 4);
            CK_CMD_FILT_AM.Name = "CK_CMD_FILT_AM";
            CK_CMD_FILT_AM.Size = new System.Drawing.Size(43, 18);
            CK_CMD_FILT_AM.TabIndex = 2;
            CK_CMD_FILT_AM.Text = "AM";
            CK_CMD_FILT_AM.UseVisualStyleBackColor = true;
            CK_CMD_FILT_AM.CheckedChanged += CK_CMD_FILT_AM_CheckedChanged;
            // 
            // PN_RWC2100_CMD_OPT
            // 
            PN_RWC2100_CMD_OPT.Controls.Add(label7);
            PN_RWC2100_CMD_OPT.Controls.Add(NUM_SCR_CMD_CH_IDX);
            PN_RWC2100_CMD_OPT.Controls.Add(CK_SCR_CM_SEL_ALL);
            PN_RWC2100_CMD_OPT.Controls.Add(CK_CMD_FILT_READ);
            PN_RWC2100_CMD_OPT.Controls.Add(CK_CMD_FILT_CONF);
            PN_RWC2100_CMD_OPT.Controls.Add(CK_CMD_FILT_FM);
            PN_RWC2100_CMD_OPT.Controls.Add(CK_CMD_FILT_SYSTEM);
            // Children of this panel that set no Font, such as label7, NUM_SCR_CMD_CH_IDX and
            // several filter boxes, take this Calibri 9. The boxes that set their own bold Calibri
            // keep it.
            PN_RWC2100_CMD_OPT.Font = new System.Drawing.Font("Calibri", 9F);
            // Children that set no ForeColor inherit Black. Every check box and label here sets
            // its own colour, so this reaches only NUM_SCR_CMD_CH_IDX.
            PN_RWC2100_CMD_OPT.ForeColor = System.Drawing.Color.Black;
            PN_RWC2100_CMD_OPT.Location = new System.Drawing.Point(3, 51);
            PN_RWC2100_CMD_OPT.Name = "PN_RWC2100_CMD_OPT";
            PN_RWC2100_CMD_OPT.Size = new System.Drawing.Size(399, 46);
            PN_RWC2100_CMD_OPT.TabIndex = 104;
            // Starts hidden. Its check boxes keep their Checked values while hidden, so code
            // reading them sees the start states set above.
            PN_RWC2100_CMD_OPT.Visible = false;
            // 
            // TAB_MAIN
            // 
            TAB_MAIN.Controls.Add(TABP_FILE);
            TAB_MAIN.Controls.Add(TABP_DATA);
            TAB_MAIN.Controls.Add(TABP_SCRIPT);
            TAB_MAIN.Controls.Add(TAB_DRM_MRR);
            TAB_MAIN.Location = new System.Drawing.Point(3, 37);
            TAB_MAIN.Margin = new System.Windows.Forms.Padding(0);
            TAB_MAIN.Name = "TAB_MAIN";
            TAB_MAIN.SelectedIndex = 0;
            TAB_MAIN.Size = new System.Drawing.Size(1344, 685);
            TAB_MAIN.TabIndex = 105;
            // 
            // TABP_FILE
            // 
            TABP_FILE.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            TABP_FILE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TABP_FILE.Controls.Add(splitContainer6);
            TABP_FILE.Controls.Add(PN_FACTORY_FILE);
            // TabControl sets each page's bounds to its own display area, so this Location and
            // Size only record the design-time state. TABP_DATA records slightly different values
            // for the same area.
            TABP_FILE.Location = new System.Drawing.Point(4, 24);
            TABP_FILE.Name = "TABP_FILE";
            TABP_FILE.Padding = new System.Windows.Forms.Padding(3);
            TABP_FILE.Size = new System.Drawing.Size(1336, 657);
            TABP_FILE.TabIndex = 1;
            TABP_FILE.Text = "FILE";
            // 
            // splitContainer6
            // 
            splitContainer6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            splitContainer6.Location = new System.Drawing.Point(-1, -1);
            splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            splitContainer6.Panel1.Controls.Add(PN_SVRFILE_INFO_PANEL);
            splitContainer6.Panel1.Controls.Add(BT_DL_SVR_CONTENT);
            splitContainer6.Panel1.Controls.Add(LST_FTP_FSIZE);
            splitContainer6.Panel1.Controls.Add(LST_SVR_FILES);
            splitContainer6.Panel1.Controls.Add(panel10);
            // 
            // splitContainer6.Panel2
            // 
            splitContainer6.Panel2.Controls.Add(splitContainer4);
            splitContainer6.Panel2.Controls.Add(LB_RWC_FLIST_DESC);
            splitContainer6.Panel2.Controls.Add(label10);
            splitContainer6.Size = new System.Drawing.Size(1333, 604);
            // Worked numbers: Panel1 is 458 wide, and with the default 4-pixel splitter Panel2 is
            // 1333 − 458 − 4 = 871, the width splitContainer4 records. Size is set first so the
            // distance is checked against the final 1333 width.
            splitContainer6.SplitterDistance = 458;
            splitContainer6.TabIndex = 75;
            // 
            // PN_SVRFILE_INFO_PANEL
            // 
            PN_SVRFILE_INFO_PANEL.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PN_SVRFILE_INFO_PANEL.Controls.Add(BT_GET_FLIST_FR_FTP);
            PN_SVRFILE_INFO_PANEL.Location = new System.Drawing.Point(2, 570);
            PN_SVRFILE_INFO_PANEL.Name = "PN_SVRFILE_INFO_PANEL";
            PN_SVRFILE_INFO_PANEL.Size = new System.Drawing.Size(403, 30);
            PN_SVRFILE_INFO_PANEL.TabIndex = 68;
            // 
            // BT_GET_FLIST_FR_FTP
            // 
            BT_GET_FLIST_FR_FTP.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            BT_GET_FLIST_FR_FTP.BackColor = System.Drawing.Color.White;
            BT_GET_FLIST_FR_FTP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_GET_FLIST_FR_FTP.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            BT_GET_FLIST_FR_FTP.ForeColor = System.Drawing.Color.RoyalBlue;
            BT_GET_FLIST_FR_FTP.Location = new System.Drawing.Point(3, 1);
            BT_GET_FLIST_FR_FTP.Name = "BT_GET_FLIST_FR_FTP";
            BT_GET_FLIST_FR_FTP.Size = new System.Drawing.Size(100, 27);
            BT_GET_FLIST_FR_FTP.TabIndex = 43;
            BT_GET_FLIST_FR_FTP.Text = "UPDATE LIST";
            BT_GET_FLIST_FR_FTP.UseVisualStyleBackColor = false;
            BT_GET_FLIST_FR_FTP.Click += BT_GET_FLIST_FR_FTP_Click;
            // 
            // BT_DL_SVR_CONTENT
            // 
            BT_DL_SVR_CONTENT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BT_DL_SVR_CONTENT.BackColor = System.Drawing.Color.WhiteSmoke;
            BT_DL_SVR_CONTENT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_DL_SVR_CONTENT.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            BT_DL_SVR_CONTENT.ForeColor = System.Drawing.Color.RoyalBlue;
            // In the 458-wide Panel1 the button spans x 418..453, to the right of LST_SVR_FILES,
            // which ends at 3 + 403 = 406. The Right anchor keeps it beside the splitter when the
            // panel widens.
            BT_DL_SVR_CONTENT.Location = new System.Drawing.Point(418, 265);
            BT_DL_SVR_CONTENT.Name = "BT_DL_SVR_CONTENT";
            BT_DL_SVR_CONTENT.Size = new System.Drawing.Size(35, 80);
            BT_DL_SVR_CONTENT.TabIndex = 43;
            BT_DL_SVR_CONTENT.Text = "▶";
            BT_DL_SVR_CONTENT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BT_DL_SVR_CONTENT.UseVisualStyleBackColor = false;
            BT_DL_SVR_CONTENT.Click += BT_DL_SVR_CONTENT_Click;
            // 
            // LST_FTP_FSIZE
            // 
            LST_FTP_FSIZE.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            LST_FTP_FSIZE.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            LST_FTP_FSIZE.BackColor = System.Drawing.Color.Gray;
            LST_FTP_FSIZE.Font = new System.Drawing.Font("Consolas", 9F);
            LST_FTP_FSIZE.ForeColor = System.Drawing.Color.White;
            LST_FTP_FSIZE.FormattingEnabled = true;
            LST_FTP_FSIZE.HorizontalScrollbar = true;
            LST_FTP_FSIZE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            LST_FTP_FSIZE.ItemHeight = 14;
            LST_FTP_FSIZE.Location = new System.Drawing.Point(302, 37);
            LST_FTP_FSIZE.Name = "LST_FTP_FSIZE";
            LST_FTP_FSIZE.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            LST_FTP_FSIZE.Size = new System.Drawing.Size(95, 88);
            LST_FTP_FSIZE.TabIndex = 56;
            // Left out of Tab-key navigation. UseTabStops false keeps tab characters in item text
            // from being expanded into columns.
            LST_FTP_FSIZE.TabStop = false;
            LST_FTP_FSIZE.UseTabStops = false;
            // Starts hidden, over the upper right of LST_SVR_FILES: it spans x 302..397 inside a
            // list spanning 3..406.
            LST_FTP_FSIZE.Visible = false;
            // The same double-click handler is wired to LST_SVR_FILES and LST_XFER_FILES. The
            // sender argument is the only thing that tells it which of the three lists raised the
            // event.
            LST_FTP_FSIZE.MouseDoubleClick += LST_XFER_FILES_MouseDoubleClick;
            // 
            // LST_SVR_FILES
            // 
            LST_SVR_FILES.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            LST_SVR_FILES.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            LST_SVR_FILES.BackColor = System.Drawing.Color.DarkGray;
            // With OwnerDrawFixed the list paints no items itself. LBox_DrawItem, shared with
            // LST_XFER_FILES and LST_RWC_FLIST, must draw every item, and all rows have one fixed
            // height.
            LST_SVR_FILES.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            LST_SVR_FILES.Font = new System.Drawing.Font("Consolas", 8F);
            LST_SVR_FILES.ForeColor = System.Drawing.Color.White;
            LST_SVR_FILES.FormattingEnabled = true;
            LST_SVR_FILES.HorizontalScrollbar = true;
            LST_SVR_FILES.ImeMode = System.Windows.Forms.ImeMode.Disable;
            LST_SVR_FILES.Location = new System.Drawing.Point(3, 31);
            LST_SVR_FILES.Name = "LST_SVR_FILES";
            // MultiExtended lets Shift and Ctrl select several items. Code reading the selection
            // must use SelectedIndices or SelectedItems; SelectedIndex reports only one of them.
            LST_SVR_FILES.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            LST_SVR_FILES.Size = new System.Drawing.Size(403, 394);
            LST_SVR_FILES.TabIndex = 56;
            LST_SVR_FILES.TabStop = false;
            LST_SVR_FILES.UseTabStops = false;
            LST_SVR_FILES.DrawItem += LBox_DrawItem;
            // Fires whenever the selected set changes, and with several items selected
            // SelectedIndex alone does not describe the selection.
            LST_SVR_FILES.SelectedIndexChanged += LST_SVR_FILES_SelectedIndexChanged;
            LST_SVR_FILES.KeyDown += LST_SVR_FILES_KeyDown;
            LST_SVR_FILES.MouseDoubleClick += LST_XFER_FILES_MouseDoubleClick;
            // 
            // panel10
            // 
            panel10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel10.BackColor = System.Drawing.Color.CornflowerBlue;
            panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel10.Controls.Add(label15);
            panel10.Controls.Add(LB_FINFO_SVR_FILES);
            panel10.Location = new System.Drawing.Point(3, 2);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(403, 30);
            panel10.TabIndex = 66;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            label15.ForeColor = System.Drawing.Color.White;
            label15.Location = new System.Drawing.Point(3, 3);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(147, 23);
            label15.TabIndex = 0;
            label15.Text = "RWC FILE SERVER";
            // 
            // LB_FINFO_SVR_FILES
            // 
            LB_FINFO_SVR_FILES.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            LB_FINFO_SVR_FILES.BackColor = System.Drawing.Color.CornflowerBlue;
            LB_FINFO_SVR_FILES.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LB_FINFO_SVR_FILES.ForeColor = System.Drawing.Color.White;
            LB_FINFO_SVR_FILES.Location = new System.Drawing.Point(267, 6);
            LB_FINFO_SVR_FILES.Name = "LB_FINFO_SVR_FILES";
            LB_FINFO_SVR_FILES.ReadOnly = true;
            LB_FINFO_SVR_FILES.Size = new System.Drawing.Size(127, 17);
            LB_FINFO_SVR_FILES.TabIndex = 67;
            LB_FINFO_SVR_FILES.Text = "NO file";
            LB_FINFO_SVR_FILES.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // splitContainer4
            // 
            splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer4.Location = new System.Drawing.Point(0, 0);
            splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            splitContainer4.Panel1.Controls.Add(PN_PCFILE_INFO_PANEL);
            splitContainer4.Panel1.Controls.Add(panel5);
            splitContainer4.Panel1.Controls.Add(LST_XFER_FILES);
            // 
            // splitContainer4.Panel2
            // 
            splitContainer4.Panel2.Controls.Add(GRID_RWC_FLIST_BACKUP);
            splitContainer4.Panel2.Controls.Add(PN_RWCFILE_INFO_PANEL);
            splitContainer4.Panel2.Controls.Add(BT_DOWN_FILE_TO_RWC);
            splitContainer4.Panel2.Controls.Add(panel11);
            splitContainer4.Panel2.Controls.Add(LST_RWC_FLIST);
            splitContainer4.Size = new System.Drawing.Size(871, 604);
            // Panel2 here is 871 − 408 − 4 = 459 wide. Its widest child, PN_RWCFILE_INFO_PANEL,
            // ends at 52 + 406 = 458, one pixel inside.
            splitContainer4.SplitterDistance = 408;
            splitContainer4.TabIndex = 71;
            // 
            // PN_PCFILE_INFO_PANEL
            // 
            PN_PCFILE_INFO_PANEL.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PN_PCFILE_INFO_PANEL.Controls.Add(BT_GET_FLIST_PC);
            PN_PCFILE_INFO_PANEL.Controls.Add(BT_SHOW_STREAMING_PN);
            PN_PCFILE_INFO_PANEL.Location = new System.Drawing.Point(2, 570);
            PN_PCFILE_INFO_PANEL.Name = "PN_PCFILE_INFO_PANEL";
            PN_PCFILE_INFO_PANEL.Size = new System.Drawing.Size(402, 30);
            PN_PCFILE_INFO_PANEL.TabIndex = 68;
            // 
            // BT_GET_FLIST_PC
            // 
            BT_GET_FLIST_PC.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            BT_GET_FLIST_PC.BackColor = System.Drawing.Color.White;
            BT_GET_FLIST_PC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_GET_FLIST_PC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            BT_GET_FLIST_PC.ForeColor = System.Drawing.Color.RoyalBlue;
            BT_GET_FLIST_PC.Location = new System.Drawing.Point(0, 1);
            BT_GET_FLIST_PC.Name = "BT_GET_FLIST_PC";
            BT_GET_FLIST_PC.Size = new System.Drawing.Size(100, 27);
            BT_GET_FLIST_PC.TabIndex = 43;
            BT_GET_FLIST_PC.Text = "UPDATE LIST";
            BT_GET_FLIST_PC.UseVisualStyleBackColor = false;
            BT_GET_FLIST_PC.Click += BT_GET_FLIST_PC_Click;
            // 
            // BT_SHOW_STREAMING_PN
            // 
            BT_SHOW_STREAMING_PN.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            BT_SHOW_STREAMING_PN.BackColor = System.Drawing.Color.White;
            BT_SHOW_STREAMING_PN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_SHOW_STREAMING_PN.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            BT_SHOW_STREAMING_PN.ForeColor = System.Drawing.Color.Green;
            BT_SHOW_STREAMING_PN.Location = new System.Drawing.Point(102, 1);
            BT_SHOW_STREAMING_PN.Name = "BT_SHOW_STREAMING_PN";
            BT_SHOW_STREAMING_PN.Size = new System.Drawing.Size(100, 27);
            BT_SHOW_STREAMING_PN.TabIndex = 43;
            BT_SHOW_STREAMING_PN.Text = "STREAMING";
            BT_SHOW_STREAMING_PN.UseVisualStyleBackColor = false;
            BT_SHOW_STREAMING_PN.Click += BT_SHOW_STREAMING_PN_Click;
            // 
            // panel5
            // 
            panel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel5.BackColor = System.Drawing.Color.CornflowerBlue;
            panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel5.Controls.Add(TB_CUR_PATH);
            panel5.Controls.Add(LB_NUM_XFER_FILES);
            panel5.Controls.Add(LB_NAME_TITLE);
            panel5.Location = new System.Drawing.Point(3, 2);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(402, 30);
            panel5.TabIndex = 66;
            // 
            // TB_CUR_PATH
            // 
            TB_CUR_PATH.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TB_CUR_PATH.BackColor = System.Drawing.Color.CornflowerBlue;
            TB_CUR_PATH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TB_CUR_PATH.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
            TB_CUR_PATH.ForeColor = System.Drawing.Color.WhiteSmoke;
            TB_CUR_PATH.Location = new System.Drawing.Point(34, 8);
            TB_CUR_PATH.Name = "TB_CUR_PATH";
            // ReadOnly blocks user edits only. TextChanged below still fires whenever code assigns
            // Text, and the MouseClick handler still receives clicks.
            TB_CUR_PATH.ReadOnly = true;
            TB_CUR_PATH.Size = new System.Drawing.Size(207, 13);
            TB_CUR_PATH.TabIndex = 0;
            TB_CUR_PATH.MouseClick += TB_CUR_PATH_MouseClick;
            TB_CUR_PATH.TextChanged += TB_CUR_PATH_TextChanged;
            // 
            // LB_NUM_XFER_FILES
            // 
            LB_NUM_XFER_FILES.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            LB_NUM_XFER_FILES.BackColor = System.Drawing.Color.CornflowerBlue;
            LB_NUM_XFER_FILES.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LB_NUM_XFER_FILES.ForeColor = System.Drawing.Color.White;
            LB_NUM_XFER_FILES.Location = new System.Drawing.Point(266, 6);
            LB_NUM_XFER_FILES.Name = "LB_NUM_XFER_FILES";
            LB_NUM_XFER_FILES.ReadOnly = true;
            LB_NUM_XFER_FILES.Size = new System.Drawing.Size(127, 17);
            LB_NUM_XFER_FILES.TabIndex = 67;
            LB_NUM_XFER_FILES.Text = "NO file";
            LB_NUM_XFER_FILES.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LB_NAME_TITLE
            // 
            LB_NAME_TITLE.AutoSize = true;
            LB_NAME_TITLE.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            LB_NAME_TITLE.ForeColor = System.Drawing.Color.White;
            LB_NAME_TITLE.Location = new System.Drawing.Point(3, 3);
            LB_NAME_TITLE.Name = "LB_NAME_TITLE";
            LB_NAME_TITLE.Size = new System.Drawing.Size(30, 23);
            LB_NAME_TITLE.TabIndex = 0;
            LB_NAME_TITLE.Text = "PC";
            // 
            // LST_XFER_FILES
            // 
            LST_XFER_FILES.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            LST_XFER_FILES.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            LST_XFER_FILES.BackColor = System.Drawing.Color.DarkGray;
            LST_XFER_FILES.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            LST_XFER_FILES.Font = new System.Drawing.Font("Consolas", 8F);
            LST_XFER_FILES.ForeColor = System.Drawing.Color.White;
            LST_XFER_FILES.FormattingEnabled = true;
            LST_XFER_FILES.HorizontalScrollbar = true;
            LST_XFER_FILES.ImeMode = System.Windows.Forms.ImeMode.Disable;
            LST_XFER_FILES.Location = new System.Drawing.Point(3, 31);
            LST_XFER_FILES.Name = "LST_XFER_FILES";
            LST_XFER_FILES.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            LST_XFER_FILES.Size = new System.Drawing.Size(403, 394);
            LST_XFER_FILES.TabIndex = 56;
            LST_XFER_FILES.TabStop = false;
            LST_XFER_FILES.UseTabStops = false;
            LST_XFER_FILES.DrawItem += LBox_DrawItem;
            LST_XFER_FILES.KeyDown += LST_XFER_FILES_KeyDown;
            LST_XFER_FILES.KeyUp += LST_XFER_FILES_KeyUp;
            LST_XFER_FILES.MouseDoubleClick += LST_XFER_FILES_MouseDoubleClick;
            LST_XFER_FILES.MouseUp += LST_XFER_FILES_MouseUp;
            // 
            // GRID_RWC_FLIST_BACKUP
            // 
            GRID_RWC_FLIST_BACKUP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GRID_RWC_FLIST_BACKUP.Location = new System.Drawing.Point(5, 17);
            GRID_RWC_FLIST_BACKUP.Name = "GRID_RWC_FLIST_BACKUP";
            GRID_RWC_FLIST_BACKUP.RowTemplate.Height = 23;
            GRID_RWC_FLIST_BACKUP.Size = new System.Drawing.Size(69, 218);
            GRID_RWC_FLIST_BACKUP.TabIndex = 68;
            GRID_RWC_FLIST_BACKUP.Visible = false;
            // 
            // PN_RWCFILE_INFO_PANEL
            // 
            PN_RWCFILE_INFO_PANEL.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PN_RWCFILE_INFO_PANEL.Controls.Add(BT_GET_RWC_FLIST);
            PN_RWCFILE_INFO_PANEL.Controls.Add(BT_DEL_FILE_OF_RWC);
            PN_RWCFILE_INFO_PANEL.Controls.Add(BT_FORMAT_SD);
            PN_RWCFILE_INFO_PANEL.Location = new System.Drawing.Point(52, 570);
            PN_RWCFILE_INFO_PANEL.Name = "PN_RWCFILE_INFO_PANEL";
            PN_RWCFILE_INFO_PANEL.Size = new System.Drawing.Size(406, 30);
            PN_RWCFILE_INFO_PANEL.TabIndex = 69;
            // 
            // BT_GET_RWC_FLIST
            // 
            BT_GET_RWC_FLIST.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            BT_GET_RWC_FLIST.BackColor = System.Drawing.Color.White;
            BT_GET_RWC_FLIST.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_GET_RWC_FLIST.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            BT_GET_RWC_FLIST.ForeColor = System.Drawing.Color.RoyalBlue;
            BT_GET_RWC_FLIST.Location = new System.Drawing.Point(1, 1);
            BT_GET_RWC_FLIST.Name = "BT_GET_RWC_FLIST";
            BT_GET_RWC_FLIST.Size = new System.Drawing.Size(100, 27);
            BT_GET_RWC_FLIST.TabIndex = 43;
            BT_GET_RWC_FLIST.Text = "UPDATE LIST";
            BT_GET_RWC_FLIST.UseVisualStyleBackColor = false;
            BT_GET_RWC_FLIST.Click += BT_GET_RWC_FLIST_Click;
            // 
            // BT_DEL_FILE_OF_RWC
            // 
            BT_DEL_FILE_OF_RWC.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            BT_DEL_FILE_OF_RWC.BackColor = System.Drawing.Color.White;
            BT_DEL_FILE_OF_RWC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_DEL_FILE_OF_RWC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            BT_DEL_FILE_OF_RWC.ForeColor = System.Drawing.Color.Red;
            BT_DEL_FILE_OF_RWC.Location = new System.Drawing.Point(103, 1);
            BT_DEL_FILE_OF_RWC.Name = "BT_DEL_FILE_OF_RWC";
            BT_DEL_FILE_OF_RWC.Size = new System.Drawing.Size(91, 27);
            BT_DEL_FILE_OF_RWC.TabIndex = 43;
            BT_DEL_FILE_OF_RWC.Text = "DELETE";
            BT_DEL_FILE_OF_RWC.UseVisualStyleBackColor = false;
            BT_DEL_FILE_OF_RWC.Click += BT_DEL_FILE_OF_RWC_Click;
            // 
            // BT_FORMAT_SD
            // 
            BT_FORMAT_SD.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            BT_FORMAT_SD.BackColor = System.Drawing.Color.White;
            BT_FORMAT_SD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_FORMAT_SD.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            BT_FORMAT_SD.ForeColor = System.Drawing.Color.Red;
            BT_FORMAT_SD.Location = new System.Drawing.Point(196, 1);
            BT_FORMAT_SD.Name = "BT_FORMAT_SD";
            BT_FORMAT_SD.Size = new System.Drawing.Size(91, 27);
            BT_FORMAT_SD.TabIndex = 43;
            BT_FORMAT_SD.Text = "FORMAT SD";
            BT_FORMAT_SD.UseVisualStyleBackColor = false;
            BT_FORMAT_SD.Click += BT_FORMAT_SD_Click;
            // 
            // BT_DOWN_FILE_TO_RWC
            // 
            BT_DOWN_FILE_TO_RWC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            BT_DOWN_FILE_TO_RWC.BackColor = System.Drawing.Color.WhiteSmoke;
            BT_DOWN_FILE_TO_RWC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_DOWN_FILE_TO_RWC.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            BT_DOWN_FILE_TO_RWC.ForeColor = System.Drawing.Color.RoyalBlue;
            // Sits in the strip left of LST_RWC_FLIST: the button spans x 5..40, and the list
            // starts at 53.
            BT_DOWN_FILE_TO_RWC.Location = new System.Drawing.Point(5, 265);
            BT_DOWN_FILE_TO_RWC.Name = "BT_DOWN_FILE_TO_RWC";
            BT_DOWN_FILE_TO_RWC.Size = new System.Drawing.Size(35, 80);
            BT_DOWN_FILE_TO_RWC.TabIndex = 67;
            BT_DOWN_FILE_TO_RWC.Text = "▶";
            BT_DOWN_FILE_TO_RWC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BT_DOWN_FILE_TO_RWC.UseVisualStyleBackColor = false;
            BT_DOWN_FILE_TO_RWC.Click += BT_DOWN_FILE_TO_RWC_Click;
            // 
            // panel11
            // 
            panel11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel11.BackColor = System.Drawing.Color.CornflowerBlue;
            panel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel11.Controls.Add(label17);
            panel11.Controls.Add(LB_NUM_RWC_FILES);
            panel11.Location = new System.Drawing.Point(53, 2);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(403, 30);
            panel11.TabIndex = 51;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            label17.ForeColor = System.Drawing.Color.White;
            label17.Location = new System.Drawing.Point(3, 3);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(97, 23);
            label17.TabIndex = 0;
            label17.Text = "RWC2010x";
            // 
            // LB_NUM_RWC_FILES
            // 
            LB_NUM_RWC_FILES.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            LB_NUM_RWC_FILES.BackColor = System.Drawing.Color.CornflowerBlue;
            LB_NUM_RWC_FILES.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LB_NUM_RWC_FILES.ForeColor = System.Drawing.Color.White;
            LB_NUM_RWC_FILES.Location = new System.Drawing.Point(267, 6);
            LB_NUM_RWC_FILES.Name = "LB_NUM_RWC_FILES";
            LB_NUM_RWC_FILES.ReadOnly = true;
            LB_NUM_RWC_FILES.Size = new System.Drawing.Size(127, 17);
            LB_NUM_RWC_FILES.TabIndex = 67;
            LB_NUM_RWC_FILES.Text = "NO file";
            LB_NUM_RWC_FILES.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LST_RWC_FLIST
            // 
            LST_RWC_FLIST.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            LST_RWC_FLIST.BackColor = System.Drawing.Color.DarkGray;
            LST_RWC_FLIST.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            LST_RWC_FLIST.Font = new System.Drawing.Font("Consolas", 8F);
            LST_RWC_FLIST.ForeColor = System.Drawing.Color.White;
            LST_RWC_FLIST.FormattingEnabled = true;
            LST_RWC_FLIST.Location = new System.Drawing.Point(53, 31);
            LST_RWC_FLIST.Name = "LST_RWC_FLIST";
            LST_RWC_FLIST.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            LST_RWC_FLIST.Size = new System.Drawing.Size(403, 394);
            LST_RWC_FLIST.TabIndex = 50;
            LST_RWC_FLIST.DrawItem += LBox_DrawItem;
            LST_RWC_FLIST.SelectedIndexChanged += LST_RWC_FLIST_SelectedIndexChanged;
            LST_RWC_FLIST.KeyDown += LST_RWC_FLIST_KeyDown;
            // 
            // LB_RWC_FLIST_DESC
            // 
            LB_RWC_FLIST_DESC.AutoSize = true;
            LB_RWC_FLIST_DESC.Dock = System.Windows.Forms.DockStyle.Fill;
            LB_RWC_FLIST_DESC.Font = new System.Drawing.Font("Calibri", 9F);
            LB_RWC_FLIST_DESC.ForeColor = System.Drawing.Color.White;
            LB_RWC_FLIST_DESC.Location = new System.Drawing.Point(0, 0);
            LB_RWC_FLIST_DESC.Name = "LB_RWC_FLIST_DESC";
            // With Dock Fill the docked size wins over AutoSize, so the (0, 14) size recorded here
            // only reflects its empty starting text.
            LB_RWC_FLIST_DESC.Size = new System.Drawing.Size(0, 14);
            LB_RWC_FLIST_DESC.TabIndex = 74;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            // Size is in points, and the last argument is the GDI character set.
            label10.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.White;
            label10.Location = new System.Drawing.Point(0, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(193, 13);
            label10.TabIndex = 60;
            label10.Text = "Double click the list box for updating list";
            label10.Visible = false;
            // 
            // PN_FACTORY_FILE
            // 
            PN_FACTORY_FILE.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            PN_FACTORY_FILE.Controls.Add(label9);
            PN_FACTORY_FILE.Controls.Add(BT_IDN);
            PN_FACTORY_FILE.Controls.Add(CK_RT_PLAY);
            PN_FACTORY_FILE.Controls.Add(RTB_FILE_INFO);
            PN_FACTORY_FILE.Controls.Add(label_serial);
            PN_FACTORY_FILE.Controls.Add(CK_SHOW_FACTORY_CONTENTS);
            PN_FACTORY_FILE.Controls.Add(CB_CONTINUE_MODE);
            // Children that set no ForeColor, such as label9, inherit this white.
            PN_FACTORY_FILE.ForeColor = System.Drawing.Color.White;
            // The panel is only 42 pixels wide, so only that strip of its children shows.
            // CK_SHOW_FACTORY_CONTENTS, 195 wide at x 4, is cut at the panel edge, and children at
            // negative x, such as CK_RT_PLAY at -165 and CB_CONTINUE_MODE at -149, lie wholly
            // outside it.
            PN_FACTORY_FILE.Location = new System.Drawing.Point(1279, 37);
            PN_FACTORY_FILE.Name = "PN_FACTORY_FILE";
            PN_FACTORY_FILE.Size = new System.Drawing.Size(42, 556);
            PN_FACTORY_FILE.TabIndex = 70;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            label9.Location = new System.Drawing.Point(34, 38);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(98, 19);
            label9.TabIndex = 63;
            label9.Text = "Start Postion";
            // 
            // BT_IDN
            // 
            BT_IDN.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BT_IDN.ForeColor = System.Drawing.Color.Black;
            // ResourceManager.GetObject returns null for an unknown key, and the cast then leaves
            // the button without an image rather than failing.
            BT_IDN.Image = (System.Drawing.Image)resources.GetObject("BT_IDN.Image");
            BT_IDN.Location = new System.Drawing.Point(38, 59);
            BT_IDN.Name = "BT_IDN";
            BT_IDN.Size = new System.Drawing.Size(45, 21);
            BT_IDN.TabIndex = 59;
            BT_IDN.Text = "RWC?";
            BT_IDN.UseVisualStyleBackColor = true;
            BT_IDN.Visible = false;
            // 
            // CK_RT_PLAY
            // 
            CK_RT_PLAY.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CK_RT_PLAY.AutoSize = true;
            CK_RT_PLAY.Font = new System.Drawing.Font("Calibri", 9F);
            CK_RT_PLAY.ForeColor = System.Drawing.Color.White;
            CK_RT_PLAY.Location = new System.Drawing.Point(-165, 80);
            CK_RT_PLAY.Name = "CK_RT_PLAY";
            CK_RT_PLAY.Size = new System.Drawing.Size(105, 18);
            CK_RT_PLAY.TabIndex = 73;
            CK_RT_PLAY.Text = "REAL TIME PALY";
            CK_RT_PLAY.UseVisualStyleBackColor = true;
            CK_RT_PLAY.CheckedChanged += CK_RT_PLAY_CheckedChanged;
            // 
            // RTB_FILE_INFO
            // 
            RTB_FILE_INFO.BackColor = System.Drawing.Color.Snow;
            RTB_FILE_INFO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            RTB_FILE_INFO.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            RTB_FILE_INFO.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            RTB_FILE_INFO.Location = new System.Drawing.Point(20, 141);
            RTB_FILE_INFO.MaxLength = 10000;
            RTB_FILE_INFO.Name = "RTB_FILE_INFO";
            RTB_FILE_INFO.ReadOnly = true;
            RTB_FILE_INFO.Size = new System.Drawing.Size(179, 88);
            RTB_FILE_INFO.TabIndex = 64;
            RTB_FILE_INFO.Text = "";
            RTB_FILE_INFO.Visible = false;
            RTB_FILE_INFO.WordWrap = false;
            // 
            // label_serial
            // 
            label_serial.AutoSize = true;
            label_serial.BackColor = System.Drawing.Color.RoyalBlue;
            label_serial.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_serial.ForeColor = System.Drawing.Color.White;
            label_serial.Location = new System.Drawing.Point(85, 64);
            label_serial.Name = "label_serial";
            label_serial.Size = new System.Drawing.Size(17, 13);
            label_serial.TabIndex = 53;
            label_serial.Text = "ID";
            label_serial.Visible = false;
            // 
            // CK_SHOW_FACTORY_CONTENTS
            // 
            CK_SHOW_FACTORY_CONTENTS.AutoSize = true;
            CK_SHOW_FACTORY_CONTENTS.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            CK_SHOW_FACTORY_CONTENTS.ForeColor = System.Drawing.Color.White;
            CK_SHOW_FACTORY_CONTENTS.Location = new System.Drawing.Point(4, 13);
            CK_SHOW_FACTORY_CONTENTS.Name = "CK_SHOW_FACTORY_CONTENTS";
            CK_SHOW_FACTORY_CONTENTS.Size = new System.Drawing.Size(195, 22);
            CK_SHOW_FACTORY_CONTENTS.TabIndex = 46;
            CK_SHOW_FACTORY_CONTENTS.Text = "FACTORY FILES MANAGING";
            CK_SHOW_FACTORY_CONTENTS.UseVisualStyleBackColor = true;
            CK_SHOW_FACTORY_CONTENTS.CheckedChanged += CK_SHOW_FACTORY_CONTENTS_CheckedChanged;
            // 
            // CB_CONTINUE_MODE
            // 
            CB_CONTINUE_MODE.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CB_CONTINUE_MODE.AutoSize = true;
            // Starts checked although hidden. Visible does not affect Checked, so code reading
            // this box sees true from the start.
            CB_CONTINUE_MODE.Checked = true;
            CB_CONTINUE_MODE.CheckState = System.Windows.Forms.CheckState.Checked;
            CB_CONTINUE_MODE.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            CB_CONTINUE_MODE.ForeColor = System.Drawing.Color.White;
            CB_CONTINUE_MODE.Location = new System.Drawing.Point(-149, 254);
            CB_CONTINUE_MODE.Name = "CB_CONTINUE_MODE";
            CB_CONTINUE_MODE.Size = new System.Drawing.Size(123, 19);
            CB_CONTINUE_MODE.TabIndex = 67;
            CB_CONTINUE_MODE.Text = "xfer_continuously";
            CB_CONTINUE_MODE.UseVisualStyleBackColor = true;
            CB_CONTINUE_MODE.Visible = false;
            // 
            // TABP_DATA
            // 
            TABP_DATA.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            TABP_DATA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TABP_DATA.Controls.Add(panel14);
            TABP_DATA.Controls.Add(splitContainer7);
            TABP_DATA.Controls.Add(TAB_CTRL_TXT_EDIT);
            TABP_DATA.Location = new System.Drawing.Point(4, 22);
            TABP_DATA.Name = "TABP_DATA";
            TABP_DATA.Size = new System.Drawing.Size(1336, 659);
            TABP_DATA.TabIndex = 2;
            TABP_DATA.Text = "DATA EDITOR";
            // 
            // panel14
            // 
            panel14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel14.BackColor = System.Drawing.Color.CornflowerBlue;
            panel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel14.Controls.Add(label54);
            panel14.Location = new System.Drawing.Point(4, 1);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(523, 30);
            panel14.TabIndex = 99;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            label54.ForeColor = System.Drawing.Color.White;
            label54.Location = new System.Drawing.Point(201, 4);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(109, 23);
            label54.TabIndex = 7;
            label54.Text = "TEXT EDITOR";
            // 
            // splitContainer7
            // 
            splitContainer7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // Starts at x 529, two pixels right of panel14, which ends at 4 + 523 = 527.
            splitContainer7.Location = new System.Drawing.Point(529, -1);
            splitContainer7.Name = "splitContainer7";
            // 
            // splitContainer7.Panel1
            // 
            splitContainer7.Panel1.Controls.Add(panel8);
            // 
            // splitContainer7.Panel2
            // 
            splitContainer7.Panel2.Controls.Add(PN_SCR_CAPT);
            splitContainer7.Size = new System.Drawing.Size(802, 637);
            // Panel1 is 396 wide, the same width panel8 records since panel8 fills it. Panel2 gets
            // 802 − 396 − 4 = 402.
            splitContainer7.SplitterDistance = 396;
            splitContainer7.TabIndex = 103;
            // 
            // panel8
            // 
            panel8.Controls.Add(panel12);
            panel8.Controls.Add(CK_RMON);
            panel8.Controls.Add(PB_SCREEN);
            panel8.Controls.Add(CK_NEW_WIN);
            panel8.Controls.Add(panel6);
            panel8.Controls.Add(BT_CAPTURE);
            panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            panel8.Location = new System.Drawing.Point(0, 0);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(396, 637);
            panel8.TabIndex = 102;
            // 
            // panel12
            // 
            panel12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel12.BackColor = System.Drawing.Color.CornflowerBlue;
            panel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel12.Controls.Add(textBox2);
            panel12.Location = new System.Drawing.Point(4, 2);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(394, 30);
            panel12.TabIndex = 99;
            // 
            // textBox2
            // 
            textBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textBox2.BackColor = System.Drawing.Color.CornflowerBlue;
            textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox2.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            textBox2.ForeColor = System.Drawing.Color.White;
            textBox2.Location = new System.Drawing.Point(3, 3);
            textBox2.Name = "textBox2";
            textBox2.ReadOnly = true;
            textBox2.Size = new System.Drawing.Size(387, 23);
            textBox2.TabIndex = 8;
            textBox2.Text = "MONITOR";
            textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CK_RMON
            // 
            CK_RMON.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            CK_RMON.AutoSize = true;
            CK_RMON.Font = new System.Drawing.Font("Calibri", 10F);
            CK_RMON.ForeColor = System.Drawing.Color.White;
            CK_RMON.Location = new System.Drawing.Point(4, 291);
            CK_RMON.Name = "CK_RMON";
            CK_RMON.Size = new System.Drawing.Size(89, 21);
            CK_RMON.TabIndex = 98;
            CK_RMON.Text = "Continuous";
            CK_RMON.UseVisualStyleBackColor = true;
            // 
            // PB_SCREEN
            // 
            PB_SCREEN.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PB_SCREEN.BackColor = System.Drawing.Color.White;
            PB_SCREEN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            PB_SCREEN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // StretchImage scales the resource image to the 394 × 232 box regardless of its aspect
            // ratio. BackgroundImageLayout only applies if a BackgroundImage is assigned.
            PB_SCREEN.Image = (System.Drawing.Image)resources.GetObject("PB_SCREEN.Image");
            PB_SCREEN.Location = new System.Drawing.Point(3, 33);
            PB_SCREEN.Name = "PB_SCREEN";
            PB_SCREEN.Size = new System.Drawing.Size(394, 232);
            PB_SCREEN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            PB_SCREEN.TabIndex = 93;
            PB_SCREEN.TabStop = false;
            // 
            // CK_NEW_WIN
            // 
            CK_NEW_WIN.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            CK_NEW_WIN.AutoSize = true;
            CK_NEW_WIN.Font = new System.Drawing.Font("Calibri", 9F);
            CK_NEW_WIN.ForeColor = System.Drawing.Color.White;
            CK_NEW_WIN.Location = new System.Drawing.Point(221, 293);
            CK_NEW_WIN.Name = "CK_NEW_WIN";
            CK_NEW_WIN.Size = new System.Drawing.Size(128, 18);
            CK_NEW_WIN.TabIndex = 94;
            CK_NEW_WIN.Text = "Undocked Window";
            CK_NEW_WIN.UseVisualStyleBackColor = true;
            CK_NEW_WIN.Visible = false;
            // 
            // panel6
            // 
            panel6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel6.BackColor = System.Drawing.Color.DimGray;
            panel6.Controls.Add(BT_ENTER);
            panel6.Controls.Add(BT_FREQ);
            panel6.Controls.Add(BT_RIGHT);
            panel6.Controls.Add(BT_POW);
            panel6.Controls.Add(BT_LEFT);
            panel6.Controls.Add(BT_RECALL);
            panel6.Controls.Add(BT_DOWN);
            panel6.Controls.Add(BT_SAVE);
            panel6.Controls.Add(BT_UP);
            panel6.Controls.Add(BT_M5);
            panel6.Location = new System.Drawing.Point(2, 425);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(394, 209);
            panel6.TabIndex = 97;
            // The key panel starts hidden, and no Click handlers are attached to its buttons here.
            panel6.Visible = false;
            // 
            // BT_ENTER
            // 
            BT_ENTER.BackColor = System.Drawing.Color.Cornsilk;
            BT_ENTER.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_ENTER.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            BT_ENTER.ForeColor = System.Drawing.Color.CornflowerBlue;
            BT_ENTER.Location = new System.Drawing.Point(253, 40);
            BT_ENTER.Name = "BT_ENTER";
            BT_ENTER.Size = new System.Drawing.Size(100, 30);
            BT_ENTER.TabIndex = 6;
            BT_ENTER.Text = "ENTER";
            BT_ENTER.UseVisualStyleBackColor = false;
            // 
            // BT_FREQ
            // 
            BT_FREQ.BackColor = System.Drawing.Color.White;
            BT_FREQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_FREQ.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            BT_FREQ.ForeColor = System.Drawing.Color.CornflowerBlue;
            BT_FREQ.Location = new System.Drawing.Point(45, 6);
            BT_FREQ.Name = "BT_FREQ";
            BT_FREQ.Size = new System.Drawing.Size(100, 30);
            BT_FREQ.TabIndex = 1;
            BT_FREQ.Text = "FREQ";
            BT_FREQ.UseVisualStyleBackColor = false;
            // 
            // BT_RIGHT
            // 
            BT_RIGHT.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            BT_RIGHT.BackColor = System.Drawing.Color.Ivory;
            BT_RIGHT.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BT_RIGHT.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            BT_RIGHT.ForeColor = System.Drawing.Color.CornflowerBlue;
            BT_RIGHT.Location = new System.Drawing.Point(218, 118);
            BT_RIGHT.Name = "BT_RIGHT";
            BT_RIGHT.Size = new System.Drawing.Size(40, 30);
            BT_RIGHT.TabIndex = 5;
            BT_RIGHT.Text = "▶";
            BT_RIGHT.UseVisualStyleBackColor = false;
            // 
            // BT_POW
            // 
            BT_POW.BackColor = System.Drawing.Color.White;
            BT_POW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_POW.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            BT_POW.ForeColor = System.Drawing.Color.CornflowerBlue;
            BT_POW.Location = new System.Drawing.Point(149, 6);
            BT_POW.Name = "BT_POW";
            BT_POW.Size = new System.Drawing.Size(100, 30);
            BT_POW.TabIndex = 1;
            BT_POW.Text = "POWER";
            BT_POW.UseVisualStyleBackColor = false;
            // 
            // BT_LEFT
            // 
            BT_LEFT.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            BT_LEFT.BackColor = System.Drawing.Color.Ivory;
            BT_LEFT.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BT_LEFT.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            BT_LEFT.ForeColor = System.Drawing.Color.CornflowerBlue;
            BT_LEFT.Location = new System.Drawing.Point(134, 118);
            BT_LEFT.Name = "BT_LEFT";
            BT_LEFT.Size = new System.Drawing.Size(40, 30);
            BT_LEFT.TabIndex = 4;
            BT_LEFT.Text = "◀";
            BT_LEFT.UseVisualStyleBackColor = false;
            // 
            // BT_RECALL
            // 
            BT_RECALL.BackColor = System.Drawing.Color.Azure;
            BT_RECALL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_RECALL.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            BT_RECALL.ForeColor = System.Drawing.Color.CornflowerBlue;
            BT_RECALL.Location = new System.Drawing.Point(149, 40);
            BT_RECALL.Name = "BT_RECALL";
            BT_RECALL.Size = new System.Drawing.Size(100, 30);
            BT_RECALL.TabIndex = 1;
            BT_RECALL.Text = "RECALL";
            BT_RECALL.UseVisualStyleBackColor = false;
            // 
            // BT_DOWN
            // 
            BT_DOWN.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            BT_DOWN.BackColor = System.Drawing.Color.Ivory;
            BT_DOWN.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BT_DOWN.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            BT_DOWN.ForeColor = System.Drawing.Color.CornflowerBlue;
            BT_DOWN.Location = new System.Drawing.Point(177, 149);
            BT_DOWN.Name = "BT_DOWN";
            BT_DOWN.Size = new System.Drawing.Size(40, 30);
            BT_DOWN.TabIndex = 3;
            BT_DOWN.Text = "▼";
            BT_DOWN.UseVisualStyleBackColor = false;
            // 
            // BT_SAVE
            // 
            BT_SAVE.BackColor = System.Drawing.Color.Azure;
            BT_SAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_SAVE.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            BT_SAVE.ForeColor = System.Drawing.Color.CornflowerBlue;
            BT_SAVE.Location = new System.Drawing.Point(45, 40);
            BT_SAVE.Name = "BT_SAVE";
            BT_SAVE.Size = new System.Drawing.Size(100, 30);
            BT_SAVE.TabIndex = 1;
            BT_SAVE.Text = "SAVE";
            BT_SAVE.UseVisualStyleBackColor = false;
            // 
            // BT_UP
            // 
            BT_UP.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            BT_UP.BackColor = System.Drawing.Color.Ivory;
            BT_UP.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BT_UP.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            BT_UP.ForeColor = System.Drawing.Color.CornflowerBlue;
            // Worked layout: BT_UP and BT_DOWN share the column x 177..217. BT_LEFT ends at 134 +
            // 40 = 174 and BT_RIGHT starts at 218, so the four arrows form a cross around an empty
            // cell at y 118..148.
            BT_UP.Location = new System.Drawing.Point(177, 86);
            BT_UP.Name = "BT_UP";
            BT_UP.Size = new System.Drawing.Size(40, 30);
            BT_UP.TabIndex = 2;
            BT_UP.Text = "▲";
            BT_UP.UseVisualStyleBackColor = false;
            // 
            // BT_M5
            // 
            BT_M5.BackColor = System.Drawing.Color.Honeydew;
            BT_M5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BT_M5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            BT_M5.ForeColor = System.Drawing.Color.CornflowerBlue;
            BT_M5.Location = new System.Drawing.Point(253, 6);
            BT_M5.Name = "BT_M5";
        }
    }
}
