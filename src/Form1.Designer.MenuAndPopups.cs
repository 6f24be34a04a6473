namespace LORDENIA {
    partial class Form1 {
        private void InitializeMenuAndPopups()
        {
            // The manager reads the resources compiled from Form1's resx, keyed by type, even
            // though this method sits in a separate partial file. Every GetObject key below must
            // exist in that resx. GetObject returns null for a missing key, and the cast then
            // leaves the control with no image instead of failing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));

            // 
            // label49
            // 
            this.label49.Text = "kHz";

            // 
            // LB_MRR_UNWANT_1_POW
            // 
            this.LB_MRR_UNWANT_1_POW.AutoSize = true;
            // Values are bold and captions regular at the same 9.75 pt, so each row reads as
            // caption and value without a separator.
            this.LB_MRR_UNWANT_1_POW.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_MRR_UNWANT_1_POW.ForeColor = System.Drawing.Color.Blue;
            // The value rows sit 18 px apart (y 92, 110, 128). Captions are at x 9 in regular
            // weight and values at x 59 in bold, so a new row goes at y 146.
            this.LB_MRR_UNWANT_1_POW.Location = new System.Drawing.Point(59, 110);
            this.LB_MRR_UNWANT_1_POW.Name = "LB_MRR_UNWANT_1_POW";
            this.LB_MRR_UNWANT_1_POW.Size = new System.Drawing.Size(31, 15);
            this.LB_MRR_UNWANT_1_POW.TabIndex = 0;
            // This is design-time text, shown until code assigns a measured value.
            this.LB_MRR_UNWANT_1_POW.Text = "33.0";

            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label48.ForeColor = System.Drawing.Color.Blue;
            this.label48.Location = new System.Drawing.Point(9, 128);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(26, 15);
            this.label48.TabIndex = 0;
            this.label48.Text = "BW";

            // 
            // LB_MRR_UNWANT_1_FREQ
            // 
            this.LB_MRR_UNWANT_1_FREQ.AutoSize = true;
            this.LB_MRR_UNWANT_1_FREQ.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_MRR_UNWANT_1_FREQ.ForeColor = System.Drawing.Color.Blue;
            this.LB_MRR_UNWANT_1_FREQ.Location = new System.Drawing.Point(59, 92);
            this.LB_MRR_UNWANT_1_FREQ.Name = "LB_MRR_UNWANT_1_FREQ";
            this.LB_MRR_UNWANT_1_FREQ.Size = new System.Drawing.Size(28, 15);
            this.LB_MRR_UNWANT_1_FREQ.TabIndex = 0;
            this.LB_MRR_UNWANT_1_FREQ.Text = "522";

            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label47.ForeColor = System.Drawing.Color.Blue;
            this.label47.Location = new System.Drawing.Point(9, 110);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 15);
            this.label47.TabIndex = 0;
            this.label47.Text = "Power";

            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label46.ForeColor = System.Drawing.Color.Blue;
            this.label46.Location = new System.Drawing.Point(9, 92);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(34, 15);
            this.label46.TabIndex = 0;
            this.label46.Text = "Freq.";

            // 
            // GR_TEST_BLOCK_DIAGRAM
            // 
            this.GR_TEST_BLOCK_DIAGRAM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.GR_TEST_BLOCK_DIAGRAM.Controls.Add(this.PB_DRM_MR_ENV);
            this.GR_TEST_BLOCK_DIAGRAM.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.GR_TEST_BLOCK_DIAGRAM.ForeColor = System.Drawing.Color.White;
            this.GR_TEST_BLOCK_DIAGRAM.Location = new System.Drawing.Point(550, 248);
            this.GR_TEST_BLOCK_DIAGRAM.Name = "GR_TEST_BLOCK_DIAGRAM";
            this.GR_TEST_BLOCK_DIAGRAM.Size = new System.Drawing.Size(498, 257);
            this.GR_TEST_BLOCK_DIAGRAM.TabIndex = 27;
            this.GR_TEST_BLOCK_DIAGRAM.TabStop = false;
            this.GR_TEST_BLOCK_DIAGRAM.Text = "Test Environment Block Diagram";

            // 
            // PB_DRM_MR_ENV
            // 
            this.PB_DRM_MR_ENV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PB_DRM_MR_ENV.BackColor = System.Drawing.Color.White;
            // The group is anchored Top|Bottom|Left but not Right, so it only grows in height. The
            // picture is anchored on all four sides, so its height tracks the group's, keeping the
            // 31 px difference between 226 and 257. The stretched diagram therefore changes aspect
            // ratio when the window height changes.
            this.PB_DRM_MR_ENV.BackgroundImage = global::mutil_rwc2010.Properties.Resources.sensitivity_blockdiagram;
            // The picture is drawn as BackgroundImage with Stretch layout, so it fills the box at
            // any size.
            this.PB_DRM_MR_ENV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PB_DRM_MR_ENV.Location = new System.Drawing.Point(6, 20);
            this.PB_DRM_MR_ENV.Name = "PB_DRM_MR_ENV";
            this.PB_DRM_MR_ENV.Size = new System.Drawing.Size(486, 226);
            this.PB_DRM_MR_ENV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_DRM_MR_ENV.TabIndex = 10;
            this.PB_DRM_MR_ENV.TabStop = false;

            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.DimGray;
            this.label18.ForeColor = System.Drawing.Color.White;
            // Anchored Bottom|Right, so the label keeps its distance from the form's lower-right
            // corner. It starts hidden.
            this.label18.Location = new System.Drawing.Point(1362, 666);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 17);
            this.label18.TabIndex = 47;
            this.label18.Text = "Download FW";
            this.label18.Visible = false;

            // 
            // PN_STREAMING_START_POS
            // 
            this.PN_STREAMING_START_POS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PN_STREAMING_START_POS.Controls.Add(this.LB_STRM_PERCENT_TEXT);
            this.PN_STREAMING_START_POS.Controls.Add(this.PRG_REQ_BAR);
            this.PN_STREAMING_START_POS.Controls.Add(this.BT_START_STREAM);
            this.PN_STREAMING_START_POS.Controls.Add(this.NUM_RTX_START_VALUE);
            this.PN_STREAMING_START_POS.Controls.Add(this.label11);
            this.PN_STREAMING_START_POS.Controls.Add(this.label8);
            this.PN_STREAMING_START_POS.Controls.Add(this.TRB_START_P);
            // Anchored Bottom|Left inside PN_DIAGNOSE. PN_DIAGNOSE's own size is fixed here, so
            // the anchor only matters if code resizes that panel.
            this.PN_STREAMING_START_POS.Location = new System.Drawing.Point(116, 68);
            this.PN_STREAMING_START_POS.Name = "PN_STREAMING_START_POS";
            this.PN_STREAMING_START_POS.Size = new System.Drawing.Size(146, 109);
            this.PN_STREAMING_START_POS.TabIndex = 69;
            // Starts hidden. Code must set Visible before the user can reach the start controls.
            this.PN_STREAMING_START_POS.Visible = false;

            // 
            // LB_STRM_PERCENT_TEXT
            // 
            this.LB_STRM_PERCENT_TEXT.AutoSize = true;
            this.LB_STRM_PERCENT_TEXT.Font = new System.Drawing.Font("Calibri", 8.5F);
            this.LB_STRM_PERCENT_TEXT.ForeColor = System.Drawing.Color.Black;
            this.LB_STRM_PERCENT_TEXT.Location = new System.Drawing.Point(110, 63);
            this.LB_STRM_PERCENT_TEXT.Name = "LB_STRM_PERCENT_TEXT";
            this.LB_STRM_PERCENT_TEXT.Size = new System.Drawing.Size(16, 14);
            this.LB_STRM_PERCENT_TEXT.TabIndex = 29;
            this.LB_STRM_PERCENT_TEXT.Text = "%";

            // 
            // PRG_REQ_BAR
            // 
            this.PRG_REQ_BAR.BackColor = System.Drawing.SystemColors.Window;
            this.PRG_REQ_BAR.Location = new System.Drawing.Point(5, 65);
            // In Marquee style the bar ignores Value, Minimum and Maximum and shows only activity.
            // MarqueeAnimationSpeed is the delay in milliseconds between animation steps, so a
            // lower number scrolls faster. Marquee animation draws only when visual styles are
            // enabled for the application.
            this.PRG_REQ_BAR.MarqueeAnimationSpeed = 30;
            this.PRG_REQ_BAR.Name = "PRG_REQ_BAR";
            this.PRG_REQ_BAR.Size = new System.Drawing.Size(105, 10);
            this.PRG_REQ_BAR.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.PRG_REQ_BAR.TabIndex = 38;

            // 
            // BT_START_STREAM
            // 
            this.BT_START_STREAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BT_START_STREAM.BackColor = System.Drawing.Color.White;
            // Popup style draws the button flat and raises its border only on hover, so the blue
            // text on white stays readable.
            this.BT_START_STREAM.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BT_START_STREAM.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.BT_START_STREAM.ForeColor = System.Drawing.Color.RoyalBlue;
            // The global:: prefix resolves the resources class from the root namespace, so it
            // cannot bind to a same-named type inside LORDENIA.
            this.BT_START_STREAM.Image = global::mutil_rwc2010.Properties.Resources.run_s3;
            // The image is aligned left and the text right, so the icon and "START" share the 109
            // px width without overlapping.
            this.BT_START_STREAM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BT_START_STREAM.Location = new System.Drawing.Point(3, 79);
            this.BT_START_STREAM.Name = "BT_START_STREAM";
            this.BT_START_STREAM.Size = new System.Drawing.Size(109, 27);
            this.BT_START_STREAM.TabIndex = 54;
            this.BT_START_STREAM.Text = "START";
            this.BT_START_STREAM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BT_START_STREAM.UseVisualStyleBackColor = false;
            // The Click handler is the only route into starting the stream from this panel.
            this.BT_START_STREAM.Click += new System.EventHandler(this.BT_START_STREAM_Click);

            // 
            // NUM_RTX_START_VALUE
            // 
            this.NUM_RTX_START_VALUE.BackColor = System.Drawing.Color.White;
            this.NUM_RTX_START_VALUE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // One decimal place matches the scale of the Maximum below, so the spinner steps in
            // tenths.
            this.NUM_RTX_START_VALUE.DecimalPlaces = 1;
            this.NUM_RTX_START_VALUE.Font = new System.Drawing.Font("Calibri", 8F);
            this.NUM_RTX_START_VALUE.ForeColor = System.Drawing.Color.Black;
            this.NUM_RTX_START_VALUE.Location = new System.Drawing.Point(59, 13);
            // The four ints are the System.Decimal bit layout: low, mid and high 32 bits of the
            // integer, then a flags word whose bits 16-23 hold the scale. 65536 is scale 1, so
            // Maximum is 999 / 10^1 = 99.9. This matches DecimalPlaces = 1. Minimum stays at its
            // default of 0.
            this.NUM_RTX_START_VALUE.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.NUM_RTX_START_VALUE.Name = "NUM_RTX_START_VALUE";
            this.NUM_RTX_START_VALUE.Size = new System.Drawing.Size(49, 21);
            this.NUM_RTX_START_VALUE.TabIndex = 68;
            this.NUM_RTX_START_VALUE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // NumericUpDown.ValueChanged is raised for changes made by code as well as by the
            // user. Any handler that sets NUM_RTX_START_VALUE.Value will call this handler again.
            this.NUM_RTX_START_VALUE.ValueChanged += new System.EventHandler(this.NUM_RTX_START_VALUE_ValueChanged);

            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Font = new System.Drawing.Font("Calibri", 9F);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(10, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 14);
            this.label11.TabIndex = 47;
            this.label11.Text = "Start @";

            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(110, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 17);
            this.label8.TabIndex = 62;
            this.label8.Text = "%";

            // 
            // TRB_START_P
            // 
            this.TRB_START_P.BackColor = System.Drawing.Color.Snow;
            // At y 35 with height 45 the trackbar covers y 35..80. That overlaps PRG_REQ_BAR (y
            // 65..75) and the top row of BT_START_STREAM (y 79). It is added to the panel last,
            // which puts it lowest in z-order, so the bar and the button paint over it where they
            // meet. The x of -5 pushes the track's left margin past the panel's edge.
            this.TRB_START_P.Location = new System.Drawing.Point(-5, 35);
            // The trackbar runs over integers 0..999 and the spinner over 0.0..99.9 in steps of
            // 0.1. Both ranges hold the same 1000 positions, so one trackbar step equals one
            // spinner increment. If either bound changes, the other must change with it. Writing a
            // Value outside these bounds to either control throws ArgumentOutOfRangeException.
            this.TRB_START_P.Maximum = 999;
            this.TRB_START_P.Name = "TRB_START_P";
            this.TRB_START_P.Size = new System.Drawing.Size(120, 45);
            this.TRB_START_P.TabIndex = 65;
            // Scroll is raised only when the user moves the thumb, not when code sets
            // TRB_START_P.Value. Syncing the trackbar from the spinner's handler therefore does
            // not call this handler again.
            this.TRB_START_P.Scroll += new System.EventHandler(this.TRB_START_P_Scroll);


            // 
            // CK_RT
            // 
            this.CK_RT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CK_RT.AutoSize = true;
            // Setting Checked and CheckState to matching values leaves the box checked at
            // start-up. Setting either property updates the other.
            this.CK_RT.Checked = true;
            this.CK_RT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CK_RT.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CK_RT.ForeColor = System.Drawing.Color.White;
            this.CK_RT.Location = new System.Drawing.Point(149, 235);
            this.CK_RT.Name = "CK_RT";
            this.CK_RT.Size = new System.Drawing.Size(135, 19);
            this.CK_RT.TabIndex = 55;
            this.CK_RT.Text = "real-time streaming";
            // With UseVisualStyleBackColor true the box is drawn with the theme face. Only
            // ForeColor changes the text colour against the dark strip.
            this.CK_RT.UseVisualStyleBackColor = true;

            // 
            // PN_MENU_BUTTON
            // 
            this.PN_MENU_BUTTON.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PN_MENU_BUTTON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            // CK_SHOW_DEBUG (x 600..694, y 17..38) lies over BT_DAB_MRR (x 586..711, y 12..42).
            // Both start hidden, and because the checkbox was added first it is drawn on top of
            // the button.
            this.PN_MENU_BUTTON.Controls.Add(this.CK_SHOW_DEBUG);
            this.PN_MENU_BUTTON.Controls.Add(this.TB_EQP_IP_1);
            this.PN_MENU_BUTTON.Controls.Add(this.BT_CONNECT_1);
            this.PN_MENU_BUTTON.Controls.Add(this.label386);
            this.PN_MENU_BUTTON.Controls.Add(this.BT_DAB_MRR);
            this.PN_MENU_BUTTON.Controls.Add(this.TB_FOLDER_PATH);
            this.PN_MENU_BUTTON.Controls.Add(this.BT_DRM_MIN_REQ);
            this.PN_MENU_BUTTON.Controls.Add(this.BT_FILE);
            this.PN_MENU_BUTTON.Controls.Add(this.BT_STREAMING);
            this.PN_MENU_BUTTON.Controls.Add(this.BT_DATA_EDIT);
            this.PN_MENU_BUTTON.Controls.Add(this.BT_SCRIPT);
            this.PN_MENU_BUTTON.Location = new System.Drawing.Point(0, 0);
            this.PN_MENU_BUTTON.Name = "PN_MENU_BUTTON";
            // The strip is anchored Top|Left|Right, so its 1871 px width follows the form's width
            // while its 43 px height stays fixed.
            this.PN_MENU_BUTTON.Size = new System.Drawing.Size(1871, 43);
            this.PN_MENU_BUTTON.TabIndex = 106;

            // 
            // CK_SHOW_DEBUG
            // 
            this.CK_SHOW_DEBUG.AutoSize = true;
            this.CK_SHOW_DEBUG.ForeColor = System.Drawing.Color.White;
            this.CK_SHOW_DEBUG.Location = new System.Drawing.Point(600, 17);
            this.CK_SHOW_DEBUG.Name = "CK_SHOW_DEBUG";
            this.CK_SHOW_DEBUG.Size = new System.Drawing.Size(94, 21);
            this.CK_SHOW_DEBUG.TabIndex = 65;
            this.CK_SHOW_DEBUG.Text = "show debug";
            this.CK_SHOW_DEBUG.UseVisualStyleBackColor = true;
            this.CK_SHOW_DEBUG.Visible = false;
            // CheckedChanged fires when code sets Checked as well as on user clicks, including
            // while the box is hidden.
            this.CK_SHOW_DEBUG.CheckedChanged += new System.EventHandler(this.CK_SHOW_DEBUG_CheckedChanged);

            // 
            // BT_DAB_MRR
            // 
            this.BT_DAB_MRR.BackColor = System.Drawing.Color.Transparent;
            // The key string is "<control name>.<property>". Renaming the control by hand without
            // renaming the resx entry makes this lookup return null.
            this.BT_DAB_MRR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_DAB_MRR.BackgroundImage")));
            this.BT_DAB_MRR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // BorderSize 0 and Transparent for checked, pressed and hover colours stop the flat
            // button painting any colour over its background image. The image and the text colour
            // are the only visible state.
            this.BT_DAB_MRR.FlatAppearance.BorderSize = 0;
            this.BT_DAB_MRR.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_DAB_MRR.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_DAB_MRR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_DAB_MRR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_DAB_MRR.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.BT_DAB_MRR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            // The top menu buttons follow a fixed step. The 140 px buttons sit 145 px apart (6,
            // 151, 296, 441: width plus a 5 px gap). The 125 px buttons continue at 586 and 716
            // (586 + 125 + 5). Resizing one button means shifting every button to its right.
            this.BT_DAB_MRR.Location = new System.Drawing.Point(586, 12);
            this.BT_DAB_MRR.Name = "BT_DAB_MRR";
            this.BT_DAB_MRR.Size = new System.Drawing.Size(125, 30);
            this.BT_DAB_MRR.TabIndex = 64;
            this.BT_DAB_MRR.Text = "DAB MRR";
            // UseVisualStyleBackColor must stay false, or the Transparent BackColor set above is
            // ignored and the themed face is drawn.
            this.BT_DAB_MRR.UseVisualStyleBackColor = false;
            this.BT_DAB_MRR.Visible = false;

            // 
            // TB_FOLDER_PATH
            // 
            this.TB_FOLDER_PATH.BackColor = System.Drawing.Color.NavajoWhite;
            this.TB_FOLDER_PATH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_FOLDER_PATH.Font = new System.Drawing.Font("Calibri", 10F);
            this.TB_FOLDER_PATH.Location = new System.Drawing.Point(853, 18);
            this.TB_FOLDER_PATH.Name = "TB_FOLDER_PATH";
            // ReadOnly blocks user edits only. Code can still assign Text.
            this.TB_FOLDER_PATH.ReadOnly = true;
            this.TB_FOLDER_PATH.Size = new System.Drawing.Size(276, 17);
            this.TB_FOLDER_PATH.TabIndex = 30;
            // Starts hidden along with the DAB and streamer buttons to its left.
            this.TB_FOLDER_PATH.Visible = false;

            // 
            // BT_DRM_MIN_REQ
            // 
            this.BT_DRM_MIN_REQ.BackColor = System.Drawing.Color.Transparent;
            this.BT_DRM_MIN_REQ.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_DRM_MIN_REQ.BackgroundImage")));
            this.BT_DRM_MIN_REQ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_DRM_MIN_REQ.FlatAppearance.BorderSize = 0;
            this.BT_DRM_MIN_REQ.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_DRM_MIN_REQ.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_DRM_MIN_REQ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_DRM_MIN_REQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_DRM_MIN_REQ.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.BT_DRM_MIN_REQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.BT_DRM_MIN_REQ.Location = new System.Drawing.Point(441, 12);
            this.BT_DRM_MIN_REQ.Name = "BT_DRM_MIN_REQ";
            this.BT_DRM_MIN_REQ.Size = new System.Drawing.Size(140, 30);
            this.BT_DRM_MIN_REQ.TabIndex = 64;
            this.BT_DRM_MIN_REQ.Text = "DRM MRR";
            this.BT_DRM_MIN_REQ.UseVisualStyleBackColor = false;
            this.BT_DRM_MIN_REQ.Click += new System.EventHandler(this.BT_DRM_MIN_REQ_Click);

            // 
            // BT_FILE
            // 
            this.BT_FILE.BackColor = System.Drawing.Color.Transparent;
            // BT_FILE starts with white text and an image from the project resources. Its siblings
            // start with gray (60,60,60) text and images from the form's resx. Code that restyles
            // the menu buttons has to handle both sets of sources.
            this.BT_FILE.BackgroundImage = global::mutil_rwc2010.Properties.Resources._3rd_BAR_menu_RDS_AUDIO_BG_on___dot2;
            this.BT_FILE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_FILE.FlatAppearance.BorderSize = 0;
            this.BT_FILE.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_FILE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_FILE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_FILE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_FILE.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.BT_FILE.ForeColor = System.Drawing.Color.White;
            this.BT_FILE.Location = new System.Drawing.Point(6, 12);
            this.BT_FILE.Name = "BT_FILE";
            this.BT_FILE.Size = new System.Drawing.Size(140, 30);
            this.BT_FILE.TabIndex = 64;
            this.BT_FILE.Text = "FILE MANAGER";
            this.BT_FILE.UseVisualStyleBackColor = false;
            this.BT_FILE.Click += new System.EventHandler(this.BT_FILE_Click);

            // 
            // BT_STREAMING
            // 
            this.BT_STREAMING.BackColor = System.Drawing.Color.Transparent;
            this.BT_STREAMING.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_STREAMING.BackgroundImage")));
            this.BT_STREAMING.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_STREAMING.FlatAppearance.BorderSize = 0;
            this.BT_STREAMING.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_STREAMING.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_STREAMING.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_STREAMING.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_STREAMING.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.BT_STREAMING.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.BT_STREAMING.Location = new System.Drawing.Point(716, 12);
            this.BT_STREAMING.Name = "BT_STREAMING";
            this.BT_STREAMING.Size = new System.Drawing.Size(125, 30);
            this.BT_STREAMING.TabIndex = 64;
            this.BT_STREAMING.Text = "STREAMER";
            this.BT_STREAMING.UseVisualStyleBackColor = false;
            // Starts hidden. It is the last slot in the 5 px-gap button row, ending at 716 + 125 =
            // 841.
            this.BT_STREAMING.Visible = false;

            // 
            // BT_DATA_EDIT
            // 
            this.BT_DATA_EDIT.BackColor = System.Drawing.Color.Transparent;
            this.BT_DATA_EDIT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_DATA_EDIT.BackgroundImage")));
            this.BT_DATA_EDIT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_DATA_EDIT.FlatAppearance.BorderSize = 0;
            this.BT_DATA_EDIT.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_DATA_EDIT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_DATA_EDIT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_DATA_EDIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_DATA_EDIT.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.BT_DATA_EDIT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.BT_DATA_EDIT.Location = new System.Drawing.Point(151, 12);
            this.BT_DATA_EDIT.Name = "BT_DATA_EDIT";
            this.BT_DATA_EDIT.Size = new System.Drawing.Size(140, 30);
            this.BT_DATA_EDIT.TabIndex = 64;
            this.BT_DATA_EDIT.Text = "UTILITY";
            this.BT_DATA_EDIT.UseVisualStyleBackColor = false;
            // Handlers are wired for FILE, UTILITY, SCRIPTER and DRM MRR. The hidden DAB MRR and
            // STREAMER buttons get no Click handler here.
            this.BT_DATA_EDIT.Click += new System.EventHandler(this.BT_DATA_EDIT_Click);

            // 
            // BT_SCRIPT
            // 
            this.BT_SCRIPT.BackColor = System.Drawing.Color.Transparent;
            this.BT_SCRIPT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_SCRIPT.BackgroundImage")));
            this.BT_SCRIPT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_SCRIPT.FlatAppearance.BorderSize = 0;
            this.BT_SCRIPT.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_SCRIPT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_SCRIPT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_SCRIPT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_SCRIPT.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.BT_SCRIPT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.BT_SCRIPT.Location = new System.Drawing.Point(296, 12);
            this.BT_SCRIPT.Name = "BT_SCRIPT";
            this.BT_SCRIPT.Size = new System.Drawing.Size(140, 30);
            this.BT_SCRIPT.TabIndex = 64;
            this.BT_SCRIPT.Text = "SCRIPTER";
            this.BT_SCRIPT.UseVisualStyleBackColor = false;
            this.BT_SCRIPT.Click += new System.EventHandler(this.BT_SCRIPT_Click);

            // 
            // PN_DN_FACT_FILES_WIN
            // 
            this.PN_DN_FACT_FILES_WIN.BackColor = System.Drawing.Color.White;
            this.PN_DN_FACT_FILES_WIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PN_DN_FACT_FILES_WIN.Controls.Add(this.pictureBox1);
            this.PN_DN_FACT_FILES_WIN.Controls.Add(this.pictureBox2);
            this.PN_DN_FACT_FILES_WIN.Controls.Add(this.LB_ELAPSED_TIME_DL_FR_SVR);
            this.PN_DN_FACT_FILES_WIN.Controls.Add(this.LB_CUR_FACT_FILE);
            this.PN_DN_FACT_FILES_WIN.Controls.Add(this.PROG_FACTORY_FILE_TOTAL);
            this.PN_DN_FACT_FILES_WIN.Controls.Add(this.PROG_FACTORY_FILE);
            this.PN_DN_FACT_FILES_WIN.Controls.Add(this.LB_FACTORY_FILES_NUM);
            this.PN_DN_FACT_FILES_WIN.Controls.Add(this.label36);
            this.PN_DN_FACT_FILES_WIN.Controls.Add(this.label34);
            this.PN_DN_FACT_FILES_WIN.Controls.Add(this.LB_FACTORY_FILES_PER);
            this.PN_DN_FACT_FILES_WIN.Controls.Add(this.panel38);
            // No Anchor is set, so the default Top|Left applies and the panel keeps this position
            // when the form is resized. The same holds for the other 358 px popup panels below.
            this.PN_DN_FACT_FILES_WIN.Location = new System.Drawing.Point(1354, 258);
            this.PN_DN_FACT_FILES_WIN.Name = "PN_DN_FACT_FILES_WIN";
            this.PN_DN_FACT_FILES_WIN.Size = new System.Drawing.Size(358, 186);
            this.PN_DN_FACT_FILES_WIN.TabIndex = 93;

            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(268, 87);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(69, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 49;
            this.pictureBox1.TabStop = false;

            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::mutil_rwc2010.Properties.Resources.cloud1;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(15, 93);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(60, 38);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 32;
            this.pictureBox2.TabStop = false;

            // 
            // LB_ELAPSED_TIME_DL_FR_SVR
            // 
            this.LB_ELAPSED_TIME_DL_FR_SVR.AutoSize = true;
            this.LB_ELAPSED_TIME_DL_FR_SVR.Font = new System.Drawing.Font("Calibri", 8F);
            this.LB_ELAPSED_TIME_DL_FR_SVR.ForeColor = System.Drawing.Color.DimGray;
            // This label (x 126..224, y 155..168) sits below the progress rows, centred under the
            // two bars (x 133..223).
            this.LB_ELAPSED_TIME_DL_FR_SVR.Location = new System.Drawing.Point(126, 155);
            this.LB_ELAPSED_TIME_DL_FR_SVR.Name = "LB_ELAPSED_TIME_DL_FR_SVR";
            this.LB_ELAPSED_TIME_DL_FR_SVR.Size = new System.Drawing.Size(98, 13);
            this.LB_ELAPSED_TIME_DL_FR_SVR.TabIndex = 48;
            this.LB_ELAPSED_TIME_DL_FR_SVR.Text = "Elapsed time : 0 Sec";

            // 
            // LB_CUR_FACT_FILE
            // 
            this.LB_CUR_FACT_FILE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LB_CUR_FACT_FILE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.LB_CUR_FACT_FILE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // While disabled, the box takes no focus, selection or typing, but code can still set
            // its Text. Windows draws disabled text in the gray disabled colour.
            this.LB_CUR_FACT_FILE.Enabled = false;
            this.LB_CUR_FACT_FILE.Location = new System.Drawing.Point(0, 54);
            this.LB_CUR_FACT_FILE.Name = "LB_CUR_FACT_FILE";
            this.LB_CUR_FACT_FILE.Size = new System.Drawing.Size(357, 17);
            this.LB_CUR_FACT_FILE.TabIndex = 47;
            this.LB_CUR_FACT_FILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // 
            // PROG_FACTORY_FILE_TOTAL
            // 
            this.PROG_FACTORY_FILE_TOTAL.Location = new System.Drawing.Point(133, 116);
            this.PROG_FACTORY_FILE_TOTAL.Name = "PROG_FACTORY_FILE_TOTAL";
            this.PROG_FACTORY_FILE_TOTAL.Size = new System.Drawing.Size(90, 12);
            this.PROG_FACTORY_FILE_TOTAL.TabIndex = 45;

            // 
            // PROG_FACTORY_FILE
            // 
            this.PROG_FACTORY_FILE.Location = new System.Drawing.Point(133, 99);
            this.PROG_FACTORY_FILE.Name = "PROG_FACTORY_FILE";
            this.PROG_FACTORY_FILE.Size = new System.Drawing.Size(90, 12);
            this.PROG_FACTORY_FILE.TabIndex = 39;

            // 
            // LB_FACTORY_FILES_NUM
            // 
            this.LB_FACTORY_FILES_NUM.AutoSize = true;
            this.LB_FACTORY_FILES_NUM.BackColor = System.Drawing.Color.Transparent;
            this.LB_FACTORY_FILES_NUM.Font = new System.Drawing.Font("Calibri", 8F);
            // The panel's rows share a y coordinate. The "Progress" caption (y 99),
            // PROG_FACTORY_FILE (y 99) and LB_FACTORY_FILES_PER (y 100) form one row. "File
            // Index", PROG_FACTORY_FILE_TOTAL and this label (all y 116) form the next. Moving one
            // control of a row means moving the others with it.
            this.LB_FACTORY_FILES_NUM.Location = new System.Drawing.Point(227, 116);
            this.LB_FACTORY_FILES_NUM.Name = "LB_FACTORY_FILES_NUM";
            this.LB_FACTORY_FILES_NUM.Size = new System.Drawing.Size(13, 13);
            this.LB_FACTORY_FILES_NUM.TabIndex = 44;
            this.LB_FACTORY_FILES_NUM.Text = "..";

            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Calibri", 8F);
            this.label36.Location = new System.Drawing.Point(77, 116);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(52, 13);
            this.label36.TabIndex = 44;
            this.label36.Text = "File Index";

            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Calibri", 8F);
            this.label34.Location = new System.Drawing.Point(77, 99);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(48, 13);
            this.label34.TabIndex = 44;
            this.label34.Text = "Progress";

            // 
            // LB_FACTORY_FILES_PER
            // 
            this.LB_FACTORY_FILES_PER.AutoSize = true;
            this.LB_FACTORY_FILES_PER.BackColor = System.Drawing.Color.Transparent;
            this.LB_FACTORY_FILES_PER.Font = new System.Drawing.Font("Calibri", 8F);
            this.LB_FACTORY_FILES_PER.Location = new System.Drawing.Point(226, 100);
            this.LB_FACTORY_FILES_PER.Name = "LB_FACTORY_FILES_PER";
            this.LB_FACTORY_FILES_PER.Size = new System.Drawing.Size(13, 13);
            this.LB_FACTORY_FILES_PER.TabIndex = 44;
            this.LB_FACTORY_FILES_PER.Text = "..";

            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel38.Controls.Add(this.BT_STOP_FACT_FILE_DN);
            this.panel38.Controls.Add(this.label35);
            // Each popup's title strip starts at x -1 and is 358 px wide. A FixedSingle border
            // leaves a 356 px client area, so the strip covers every client column and is clipped
            // on both sides, with no white gap at either edge. The same geometry is used for
            // panel40, panel35, panel16 and PN_DL_OPTION.
            this.panel38.Location = new System.Drawing.Point(-1, 10);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(358, 31);
            this.panel38.TabIndex = 0;

            // 
            // BT_STOP_FACT_FILE_DN
            // 
            this.BT_STOP_FACT_FILE_DN.BackColor = System.Drawing.Color.White;
            this.BT_STOP_FACT_FILE_DN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_STOP_FACT_FILE_DN.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_STOP_FACT_FILE_DN.Location = new System.Drawing.Point(303, 4);
            this.BT_STOP_FACT_FILE_DN.Name = "BT_STOP_FACT_FILE_DN";
            this.BT_STOP_FACT_FILE_DN.Size = new System.Drawing.Size(45, 23);
            this.BT_STOP_FACT_FILE_DN.TabIndex = 47;
            this.BT_STOP_FACT_FILE_DN.Text = "STOP";
            this.BT_STOP_FACT_FILE_DN.UseVisualStyleBackColor = false;
            this.BT_STOP_FACT_FILE_DN.Click += new System.EventHandler(this.BT_STOP_FACT_FILE_DN_Click);

            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(19, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(270, 19);
            this.label35.TabIndex = 0;
            this.label35.Text = "DOWNLOADING FILES FROM SERVER";

            // 
            // PN_DIAGNOSE
            // 
            this.PN_DIAGNOSE.BackColor = System.Drawing.Color.White;
            this.PN_DIAGNOSE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Controls added earlier sit higher in z-order. PN_CNTS_DOWN_STAT (x 75..264, y
            // 81..159) therefore covers the part of PN_STREAMING_START_POS (x 116..262, y 68..177)
            // that it overlaps. It also covers PB_CD's right 4 px (PB_CD runs x 10..79). Showing
            // the streaming panel in full needs the stat panel hidden or the streaming panel
            // brought to the front.
            this.PN_DIAGNOSE.Controls.Add(this.PN_CNTS_DOWN_STAT);
            this.PN_DIAGNOSE.Controls.Add(this.PB_CD);
            this.PN_DIAGNOSE.Controls.Add(this.PB_RWC);
            this.PN_DIAGNOSE.Controls.Add(this.LB_ESTIMATED_TIME);
            // Starts hidden. When shown, it is lower in z-order than PN_CNTS_DOWN_STAT, which was
            // added before it.
            this.PN_DIAGNOSE.Controls.Add(this.PN_STREAMING_START_POS);
            this.PN_DIAGNOSE.Controls.Add(this.LB_RT_TX_FNAME);
            this.PN_DIAGNOSE.Controls.Add(this.panel40);
            this.PN_DIAGNOSE.Controls.Add(this.LB_ELAPSED_TIME);
            this.PN_DIAGNOSE.Controls.Add(this.RTB_SCREEN);
            this.PN_DIAGNOSE.Location = new System.Drawing.Point(1463, 541);
            this.PN_DIAGNOSE.Name = "PN_DIAGNOSE";
            // Same 358 x 186 size as PN_DN_FACT_FILES_WIN and PN_WAIT_WINDOW, so these popups can
            // share one position on screen.
            this.PN_DIAGNOSE.Size = new System.Drawing.Size(358, 186);
            this.PN_DIAGNOSE.TabIndex = 94;

            // 
            // PN_CNTS_DOWN_STAT
            // 
            this.PN_CNTS_DOWN_STAT.Controls.Add(this.LB_DL_FILE_2_RWC_ELPS_T);
            this.PN_CNTS_DOWN_STAT.Controls.Add(this.PROG_CNTS_FILE_TOTAL);
            this.PN_CNTS_DOWN_STAT.Controls.Add(this.PROG_BAR);
            this.PN_CNTS_DOWN_STAT.Controls.Add(this.LB_CNTS_FILES_NUM);
            this.PN_CNTS_DOWN_STAT.Controls.Add(this.label73);
            this.PN_CNTS_DOWN_STAT.Controls.Add(this.label69);
            this.PN_CNTS_DOWN_STAT.Controls.Add(this.LB_CNTS_PERCENT_TEXT);
            this.PN_CNTS_DOWN_STAT.Location = new System.Drawing.Point(75, 81);
            this.PN_CNTS_DOWN_STAT.Name = "PN_CNTS_DOWN_STAT";
            // The stat panel ends at x 75 + 189 = 264, where PB_RWC begins.
            this.PN_CNTS_DOWN_STAT.Size = new System.Drawing.Size(189, 78);
            this.PN_CNTS_DOWN_STAT.TabIndex = 70;

            // 
            // LB_DL_FILE_2_RWC_ELPS_T
            // 
            this.LB_DL_FILE_2_RWC_ELPS_T.AutoSize = true;
            this.LB_DL_FILE_2_RWC_ELPS_T.Font = new System.Drawing.Font("Calibri", 8F);
            this.LB_DL_FILE_2_RWC_ELPS_T.ForeColor = System.Drawing.Color.DimGray;
            this.LB_DL_FILE_2_RWC_ELPS_T.Location = new System.Drawing.Point(45, 60);
            this.LB_DL_FILE_2_RWC_ELPS_T.Name = "LB_DL_FILE_2_RWC_ELPS_T";
            this.LB_DL_FILE_2_RWC_ELPS_T.Size = new System.Drawing.Size(98, 13);
            this.LB_DL_FILE_2_RWC_ELPS_T.TabIndex = 49;
            this.LB_DL_FILE_2_RWC_ELPS_T.Text = "Elapsed time : 0 Sec";

            // 
            // PROG_CNTS_FILE_TOTAL
            // 
            this.PROG_CNTS_FILE_TOTAL.Location = new System.Drawing.Point(55, 34);
            this.PROG_CNTS_FILE_TOTAL.Name = "PROG_CNTS_FILE_TOTAL";
            this.PROG_CNTS_FILE_TOTAL.Size = new System.Drawing.Size(90, 12);
            this.PROG_CNTS_FILE_TOTAL.TabIndex = 45;

            // 
            // PROG_BAR
            // 
            this.PROG_BAR.Location = new System.Drawing.Point(55, 19);
            this.PROG_BAR.Name = "PROG_BAR";
            this.PROG_BAR.Size = new System.Drawing.Size(90, 12);
            this.PROG_BAR.TabIndex = 35;

            // 
            // LB_CNTS_FILES_NUM
            // 
            this.LB_CNTS_FILES_NUM.AutoSize = true;
            this.LB_CNTS_FILES_NUM.BackColor = System.Drawing.Color.Transparent;
            this.LB_CNTS_FILES_NUM.Font = new System.Drawing.Font("Calibri", 8F);
            this.LB_CNTS_FILES_NUM.Location = new System.Drawing.Point(148, 34);
            this.LB_CNTS_FILES_NUM.Name = "LB_CNTS_FILES_NUM";
            // AutoSize with no text gives zero width. The label grows rightward from x 148 once
            // code sets Text, so text wider than 41 px is clipped at the 189 px edge of
            // PN_CNTS_DOWN_STAT.
            this.LB_CNTS_FILES_NUM.Size = new System.Drawing.Size(0, 13);
            this.LB_CNTS_FILES_NUM.TabIndex = 44;

            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.Font = new System.Drawing.Font("Calibri", 8F);
            this.label73.Location = new System.Drawing.Point(2, 19);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(48, 13);
            this.label73.TabIndex = 44;
            this.label73.Text = "Progress";

            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.BackColor = System.Drawing.Color.Transparent;
            this.label69.Font = new System.Drawing.Font("Calibri", 8F);
            this.label69.Location = new System.Drawing.Point(2, 34);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(52, 13);
            this.label69.TabIndex = 44;
            this.label69.Text = "File Index";

            // 
            // LB_CNTS_PERCENT_TEXT
            // 
            this.LB_CNTS_PERCENT_TEXT.AutoSize = true;
            this.LB_CNTS_PERCENT_TEXT.Font = new System.Drawing.Font("Calibri", 8.5F);
            this.LB_CNTS_PERCENT_TEXT.ForeColor = System.Drawing.Color.Black;
            this.LB_CNTS_PERCENT_TEXT.Location = new System.Drawing.Point(148, 18);
            this.LB_CNTS_PERCENT_TEXT.Name = "LB_CNTS_PERCENT_TEXT";
            this.LB_CNTS_PERCENT_TEXT.Size = new System.Drawing.Size(16, 14);
            this.LB_CNTS_PERCENT_TEXT.TabIndex = 29;
            this.LB_CNTS_PERCENT_TEXT.Text = "%";

            // 
            // PB_CD
            // 
            this.PB_CD.Image = ((System.Drawing.Image)(resources.GetObject("PB_CD.Image")));
            this.PB_CD.InitialImage = ((System.Drawing.Image)(resources.GetObject("PB_CD.InitialImage")));
            this.PB_CD.Location = new System.Drawing.Point(10, 83);
            this.PB_CD.Name = "PB_CD";
            this.PB_CD.Size = new System.Drawing.Size(69, 50);
            this.PB_CD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_CD.TabIndex = 33;
            this.PB_CD.TabStop = false;

            // 
            // PB_RWC
            // 
            this.PB_RWC.Image = ((System.Drawing.Image)(resources.GetObject("PB_RWC.Image")));
            this.PB_RWC.Location = new System.Drawing.Point(264, 88);
            this.PB_RWC.Name = "PB_RWC";
            this.PB_RWC.Size = new System.Drawing.Size(85, 41);
            this.PB_RWC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_RWC.TabIndex = 32;
            this.PB_RWC.TabStop = false;

            // 
            // LB_ESTIMATED_TIME
            // 
            this.LB_ESTIMATED_TIME.AutoSize = true;
            this.LB_ESTIMATED_TIME.BackColor = System.Drawing.Color.Transparent;
            this.LB_ESTIMATED_TIME.Font = new System.Drawing.Font("Calibri", 8.5F);
            this.LB_ESTIMATED_TIME.Location = new System.Drawing.Point(315, 107);
            this.LB_ESTIMATED_TIME.Name = "LB_ESTIMATED_TIME";
            this.LB_ESTIMATED_TIME.Size = new System.Drawing.Size(10, 14);
            this.LB_ESTIMATED_TIME.TabIndex = 31;
            this.LB_ESTIMATED_TIME.Text = " ";
            // Starts hidden with a single-space text, so AutoSize gives it only a small fixed
            // width until code sets Text.
            this.LB_ESTIMATED_TIME.Visible = false;

            // 
            // LB_RT_TX_FNAME
            // 
            this.LB_RT_TX_FNAME.BackColor = System.Drawing.Color.WhiteSmoke;
            this.LB_RT_TX_FNAME.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LB_RT_TX_FNAME.Font = new System.Drawing.Font("Consolas", 9F);
            this.LB_RT_TX_FNAME.Location = new System.Drawing.Point(1, 54);
            this.LB_RT_TX_FNAME.Name = "LB_RT_TX_FNAME";
            this.LB_RT_TX_FNAME.Size = new System.Drawing.Size(354, 15);
            this.LB_RT_TX_FNAME.TabIndex = 39;
            this.LB_RT_TX_FNAME.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel40.Controls.Add(this.LB_FX_TITLE);
            this.panel40.Controls.Add(this.BT_FWDN_ABORT);
            this.panel40.Location = new System.Drawing.Point(-1, 10);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(358, 31);
            this.panel40.TabIndex = 0;

            // 
            // LB_FX_TITLE
            // 
            this.LB_FX_TITLE.AutoSize = true;
            this.LB_FX_TITLE.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.LB_FX_TITLE.ForeColor = System.Drawing.Color.White;
            this.LB_FX_TITLE.Location = new System.Drawing.Point(61, 6);
            this.LB_FX_TITLE.Name = "LB_FX_TITLE";
            this.LB_FX_TITLE.Size = new System.Drawing.Size(189, 19);
            this.LB_FX_TITLE.TabIndex = 0;
            this.LB_FX_TITLE.Text = "DOWNLOADING CONTENTS";

            // 
            // BT_FWDN_ABORT
            // 
            this.BT_FWDN_ABORT.BackColor = System.Drawing.Color.White;
            this.BT_FWDN_ABORT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_FWDN_ABORT.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_FWDN_ABORT.Location = new System.Drawing.Point(270, 3);
            this.BT_FWDN_ABORT.Name = "BT_FWDN_ABORT";
            this.BT_FWDN_ABORT.Size = new System.Drawing.Size(59, 25);
            this.BT_FWDN_ABORT.TabIndex = 34;
            this.BT_FWDN_ABORT.Text = "ABORT";
            this.BT_FWDN_ABORT.UseVisualStyleBackColor = false;
            this.BT_FWDN_ABORT.Click += new System.EventHandler(this.BT_FWDN_ABORT_Click);

            // 
            // LB_ELAPSED_TIME
            // 
            this.LB_ELAPSED_TIME.AutoSize = true;
            this.LB_ELAPSED_TIME.BackColor = System.Drawing.Color.Transparent;
            this.LB_ELAPSED_TIME.Font = new System.Drawing.Font("Calibri", 8.5F);
            this.LB_ELAPSED_TIME.Location = new System.Drawing.Point(308, 77);
            this.LB_ELAPSED_TIME.Name = "LB_ELAPSED_TIME";
            this.LB_ELAPSED_TIME.Size = new System.Drawing.Size(10, 14);
            this.LB_ELAPSED_TIME.TabIndex = 30;
            this.LB_ELAPSED_TIME.Text = " ";
            this.LB_ELAPSED_TIME.Visible = false;

            // 
            // RTB_SCREEN
            // 
            this.RTB_SCREEN.BackColor = System.Drawing.Color.White;
            this.RTB_SCREEN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RTB_SCREEN.Font = new System.Drawing.Font("Consolas", 8F);
            this.RTB_SCREEN.Location = new System.Drawing.Point(341, 136);
            this.RTB_SCREEN.Name = "RTB_SCREEN";
            this.RTB_SCREEN.Size = new System.Drawing.Size(308, 36);
            this.RTB_SCREEN.TabIndex = 6;
            this.RTB_SCREEN.Text = "";
            // Starts hidden.
            this.RTB_SCREEN.Visible = false;

            // 
            // PN_FORMAT_SD_WIN
            // 
            this.PN_FORMAT_SD_WIN.BackColor = System.Drawing.Color.White;
            this.PN_FORMAT_SD_WIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PN_FORMAT_SD_WIN.Controls.Add(this.LB_SD_FORMAT_PER);
            this.PN_FORMAT_SD_WIN.Controls.Add(this.label33);
            this.PN_FORMAT_SD_WIN.Controls.Add(this.PROG_SD_FORMAT);
            this.PN_FORMAT_SD_WIN.Controls.Add(this.panel35);
            this.PN_FORMAT_SD_WIN.Location = new System.Drawing.Point(1354, 450);
            this.PN_FORMAT_SD_WIN.Name = "PN_FORMAT_SD_WIN";
            this.PN_FORMAT_SD_WIN.Size = new System.Drawing.Size(358, 129);
            // This popup is 129 px tall, shorter than the 186 px popups, because it holds only one
            // progress row.
            this.PN_FORMAT_SD_WIN.TabIndex = 95;

            // 
            // LB_SD_FORMAT_PER
            // 
            this.LB_SD_FORMAT_PER.AutoSize = true;
            this.LB_SD_FORMAT_PER.BackColor = System.Drawing.Color.Transparent;
            this.LB_SD_FORMAT_PER.Location = new System.Drawing.Point(206, 56);
            this.LB_SD_FORMAT_PER.Name = "LB_SD_FORMAT_PER";
            this.LB_SD_FORMAT_PER.Size = new System.Drawing.Size(0, 17);
            // This label is zero width until code sets Text. It then grows rightward from x 206,
            // just past the end of "formatting..." (121 + 80 = 201).
            this.LB_SD_FORMAT_PER.TabIndex = 2;

            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(121, 56);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 17);
            this.label33.TabIndex = 2;
            this.label33.Text = "formatting...";

            // 
            // PROG_SD_FORMAT
            // 
            this.PROG_SD_FORMAT.Location = new System.Drawing.Point(42, 78);
            this.PROG_SD_FORMAT.Name = "PROG_SD_FORMAT";
            this.PROG_SD_FORMAT.Size = new System.Drawing.Size(266, 23);
            this.PROG_SD_FORMAT.TabIndex = 1;

            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel35.Controls.Add(this.label32);
            this.panel35.Location = new System.Drawing.Point(-1, 10);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(358, 31);
            this.panel35.TabIndex = 0;

            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(149, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(72, 19);
            this.label32.TabIndex = 0;
            this.label32.Text = "SD CARD";

            // 
            // PN_STAT
            // 
            this.PN_STAT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PN_STAT.BackColor = System.Drawing.Color.Black;
            this.PN_STAT.Controls.Add(this.BT_SIZE_ORG);
            this.PN_STAT.Controls.Add(this.PN_CON_STATUS_BAR);
            // The strip spans x 4..1869 and y 707..727. Its bottom edge lines up with PN_DIAGNOSE
            // (541 + 186 = 727). The Bottom|Left|Right anchor keeps it 20 px high while it follows
            // the bottom and both sides of the form.
            this.PN_STAT.Location = new System.Drawing.Point(4, 707);
            this.PN_STAT.Name = "PN_STAT";
            this.PN_STAT.Size = new System.Drawing.Size(1865, 20);
            this.PN_STAT.TabIndex = 93;

            // 
            // BT_SIZE_ORG
            // 
            this.BT_SIZE_ORG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            // The button sits at 1855 + 10 = 1865, flush with PN_STAT's right edge. With only
            // Right anchored, it keeps that right offset, and without Top or Bottom it holds its
            // relative vertical position.
            this.BT_SIZE_ORG.Location = new System.Drawing.Point(1855, 1);
            this.BT_SIZE_ORG.Name = "BT_SIZE_ORG";
            this.BT_SIZE_ORG.Size = new System.Drawing.Size(10, 20);
            this.BT_SIZE_ORG.TabIndex = 40;
            this.BT_SIZE_ORG.UseVisualStyleBackColor = true;
            this.BT_SIZE_ORG.Click += new System.EventHandler(this.BT_SIZE_ORG_Click);

            // 
            // PN_CON_STATUS_BAR
            // 
            this.PN_CON_STATUS_BAR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PN_CON_STATUS_BAR.BackColor = System.Drawing.Color.Black;
            this.PN_CON_STATUS_BAR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PN_CON_STATUS_BAR.Controls.Add(this.LB_THREAD_STAT);
            this.PN_CON_STATUS_BAR.Controls.Add(this.link_rwc);
            this.PN_CON_STATUS_BAR.Controls.Add(this.label12);
            this.PN_CON_STATUS_BAR.Controls.Add(this.LK_WEBHARD);
            this.PN_CON_STATUS_BAR.Controls.Add(this.LB_STATUS_BAR);
            this.PN_CON_STATUS_BAR.Controls.Add(this.PB_LINK_STAT);
            this.PN_CON_STATUS_BAR.Controls.Add(this.TB_LAN_STAT);
            this.PN_CON_STATUS_BAR.ForeColor = System.Drawing.Color.White;
            // The status bar spans x 3..1851. That leaves PN_STAT's last 14 px free for
            // BT_SIZE_ORG at 1855, because the bar was added after the button and would otherwise
            // cover it.
            this.PN_CON_STATUS_BAR.Location = new System.Drawing.Point(3, 2);
            this.PN_CON_STATUS_BAR.Name = "PN_CON_STATUS_BAR";
            this.PN_CON_STATUS_BAR.Size = new System.Drawing.Size(1848, 18);
            this.PN_CON_STATUS_BAR.TabIndex = 39;

            // 
            // LB_THREAD_STAT
            // 
            this.LB_THREAD_STAT.AutoSize = true;
            this.LB_THREAD_STAT.Font = new System.Drawing.Font("Consolas", 9F);
            this.LB_THREAD_STAT.Location = new System.Drawing.Point(109, 0);
            this.LB_THREAD_STAT.Name = "LB_THREAD_STAT";
            this.LB_THREAD_STAT.Size = new System.Drawing.Size(0, 14);
            this.LB_THREAD_STAT.TabIndex = 49;

            // 
            // link_rwc
            // 
            this.link_rwc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_rwc.AutoSize = true;
            this.link_rwc.DisabledLinkColor = System.Drawing.Color.White;
            this.link_rwc.ForeColor = System.Drawing.Color.White;
            this.link_rwc.LinkColor = System.Drawing.Color.SkyBlue;
            // The right-anchored items run in a chain. link_rwc ends at 1380 + 196 = 1576, label12
            // spans 1580..1698, and LK_WEBHARD spans 1708..1839 inside the 1848 px bar. All four
            // anchor Top|Right, so the whole group moves with the bar's right edge as the form
            // widens.
            this.link_rwc.Location = new System.Drawing.Point(1380, 1);
            this.link_rwc.Name = "link_rwc";
            this.link_rwc.Size = new System.Drawing.Size(196, 17);
            this.link_rwc.TabIndex = 48;
            this.link_rwc.TabStop = true;
            this.link_rwc.Text = "http://www.fenvevia.example/";
            // A LinkLabel does not open anything by itself. Clicking it only raises LinkClicked,
            // and the handler decides what happens. The handler's name does not match the
            // control's name, so search for the handler, not the control, when tracing the click.
            this.link_rwc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_dorribex_LinkClicked);

            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.DimGray;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(1580, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 17);
            this.label12.TabIndex = 46;
            this.label12.Text = "Download Contents";

            // 
            // LK_WEBHARD
            // 
            this.LK_WEBHARD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LK_WEBHARD.AutoSize = true;
            this.LK_WEBHARD.DisabledLinkColor = System.Drawing.Color.White;
            this.LK_WEBHARD.ForeColor = System.Drawing.Color.White;
            this.LK_WEBHARD.LinkColor = System.Drawing.Color.SkyBlue;
            this.LK_WEBHARD.Location = new System.Drawing.Point(1708, 1);
            this.LK_WEBHARD.Name = "LK_WEBHARD";
            this.LK_WEBHARD.Size = new System.Drawing.Size(131, 17);
            this.LK_WEBHARD.TabIndex = 45;
            this.LK_WEBHARD.TabStop = true;
            this.LK_WEBHARD.Text = "fenvevia server";
            this.LK_WEBHARD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LK_WEBHARD_LinkClicked);

            // 
            // LB_STATUS_BAR
            // 
            this.LB_STATUS_BAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LB_STATUS_BAR.AutoSize = true;
            // LB_STATUS_BAR (x 1393) lies inside link_rwc's 1380..1576 span. It starts hidden, and
            // if shown it is drawn under link_rwc, which was added earlier.
            this.LB_STATUS_BAR.Location = new System.Drawing.Point(1393, 2);
            this.LB_STATUS_BAR.Name = "LB_STATUS_BAR";
            this.LB_STATUS_BAR.Size = new System.Drawing.Size(0, 17);
            this.LB_STATUS_BAR.TabIndex = 44;
            this.LB_STATUS_BAR.Visible = false;

            // 
            // PB_LINK_STAT
            // 
            this.PB_LINK_STAT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PB_LINK_STAT.Location = new System.Drawing.Point(-1, 0);
            this.PB_LINK_STAT.Name = "PB_LINK_STAT";
            this.PB_LINK_STAT.Size = new System.Drawing.Size(36, 15);
            this.PB_LINK_STAT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_LINK_STAT.TabIndex = 50;
            this.PB_LINK_STAT.TabStop = false;

            // 
            // TB_LAN_STAT
            // 
            this.TB_LAN_STAT.AutoSize = true;
            this.TB_LAN_STAT.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_LAN_STAT.Location = new System.Drawing.Point(41, 2);
            this.TB_LAN_STAT.Name = "TB_LAN_STAT";
            this.TB_LAN_STAT.Size = new System.Drawing.Size(9, 13);
            this.TB_LAN_STAT.TabIndex = 32;
            this.TB_LAN_STAT.Text = " ";
            this.TB_LAN_STAT.Visible = false;
            // Tick is raised with a plain EventHandler and Interval is a millisecond int, so these
            // are WinForms timers that tick on the UI thread. Handlers may touch controls
            // directly, but a slow handler stalls the whole window. Windows merges pending timer
            // messages instead of queuing them, so a slow handler causes missed ticks, not a
            // backlog.
            this.timer_mon.Enabled = true;
            // 1000 ms gives one tick per second, starting as soon as the message loop runs,
            // whether or not any popup panel is showing.
            this.timer_mon.Interval = 1000;
            this.timer_mon.Tick += new System.EventHandler(this.timer_mon_Tick);
            // Interval is left at the WinForms default of 100 ms, so this ticks ten times a second
            // from start-up, ten times as often as timer_mon.
            this.timer_prog.Enabled = true;
            this.timer_prog.Tick += new System.EventHandler(this.timer_prog_Tick);

            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";

            // 
            // PN_WAIT_WINDOW
            // 
            this.PN_WAIT_WINDOW.BackColor = System.Drawing.Color.White;
            this.PN_WAIT_WINDOW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PN_WAIT_WINDOW.Controls.Add(this.TB_WAIT_UPDATING_MSG);
            this.PN_WAIT_WINDOW.Controls.Add(this.label40);
            this.PN_WAIT_WINDOW.Controls.Add(this.LB_WAIT_MSG);
            this.PN_WAIT_WINDOW.Controls.Add(this.panel16);
            this.PN_WAIT_WINDOW.Location = new System.Drawing.Point(1354, 66);
            this.PN_WAIT_WINDOW.Name = "PN_WAIT_WINDOW";
            // 358 x 186 to match the other popups, so all of them can use one screen position.
            this.PN_WAIT_WINDOW.Size = new System.Drawing.Size(358, 186);
            this.PN_WAIT_WINDOW.TabIndex = 95;

            // 
            // TB_WAIT_UPDATING_MSG
            // 
            this.TB_WAIT_UPDATING_MSG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_WAIT_UPDATING_MSG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TB_WAIT_UPDATING_MSG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Disabled for the same reason as LB_CUR_FACT_FILE: the message is set from code only,
            // and the user cannot focus or edit it.
            this.TB_WAIT_UPDATING_MSG.Enabled = false;
            this.TB_WAIT_UPDATING_MSG.Font = new System.Drawing.Font("Calibri", 9F);
            this.TB_WAIT_UPDATING_MSG.Location = new System.Drawing.Point(-1, 134);
            this.TB_WAIT_UPDATING_MSG.Name = "TB_WAIT_UPDATING_MSG";
            this.TB_WAIT_UPDATING_MSG.Size = new System.Drawing.Size(358, 15);
            this.TB_WAIT_UPDATING_MSG.TabIndex = 1;
            this.TB_WAIT_UPDATING_MSG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label40.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label40.Location = new System.Drawing.Point(23, 96);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(306, 19);
            this.label40.TabIndex = 0;
            // This is fixed caption text. The changing part of the wait message goes in
            // TB_WAIT_UPDATING_MSG below it.
            this.label40.Text = "Connecting to the DORRIBEX file server";

            // 
            // LB_WAIT_MSG
            // 
            this.LB_WAIT_MSG.AutoSize = true;
            this.LB_WAIT_MSG.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.LB_WAIT_MSG.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LB_WAIT_MSG.Location = new System.Drawing.Point(147, 69);
            this.LB_WAIT_MSG.Name = "LB_WAIT_MSG";
            this.LB_WAIT_MSG.Size = new System.Drawing.Size(72, 19);
            this.LB_WAIT_MSG.TabIndex = 0;
            this.LB_WAIT_MSG.Text = "Wait...";

            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel16.Controls.Add(this.label97);
            this.panel16.Location = new System.Drawing.Point(-1, 10);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(358, 31);
            this.panel16.TabIndex = 0;

            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label97.ForeColor = System.Drawing.Color.White;
            this.label97.Location = new System.Drawing.Point(132, 6);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(108, 19);
            this.label97.TabIndex = 0;
            this.label97.Text = "INFORMATION";

            // 
            // PN_FDOWN_WARNING
            // 
            this.PN_FDOWN_WARNING.BackColor = System.Drawing.Color.White;
            this.PN_FDOWN_WARNING.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // The panel stacks two counters at y 49 and y 68, then the three overwrite options at
            // y 91, 110 and 129 (19 px apart), then OK and CANCEL at the bottom.
            this.PN_FDOWN_WARNING.Controls.Add(this.LB_FTP_EXIST_FNUMS);
            this.PN_FDOWN_WARNING.Controls.Add(this.CK_FTP_DOWN_WITH_DIFF_SIZE);
            this.PN_FDOWN_WARNING.Controls.Add(this.CK_SKIP_DOWN_DIFF_SIZED_FILE);
            this.PN_FDOWN_WARNING.Controls.Add(this.CK_OW_FILES);
            this.PN_FDOWN_WARNING.Controls.Add(this.BT_STOP_FTP_FDOWN);
            this.PN_FDOWN_WARNING.Controls.Add(this.BT_GO_FTP_FDOWN);
            this.PN_FDOWN_WARNING.Controls.Add(this.LB_FTP_SEL_FNUMS);
            this.PN_FDOWN_WARNING.Controls.Add(this.PN_DL_OPTION);
            this.PN_FDOWN_WARNING.Location = new System.Drawing.Point(1405, 189);
            this.PN_FDOWN_WARNING.Name = "PN_FDOWN_WARNING";
            this.PN_FDOWN_WARNING.Size = new System.Drawing.Size(358, 186);
            this.PN_FDOWN_WARNING.TabIndex = 95;

            // 
            // LB_FTP_EXIST_FNUMS
            // 
            this.LB_FTP_EXIST_FNUMS.AutoSize = true;
            this.LB_FTP_EXIST_FNUMS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LB_FTP_EXIST_FNUMS.Location = new System.Drawing.Point(111, 68);
            this.LB_FTP_EXIST_FNUMS.Name = "LB_FTP_EXIST_FNUMS";
            this.LB_FTP_EXIST_FNUMS.Size = new System.Drawing.Size(114, 17);
            this.LB_FTP_EXIST_FNUMS.TabIndex = 71;
            // The count in this design-time text is shown only until code replaces Text.
            this.LB_FTP_EXIST_FNUMS.Text = "0 files already exist";

            // 
            // CK_FTP_DOWN_WITH_DIFF_SIZE
            // 
            this.CK_FTP_DOWN_WITH_DIFF_SIZE.AutoSize = true;
            this.CK_FTP_DOWN_WITH_DIFF_SIZE.Font = new System.Drawing.Font("Calibri", 9F);
            this.CK_FTP_DOWN_WITH_DIFF_SIZE.Location = new System.Drawing.Point(29, 110);
            this.CK_FTP_DOWN_WITH_DIFF_SIZE.Name = "CK_FTP_DOWN_WITH_DIFF_SIZE";
            this.CK_FTP_DOWN_WITH_DIFF_SIZE.Size = new System.Drawing.Size(277, 18);
            this.CK_FTP_DOWN_WITH_DIFF_SIZE.TabIndex = 70;
            this.CK_FTP_DOWN_WITH_DIFF_SIZE.Text = "Overwrite the same named, but diff. sized files";
            this.CK_FTP_DOWN_WITH_DIFF_SIZE.UseVisualStyleBackColor = true;

            // 
            // CK_SKIP_DOWN_DIFF_SIZED_FILE
            // 
            this.CK_SKIP_DOWN_DIFF_SIZED_FILE.AutoSize = true;
            this.CK_SKIP_DOWN_DIFF_SIZED_FILE.Font = new System.Drawing.Font("Calibri", 9F);
            this.CK_SKIP_DOWN_DIFF_SIZED_FILE.Location = new System.Drawing.Point(29, 129);
            this.CK_SKIP_DOWN_DIFF_SIZED_FILE.Name = "CK_SKIP_DOWN_DIFF_SIZED_FILE";
            this.CK_SKIP_DOWN_DIFF_SIZED_FILE.Size = new System.Drawing.Size(314, 18);
            this.CK_SKIP_DOWN_DIFF_SIZED_FILE.TabIndex = 70;
            this.CK_SKIP_DOWN_DIFF_SIZED_FILE.Text = "Skip download the same named, even diff. sized files";
            this.CK_SKIP_DOWN_DIFF_SIZED_FILE.UseVisualStyleBackColor = true;

            // 
            // CK_OW_FILES
            // 
            this.CK_OW_FILES.AutoSize = true;
            // Overwrite-all is the starting choice. The two diff-size options start unchecked.
            this.CK_OW_FILES.Checked = true;
            this.CK_OW_FILES.Font = new System.Drawing.Font("Calibri", 9F);
            this.CK_OW_FILES.Location = new System.Drawing.Point(29, 91);
            this.CK_OW_FILES.Name = "CK_OW_FILES";
            this.CK_OW_FILES.Size = new System.Drawing.Size(121, 18);
            this.CK_OW_FILES.TabIndex = 70;
            this.CK_OW_FILES.TabStop = true;
            this.CK_OW_FILES.Text = "Overwrite all files";
            this.CK_OW_FILES.UseVisualStyleBackColor = true;

            // 
            // BT_STOP_FTP_FDOWN
            // 
            this.BT_STOP_FTP_FDOWN.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BT_STOP_FTP_FDOWN.Location = new System.Drawing.Point(205, 154);
            this.BT_STOP_FTP_FDOWN.Name = "BT_STOP_FTP_FDOWN";
            this.BT_STOP_FTP_FDOWN.Size = new System.Drawing.Size(70, 22);
            this.BT_STOP_FTP_FDOWN.TabIndex = 4;
            this.BT_STOP_FTP_FDOWN.Text = "CANCEL";
            this.BT_STOP_FTP_FDOWN.UseVisualStyleBackColor = true;
            this.BT_STOP_FTP_FDOWN.Click += new System.EventHandler(this.BT_STOP_FTP_FDOWN_Click);

            // 
            // BT_GO_FTP_FDOWN
            // 
            this.BT_GO_FTP_FDOWN.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BT_GO_FTP_FDOWN.Location = new System.Drawing.Point(86, 155);
            this.BT_GO_FTP_FDOWN.Name = "BT_GO_FTP_FDOWN";
            this.BT_GO_FTP_FDOWN.Size = new System.Drawing.Size(70, 22);
            this.BT_GO_FTP_FDOWN.TabIndex = 4;
            this.BT_GO_FTP_FDOWN.Text = "OK";
            this.BT_GO_FTP_FDOWN.UseVisualStyleBackColor = true;
            // OK and CANCEL each have their own handler, so closing the panel is up to those
            // handlers.
            this.BT_GO_FTP_FDOWN.Click += new System.EventHandler(this.BT_GO_FTP_FDOWN_Click);

            // 
            // LB_FTP_SEL_FNUMS
            // 
            this.LB_FTP_SEL_FNUMS.AutoSize = true;
            this.LB_FTP_SEL_FNUMS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LB_FTP_SEL_FNUMS.Location = new System.Drawing.Point(111, 49);
            this.LB_FTP_SEL_FNUMS.Name = "LB_FTP_SEL_FNUMS";
            this.LB_FTP_SEL_FNUMS.Size = new System.Drawing.Size(151, 17);
            this.LB_FTP_SEL_FNUMS.TabIndex = 2;
            this.LB_FTP_SEL_FNUMS.Text = "0 files have been selected";

            // 
            // PN_DL_OPTION
            // 
            this.PN_DL_OPTION.BackColor = System.Drawing.Color.DodgerBlue;
            // The strip follows the same -1 / 358 px geometry as the other popup title bars.
            this.PN_DL_OPTION.Controls.Add(this.label27);
            this.PN_DL_OPTION.Location = new System.Drawing.Point(-1, 10);
            this.PN_DL_OPTION.Name = "PN_DL_OPTION";
            this.PN_DL_OPTION.Size = new System.Drawing.Size(358, 31);
        }
    }
}
