/*
 * Lays out four equipment quadrants and the command-script controls of Form1. It sets fonts,
 * colors, positions and sizes, nests child controls into panels, group boxes and split containers,
 * and wires click, selection, mouse, double-click and check events to handlers of the same partial
 * class. Quadrants two to four repeat one pattern: a dark panel holding a connect strip with an IP
 * box, ADD, CLEAR and RUN buttons, two small right-anchored buttons and a template list, each
 * wired to its own numbered handler. A row of filter check boxes, LOAD and DESELECT ALL buttons,
 * and a command grid make up the command area. Every control field must already be constructed
 * before this method runs, since each line dereferences one; and because values are assigned
 * before the matching event is hooked, the initial Text and Checked settings run no handler.
 */
namespace LORDENIA
{
    partial class Form1
    {
        /// <summary>
        /// Calling this method more than once would subscribe every handler again with +=, so a
        /// single click would then run its handler twice; the property assignments themselves would
        /// simply repeat harmlessly.
        /// </summary>
        private void InitializeScripter()
        {
            // The first quadrant's ADD button takes the same spot, (3,36) inside its parent, as
            // the ADD buttons of panels two to four. Its 7-point font is smaller than the 9-point
            // CLEAR and RUN captions, which keeps the three letters inside the 28-by-22 size.
            this.BT_ADD_ACT_1.Font = new System.Drawing.Font("Calibri", 7F);
            this.BT_ADD_ACT_1.Location = new System.Drawing.Point(3, 36);
            this.BT_ADD_ACT_1.Name = "BT_ADD_ACT_1";
            this.BT_ADD_ACT_1.Size = new System.Drawing.Size(28, 22);
            this.BT_ADD_ACT_1.Text = "ADD";
            // Each quadrant's ADD button goes to its own numbered handler rather than one shared
            // method, so a behavior change has to be made in four places.
            this.BT_ADD_ACT_1.Click += new System.EventHandler(this.BT_ADD_ACT_1_Click);
            // 
            // CB_MODEL
            // 
            this.CB_MODEL.Font = new System.Drawing.Font("Consolas", 9F);
            this.CB_MODEL.FormattingEnabled = true;
            // These two model names are the only items. The template entries further down carry
            // the same names in parentheses as prefixes.
            this.CB_MODEL.Items.AddRange(new object[] {"RWC2010B", "RWC2100F"});
            // At (3,3) with width 150 the list spans x=3 to 153 at the top of its parent.
            this.CB_MODEL.Location = new System.Drawing.Point(3, 3);
            this.CB_MODEL.Name = "CB_MODEL";
            this.CB_MODEL.Size = new System.Drawing.Size(150, 22);
            // Text is set to the first item before SelectedIndexChanged is hooked on the next
            // line, so this initial choice does not run CB_MODEL_SelectedIndexChanged; only a
            // later change by the user or by code raises it.
            this.CB_MODEL.Text = "RWC2010B";
            // The handler fires on index changes only, not on typed text that matches no item.
            this.CB_MODEL.SelectedIndexChanged += new System.EventHandler(this.CB_MODEL_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            // FixedSingle draws a one-pixel border on each side, leaving a client area 2 pixels
            // narrower than the 226-pixel panel, that is 224; several child widths below are set
            // to that figure.
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Controls.Add order sets z-order: children added first are drawn in front of later
            // ones where they overlap. Panels three and four add their children in the same order,
            // so the stacking is the same in all three.
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.CB_TEMPLATE_2);
            this.panel2.Controls.Add(this.BT_CLR_SCRIPT_2);
            this.panel2.Controls.Add(this.BT_RUN_SCRIPT_2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.button5);
            this.panel2.Controls.Add(this.BT_ADD_ACT_2);
            // At y=22 the panel starts below the LB_EQP_2 caption at y=2 and, with height 94, ends
            // at 116.
            this.panel2.Location = new System.Drawing.Point(0, 22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(226, 94);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            // Anchored top and right, unlike the left-anchored ADD, CLEAR and RUN buttons, so on a
            // wider panel it slides right with the edge while those three stay in place. Only
            // layout and style are set for it in this method.
            this.button1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            // Row layout inside the panel: ADD spans x=3 to 31, CLEAR 33 to 93, RUN 96 to 156,
            // button5 165 to 193 and button1 195 to 223, all within the 224-pixel client width;
            // the two square buttons run from y=33 to 61, the others from 36 to 58.
            this.button1.Location = new System.Drawing.Point(195, 33);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 28);
            // 
            // CB_TEMPLATE_2
            // 
            this.CB_TEMPLATE_2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // Consolas is monospaced, the same font as CB_MODEL, so template names line up
            // character by character.
            this.CB_TEMPLATE_2.Font = new System.Drawing.Font("Consolas", 9F);
            this.CB_TEMPLATE_2.FormattingEnabled = true;
            // Each template entry names a model in parentheses. The same three entries are
            // repeated in panels three and four, so adding or renaming a template means editing
            // all three copies.
            this.CB_TEMPLATE_2.Items.AddRange(new object[] {"(RWC2010B) dab ensemble setting", "(RWC2100F) fm rds setting", "(RWC2100F) am setting"});
            // At x=-1 with width 226 the list reaches one pixel past each side of the 224-pixel
            // client area and is clipped there, so it appears edge to edge; from y=70 with height
            // 22 it ends at 92, inside the 94-pixel panel.
            this.CB_TEMPLATE_2.Location = new System.Drawing.Point(-1, 70);
            this.CB_TEMPLATE_2.Name = "CB_TEMPLATE_2";
            this.CB_TEMPLATE_2.Size = new System.Drawing.Size(226, 22);
            // "TEMPLATE" matches no item, so it shows as a prompt while SelectedIndex stays at -1;
            // picking any real entry therefore changes the index and raises the event hooked on
            // the next line.
            this.CB_TEMPLATE_2.Text = "TEMPLATE";
            this.CB_TEMPLATE_2.SelectedIndexChanged += new System.EventHandler(this.CB_TEMPLATE_2_SelectedIndexChanged);
            // 
            // BT_CLR_SCRIPT_2
            // 
            this.BT_CLR_SCRIPT_2.BackColor = System.Drawing.Color.White;
            this.BT_CLR_SCRIPT_2.Font = new System.Drawing.Font("Calibri", 9F);
            // CLEAR starts at x=33, two pixels after the ADD button ends at 31.
            this.BT_CLR_SCRIPT_2.Location = new System.Drawing.Point(33, 36);
            this.BT_CLR_SCRIPT_2.Name = "BT_CLR_SCRIPT_2";
            this.BT_CLR_SCRIPT_2.Size = new System.Drawing.Size(60, 22);
            this.BT_CLR_SCRIPT_2.Text = "CLEAR";
            this.BT_CLR_SCRIPT_2.Click += new System.EventHandler(this.BT_CLR_SCRIPT_2_Click);
            // CLEAR and RUN in all three panels share BT_MouseDown and BT_MouseUp. The handler
            // receives the pressed button as sender, which is how one method serves all six
            // buttons; the ADD buttons are not hooked to these events here.
            this.BT_CLR_SCRIPT_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BT_MouseDown);
            this.BT_CLR_SCRIPT_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BT_MouseUp);
            // 
            // BT_RUN_SCRIPT_2
            // 
            this.BT_RUN_SCRIPT_2.BackColor = System.Drawing.Color.White;
            // RUN is the only bold caption in the row, and its royal blue text sets it apart from
            // CLEAR on its left.
            this.BT_RUN_SCRIPT_2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.BT_RUN_SCRIPT_2.ForeColor = System.Drawing.Color.RoyalBlue;
            // RUN starts at x=96, three pixels after CLEAR ends at 93, and ends at 156.
            this.BT_RUN_SCRIPT_2.Location = new System.Drawing.Point(96, 36);
            this.BT_RUN_SCRIPT_2.Name = "BT_RUN_SCRIPT_2";
            this.BT_RUN_SCRIPT_2.Size = new System.Drawing.Size(60, 22);
            this.BT_RUN_SCRIPT_2.Text = "RUN";
            // The click goes to the panel-two RUN handler; panels three and four each have their
            // own numbered RUN handler.
            this.BT_RUN_SCRIPT_2.Click += new System.EventHandler(this.BT_RUN_SCRIPT_2_Click);
            this.BT_RUN_SCRIPT_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BT_MouseDown);
            this.BT_RUN_SCRIPT_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BT_MouseUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // FromArgb(64,64,64) is a dark gray, darker than the DimGray panel behind it;
            // DGRID_CMD uses the same color as its background.
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            // Five children go into the connect strip: the hidden text box, the address box,
            // CONNECT and two labels, added in that z-order.
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.TB_EQP_IP_2);
            this.groupBox1.Controls.Add(this.BT_CONNECT_2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            // At y=-4 the group box's top four pixels lie above the panel and are clipped; with
            // height 35 it ends at y=31, two pixels above the button row that starts at 33.
            this.groupBox1.Location = new System.Drawing.Point(0, -4);
            this.groupBox1.Name = "groupBox1";
            // Width 224 equals the panel's client width, the 226-pixel panel less its two
            // one-pixel border lines.
            this.groupBox1.Size = new System.Drawing.Size(224, 35);
            // 
            // textBox1
            // 
            this.textBox1.Visible = false;
            this.textBox1.Location = new System.Drawing.Point(228, 75);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(180, 24);
            this.textBox1.Text = "5001";
            // 
            // TB_EQP_IP_2
            // 
            this.TB_EQP_IP_2.BackColor = System.Drawing.Color.LightGray;
            // Same 9-point Calibri as the CLEAR caption and the CONNECT button beside it.
            this.TB_EQP_IP_2.Font = new System.Drawing.Font("Calibri", 9F);
            this.TB_EQP_IP_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The address box spans x=27 to 125, starting after the "IP" label and ending three
            // pixels before CONNECT.
            this.TB_EQP_IP_2.Location = new System.Drawing.Point(27, 10);
            this.TB_EQP_IP_2.Name = "TB_EQP_IP_2";
            this.TB_EQP_IP_2.Size = new System.Drawing.Size(98, 22);
            // Default address shown when the form opens; panels three and four use the same form
            // with the last number .13 and .14. The box accepts any text, and nothing in this
            // method checks its format.
            this.TB_EQP_IP_2.Text = "192.168.0.12";
            // 
            // BT_CONNECT_2
            // 
            this.BT_CONNECT_2.BackColor = System.Drawing.Color.LightGray;
            this.BT_CONNECT_2.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_CONNECT_2.ForeColor = System.Drawing.Color.Blue;
            // CONNECT starts at x=128 and, with width 93, ends at 221, inside the 224-pixel group
            // box; at y=9 with height 23 it ends at 32, which the group box's height of 35 still
            // contains.
            this.BT_CONNECT_2.Location = new System.Drawing.Point(128, 9);
            this.BT_CONNECT_2.Name = "BT_CONNECT_2";
            this.BT_CONNECT_2.Size = new System.Drawing.Size(93, 23);
            this.BT_CONNECT_2.Text = "CONNECT";
            // Each quadrant's CONNECT goes to its own numbered handler.
            this.BT_CONNECT_2.Click += new System.EventHandler(this.BT_CONNECT_2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // Hidden like textBox1; at y=77 it lies below the group box's 35-pixel height as well.
            this.label1.Visible = false;
            this.label1.Location = new System.Drawing.Point(86, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 17);
            this.label1.Text = "IP PORT";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            // The visible "IP" caption at x=7 is 16 wide and ends at 23, just before the address
            // box at x=27; y=13 puts it level with the address text.
            this.label2.Location = new System.Drawing.Point(7, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 13);
            this.label2.Text = "IP";
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button5.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            // Sits at x=165, two pixels left of button1 at 195 minus its own 28-pixel width
            // leaving a 2-pixel gap between them (193 to 195).
            this.button5.Location = new System.Drawing.Point(165, 33);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(28, 28);
            // 
            // BT_ADD_ACT_2
            // 
            this.BT_ADD_ACT_2.BackColor = System.Drawing.Color.White;
            // Panel two's ADD gets the same 7-point font, location and size as the first
            // quadrant's ADD, plus a white background set here.
            this.BT_ADD_ACT_2.Font = new System.Drawing.Font("Calibri", 7F);
            this.BT_ADD_ACT_2.Location = new System.Drawing.Point(3, 36);
            this.BT_ADD_ACT_2.Name = "BT_ADD_ACT_2";
            this.BT_ADD_ACT_2.Size = new System.Drawing.Size(28, 22);
            this.BT_ADD_ACT_2.Text = "ADD";
            // Wired to the panel-two ADD handler only.
            this.BT_ADD_ACT_2.Click += new System.EventHandler(this.BT_ADD_ACT_2_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // Panel three repeats panel two's layout value for value, with its own control fields
            // and handlers; any layout change to one of the three panels has to be copied by hand
            // to the other two.
            this.panel3.BackColor = System.Drawing.Color.DimGray;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Same add order as panel two, so z-order and the relative stacking of children match.
            this.panel3.Controls.Add(this.button7);
            this.panel3.Controls.Add(this.CB_TEMPLATE_3);
            this.panel3.Controls.Add(this.BT_CLR_SCRIPT_3);
            this.panel3.Controls.Add(this.BT_RUN_SCRIPT_3);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.button11);
            this.panel3.Controls.Add(this.BT_ADD_ACT_3);
            // Same offset as panel two: below its caption at y=2, ending at 116.
            this.panel3.Location = new System.Drawing.Point(0, 22);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(226, 94);
            // 
            // button7
            // 
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button7.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button7.Location = new System.Drawing.Point(195, 33);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(28, 28);
            // 
            // CB_TEMPLATE_3
            // 
            this.CB_TEMPLATE_3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.CB_TEMPLATE_3.Font = new System.Drawing.Font("Consolas", 9F);
            this.CB_TEMPLATE_3.FormattingEnabled = true;
            // Second copy of the template list; must stay in step with the lists of panels two and
            // four.
            this.CB_TEMPLATE_3.Items.AddRange(new object[] {"(RWC2010B) dab ensemble setting", "(RWC2100F) fm rds setting", "(RWC2100F) am setting"});
            this.CB_TEMPLATE_3.Location = new System.Drawing.Point(-1, 70);
            this.CB_TEMPLATE_3.Name = "CB_TEMPLATE_3";
            this.CB_TEMPLATE_3.Size = new System.Drawing.Size(226, 22);
            this.CB_TEMPLATE_3.Text = "TEMPLATE";
            // Panel-three template handler; the template text "TEMPLATE" set just above fires
            // nothing because the hookup comes after it.
            this.CB_TEMPLATE_3.SelectedIndexChanged += new System.EventHandler(this.CB_TEMPLATE_3_SelectedIndexChanged);
            // 
            // BT_CLR_SCRIPT_3
            // 
            this.BT_CLR_SCRIPT_3.BackColor = System.Drawing.Color.White;
            this.BT_CLR_SCRIPT_3.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_CLR_SCRIPT_3.Location = new System.Drawing.Point(33, 36);
            this.BT_CLR_SCRIPT_3.Name = "BT_CLR_SCRIPT_3";
            this.BT_CLR_SCRIPT_3.Size = new System.Drawing.Size(60, 22);
            this.BT_CLR_SCRIPT_3.Text = "CLEAR";
            // CLEAR and RUN here join the shared mouse-down and mouse-up handlers as in panel two.
            this.BT_CLR_SCRIPT_3.Click += new System.EventHandler(this.BT_CLR_SCRIPT_3_Click);
            this.BT_CLR_SCRIPT_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BT_MouseDown);
            this.BT_CLR_SCRIPT_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BT_MouseUp);
            // 
            // BT_RUN_SCRIPT_3
            // 
            this.BT_RUN_SCRIPT_3.BackColor = System.Drawing.Color.White;
            this.BT_RUN_SCRIPT_3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.BT_RUN_SCRIPT_3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.BT_RUN_SCRIPT_3.Location = new System.Drawing.Point(96, 36);
            this.BT_RUN_SCRIPT_3.Name = "BT_RUN_SCRIPT_3";
            this.BT_RUN_SCRIPT_3.Size = new System.Drawing.Size(60, 22);
            this.BT_RUN_SCRIPT_3.Text = "RUN";
            this.BT_RUN_SCRIPT_3.Click += new System.EventHandler(this.BT_RUN_SCRIPT_3_Click);
            this.BT_RUN_SCRIPT_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BT_MouseDown);
            this.BT_RUN_SCRIPT_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BT_MouseUp);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // Same dark gray strip as panel two, with the same -4 offset and 224 width set below.
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Controls.Add(this.TB_EQP_IP_3);
            this.groupBox2.Controls.Add(this.BT_CONNECT_3);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            // The top four pixels again fall above the panel and are clipped.
            this.groupBox2.Location = new System.Drawing.Point(0, -4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 35);
            // 
            // textBox3
            // 
            this.textBox3.Visible = false;
            this.textBox3.Location = new System.Drawing.Point(228, 75);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(180, 24);
            this.textBox3.Text = "5001";
            // 
            // TB_EQP_IP_3
            // 
            this.TB_EQP_IP_3.BackColor = System.Drawing.Color.LightGray;
            this.TB_EQP_IP_3.Font = new System.Drawing.Font("Calibri", 9F);
            this.TB_EQP_IP_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TB_EQP_IP_3.Location = new System.Drawing.Point(27, 10);
            this.TB_EQP_IP_3.Name = "TB_EQP_IP_3";
            this.TB_EQP_IP_3.Size = new System.Drawing.Size(98, 22);
            // Panel three's default address; only the last number differs from panel two.
            this.TB_EQP_IP_3.Text = "192.168.0.13";
            // 
            // BT_CONNECT_3
            // 
            this.BT_CONNECT_3.BackColor = System.Drawing.Color.LightGray;
            this.BT_CONNECT_3.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_CONNECT_3.ForeColor = System.Drawing.Color.Blue;
            this.BT_CONNECT_3.Location = new System.Drawing.Point(128, 9);
            this.BT_CONNECT_3.Name = "BT_CONNECT_3";
            this.BT_CONNECT_3.Size = new System.Drawing.Size(93, 23);
            this.BT_CONNECT_3.Text = "CONNECT";
            // Panel-three CONNECT handler.
            this.BT_CONNECT_3.Click += new System.EventHandler(this.BT_CONNECT_3_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Visible = false;
            this.label3.Location = new System.Drawing.Point(86, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 17);
            this.label3.Text = "IP PORT";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(7, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 13);
            this.label4.Text = "IP";
            // 
            // button11
            // 
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button11.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            // Left square button at x=165 to 193, mirroring button5 in panel two.
            this.button11.Location = new System.Drawing.Point(165, 33);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(28, 28);
            // 
            // BT_ADD_ACT_3
            // 
            this.BT_ADD_ACT_3.BackColor = System.Drawing.Color.White;
            this.BT_ADD_ACT_3.Font = new System.Drawing.Font("Calibri", 7F);
            this.BT_ADD_ACT_3.Location = new System.Drawing.Point(3, 36);
            this.BT_ADD_ACT_3.Name = "BT_ADD_ACT_3";
            this.BT_ADD_ACT_3.Size = new System.Drawing.Size(28, 22);
            this.BT_ADD_ACT_3.Text = "ADD";
            // Panel-three ADD handler.
            this.BT_ADD_ACT_3.Click += new System.EventHandler(this.BT_ADD_ACT_3_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // Panel four is the third copy of the same layout; it is placed in
            // splitContainer3.Panel2 further down.
            this.panel4.BackColor = System.Drawing.Color.DimGray;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Same child order as panels two and three.
            this.panel4.Controls.Add(this.button13);
            this.panel4.Controls.Add(this.CB_TEMPLATE_4);
            this.panel4.Controls.Add(this.BT_CLR_SCRIPT_4);
            this.panel4.Controls.Add(this.BT_RUN_SCRIPT_4);
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Controls.Add(this.button17);
            this.panel4.Controls.Add(this.BT_ADD_ACT_4);
            this.panel4.Location = new System.Drawing.Point(0, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(226, 94);
            // 
            // button13
            // 
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button13.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button13.Location = new System.Drawing.Point(195, 33);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(28, 28);
            // 
            // CB_TEMPLATE_4
            // 
            this.CB_TEMPLATE_4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.CB_TEMPLATE_4.Font = new System.Drawing.Font("Consolas", 9F);
            this.CB_TEMPLATE_4.FormattingEnabled = true;
            // Third copy of the template list.
            this.CB_TEMPLATE_4.Items.AddRange(new object[] {"(RWC2010B) dab ensemble setting", "(RWC2100F) fm rds setting", "(RWC2100F) am setting"});
            this.CB_TEMPLATE_4.Location = new System.Drawing.Point(-1, 70);
            this.CB_TEMPLATE_4.Name = "CB_TEMPLATE_4";
            this.CB_TEMPLATE_4.Size = new System.Drawing.Size(226, 22);
            this.CB_TEMPLATE_4.Text = "TEMPLATE";
            this.CB_TEMPLATE_4.SelectedIndexChanged += new System.EventHandler(this.CB_TEMPLATE_4_SelectedIndexChanged);
            // 
            // BT_CLR_SCRIPT_4
            // 
            this.BT_CLR_SCRIPT_4.BackColor = System.Drawing.Color.White;
            this.BT_CLR_SCRIPT_4.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_CLR_SCRIPT_4.Location = new System.Drawing.Point(33, 36);
            this.BT_CLR_SCRIPT_4.Name = "BT_CLR_SCRIPT_4";
            this.BT_CLR_SCRIPT_4.Size = new System.Drawing.Size(60, 22);
            this.BT_CLR_SCRIPT_4.Text = "CLEAR";
            this.BT_CLR_SCRIPT_4.Click += new System.EventHandler(this.BT_CLR_SCRIPT_4_Click);
            this.BT_CLR_SCRIPT_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BT_MouseDown);
            this.BT_CLR_SCRIPT_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BT_MouseUp);
            // 
            // BT_RUN_SCRIPT_4
            // 
            this.BT_RUN_SCRIPT_4.BackColor = System.Drawing.Color.White;
            this.BT_RUN_SCRIPT_4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.BT_RUN_SCRIPT_4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.BT_RUN_SCRIPT_4.Location = new System.Drawing.Point(96, 36);
            this.BT_RUN_SCRIPT_4.Name = "BT_RUN_SCRIPT_4";
            this.BT_RUN_SCRIPT_4.Size = new System.Drawing.Size(60, 22);
            this.BT_RUN_SCRIPT_4.Text = "RUN";
            // Panel-four RUN handler, sharing the mouse-down and mouse-up handlers set on the next
            // two lines.
            this.BT_RUN_SCRIPT_4.Click += new System.EventHandler(this.BT_RUN_SCRIPT_4_Click);
            this.BT_RUN_SCRIPT_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BT_MouseDown);
            this.BT_RUN_SCRIPT_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BT_MouseUp);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.textBox5);
            this.groupBox3.Controls.Add(this.TB_EQP_IP_4);
            this.groupBox3.Controls.Add(this.BT_CONNECT_4);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(0, -4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(224, 35);
            // 
            // textBox5
            // 
            this.textBox5.Visible = false;
            this.textBox5.Location = new System.Drawing.Point(228, 75);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(180, 24);
            this.textBox5.Text = "5001";
            // 
            // TB_EQP_IP_4
            // 
            this.TB_EQP_IP_4.BackColor = System.Drawing.Color.LightGray;
            this.TB_EQP_IP_4.Font = new System.Drawing.Font("Calibri", 9F);
            this.TB_EQP_IP_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TB_EQP_IP_4.Location = new System.Drawing.Point(27, 10);
            this.TB_EQP_IP_4.Name = "TB_EQP_IP_4";
            this.TB_EQP_IP_4.Size = new System.Drawing.Size(98, 22);
            // Panel four's default address, the third in the series.
            this.TB_EQP_IP_4.Text = "192.168.0.14";
            // 
            // BT_CONNECT_4
            // 
            this.BT_CONNECT_4.BackColor = System.Drawing.Color.LightGray;
            this.BT_CONNECT_4.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_CONNECT_4.ForeColor = System.Drawing.Color.Blue;
            this.BT_CONNECT_4.Location = new System.Drawing.Point(128, 9);
            this.BT_CONNECT_4.Name = "BT_CONNECT_4";
            this.BT_CONNECT_4.Size = new System.Drawing.Size(93, 23);
            this.BT_CONNECT_4.Text = "CONNECT";
            // Panel-four CONNECT handler.
            this.BT_CONNECT_4.Click += new System.EventHandler(this.BT_CONNECT_4_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Visible = false;
            this.label5.Location = new System.Drawing.Point(86, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 17);
            this.label5.Text = "IP PORT";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(7, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 13);
            this.label6.Text = "IP";
            // 
            // button17
            // 
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button17.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button17.Location = new System.Drawing.Point(165, 33);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(28, 28);
            // 
            // BT_ADD_ACT_4
            // 
            this.BT_ADD_ACT_4.BackColor = System.Drawing.Color.White;
            this.BT_ADD_ACT_4.Font = new System.Drawing.Font("Calibri", 7F);
            this.BT_ADD_ACT_4.Location = new System.Drawing.Point(3, 36);
            this.BT_ADD_ACT_4.Name = "BT_ADD_ACT_4";
            this.BT_ADD_ACT_4.Size = new System.Drawing.Size(28, 22);
            this.BT_ADD_ACT_4.Text = "ADD";
            // Panel-four ADD handler.
            this.BT_ADD_ACT_4.Click += new System.EventHandler(this.BT_ADD_ACT_4_Click);
            // 
            // CK_SYS_CMD_SHOW
            // 
            this.CK_SYS_CMD_SHOW.AutoSize = true;
            // Checked and CheckState are both set to checked; for a two-state box they describe
            // the same value, and both come before CheckedChanged is hooked, so no handler runs
            // during setup.
            this.CK_SYS_CMD_SHOW.Checked = true;
            this.CK_SYS_CMD_SHOW.CheckState = System.Windows.Forms.CheckState.Checked;
            // The seven show filters sit on one row at y=4 inside PN_RWC2010_CMD_OPT, at x = 3,
            // 66, 112, 158, 200, 240 and 280. AutoSize sets each width from its caption, so a
            // longer caption can push a box into the next one's position.
            this.CK_SYS_CMD_SHOW.Location = new System.Drawing.Point(3, 4);
            this.CK_SYS_CMD_SHOW.Name = "CK_SYS_CMD_SHOW";
            this.CK_SYS_CMD_SHOW.Text = "SYSTEM";
            // Each filter box has its own CheckedChanged handler, and all seven start checked.
            this.CK_SYS_CMD_SHOW.CheckedChanged += new System.EventHandler(this.CK_SYS_CMD_SHOW_CheckedChanged);
            // 
            // CK_DAB_CMD_SHOW
            // 
            this.CK_DAB_CMD_SHOW.AutoSize = true;
            this.CK_DAB_CMD_SHOW.Checked = true;
            this.CK_DAB_CMD_SHOW.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CK_DAB_CMD_SHOW.Location = new System.Drawing.Point(66, 4);
            this.CK_DAB_CMD_SHOW.Name = "CK_DAB_CMD_SHOW";
            this.CK_DAB_CMD_SHOW.Text = "DAB";
            // Hooked after the initial check, like the other filters.
            this.CK_DAB_CMD_SHOW.CheckedChanged += new System.EventHandler(this.CK_DAB_CMD_SHOW_CheckedChanged);
            // 
            // CK_DRM_CMD_SHOW
            // 
            this.CK_DRM_CMD_SHOW.AutoSize = true;
            this.CK_DRM_CMD_SHOW.Checked = true;
            this.CK_DRM_CMD_SHOW.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CK_DRM_CMD_SHOW.Location = new System.Drawing.Point(112, 4);
            this.CK_DRM_CMD_SHOW.Name = "CK_DRM_CMD_SHOW";
            this.CK_DRM_CMD_SHOW.Text = "DRM";
            // The DRM filter, at x=112, 46 pixels after DAB.
            this.CK_DRM_CMD_SHOW.CheckedChanged += new System.EventHandler(this.CK_DRM_CMD_SHOW_CheckedChanged);
            // 
            // CK_ETI_CMD_SHOW
            // 
            this.CK_ETI_CMD_SHOW.AutoSize = true;
            this.CK_ETI_CMD_SHOW.Checked = true;
            this.CK_ETI_CMD_SHOW.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CK_ETI_CMD_SHOW.Location = new System.Drawing.Point(158, 4);
            this.CK_ETI_CMD_SHOW.Name = "CK_ETI_CMD_SHOW";
            this.CK_ETI_CMD_SHOW.Text = "ETI";
            // The ETI filter at x=158.
            this.CK_ETI_CMD_SHOW.CheckedChanged += new System.EventHandler(this.CK_ETI_CMD_SHOW_CheckedChanged);
            // 
            // CK_FM_CMD_SHOW
            // 
            this.CK_FM_CMD_SHOW.AutoSize = true;
            this.CK_FM_CMD_SHOW.Checked = true;
            this.CK_FM_CMD_SHOW.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CK_FM_CMD_SHOW.Location = new System.Drawing.Point(200, 4);
            this.CK_FM_CMD_SHOW.Name = "CK_FM_CMD_SHOW";
            this.CK_FM_CMD_SHOW.Text = "FM";
            // The FM filter at x=200.
            this.CK_FM_CMD_SHOW.CheckedChanged += new System.EventHandler(this.CK_FM_CMD_SHOW_CheckedChanged);
            // 
            // CK_AM_CMD_SHOW
            // 
            this.CK_AM_CMD_SHOW.AutoSize = true;
            this.CK_AM_CMD_SHOW.Checked = true;
            this.CK_AM_CMD_SHOW.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CK_AM_CMD_SHOW.Location = new System.Drawing.Point(240, 4);
            this.CK_AM_CMD_SHOW.Name = "CK_AM_CMD_SHOW";
            this.CK_AM_CMD_SHOW.Text = "AM";
            // The AM filter at x=240.
            this.CK_AM_CMD_SHOW.CheckedChanged += new System.EventHandler(this.CK_AM_CMD_SHOW_CheckedChanged);
            // 
            // CK_RDS_CMD_SHOW
            // 
            this.CK_RDS_CMD_SHOW.AutoSize = true;
            this.CK_RDS_CMD_SHOW.Checked = true;
            this.CK_RDS_CMD_SHOW.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CK_RDS_CMD_SHOW.Location = new System.Drawing.Point(280, 4);
            this.CK_RDS_CMD_SHOW.Name = "CK_RDS_CMD_SHOW";
            this.CK_RDS_CMD_SHOW.Text = "RDS";
            // The RDS filter at x=280, last on the row.
            this.CK_RDS_CMD_SHOW.CheckedChanged += new System.EventHandler(this.CK_RDS_CMD_SHOW_CheckedChanged);
            // 
            // DGRID_CMD
            // 
            this.DGRID_CMD.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // Anchored on all four sides, the grid grows in both directions with its parent; from
            // y=102 with height 520 it ends at 622, and its right edge is at 3+395=398.
            this.DGRID_CMD.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DGRID_CMD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Row headers are hidden, so only data columns show; header height follows the header
            // text through AutoSize.
            this.DGRID_CMD.RowHeadersVisible = false;
            this.DGRID_CMD.Location = new System.Drawing.Point(3, 102);
            this.DGRID_CMD.Name = "DGRID_CMD";
            this.DGRID_CMD.Size = new System.Drawing.Size(395, 520);
            // 
            // BT_CMD_DESEL_ALL
            // 
            this.BT_CMD_DESEL_ALL.BackColor = System.Drawing.Color.White;
            this.BT_CMD_DESEL_ALL.ForeColor = System.Drawing.Color.Black;
            // DESELECT ALL spans x=280 to 398 on the row at y=2, ending at the same x as the
            // grid's right edge, and LOAD spans 158 to 276, leaving a 4-pixel gap between them.
            this.BT_CMD_DESEL_ALL.Location = new System.Drawing.Point(280, 2);
            this.BT_CMD_DESEL_ALL.Name = "BT_CMD_DESEL_ALL";
            this.BT_CMD_DESEL_ALL.Size = new System.Drawing.Size(118, 24);
            this.BT_CMD_DESEL_ALL.Text = "DESELECT ALL";
            // Click goes to BT_CMD_DESEL_ALL_Click.
            this.BT_CMD_DESEL_ALL.Click += new System.EventHandler(this.BT_CMD_DESEL_ALL_Click);
            // 
            // PN_RWC2010_CMD_OPT
            // 
            this.PN_RWC2010_CMD_OPT.Font = new System.Drawing.Font("Calibri", 9F);
            // White foreground set on the panel applies to child check boxes that do not set their
            // own color.
            this.PN_RWC2010_CMD_OPT.ForeColor = System.Drawing.Color.White;
            this.PN_RWC2010_CMD_OPT.Controls.Add(this.CK_SYS_CMD_SHOW);
            this.PN_RWC2010_CMD_OPT.Controls.Add(this.CK_DAB_CMD_SHOW);
            this.PN_RWC2010_CMD_OPT.Controls.Add(this.CK_DRM_CMD_SHOW);
            this.PN_RWC2010_CMD_OPT.Controls.Add(this.CK_ETI_CMD_SHOW);
            this.PN_RWC2010_CMD_OPT.Controls.Add(this.CK_FM_CMD_SHOW);
            this.PN_RWC2010_CMD_OPT.Controls.Add(this.CK_AM_CMD_SHOW);
            this.PN_RWC2010_CMD_OPT.Controls.Add(this.CK_RDS_CMD_SHOW);
            // The three second-row boxes are added last, so they are behind the first-row filters
            // in z-order.
            this.PN_RWC2010_CMD_OPT.Controls.Add(this.CK_SCR_DAB_SEL_ALL);
            this.PN_RWC2010_CMD_OPT.Controls.Add(this.CK_CMD_FILT_DAB_READ);
            this.PN_RWC2010_CMD_OPT.Controls.Add(this.CK_CMD_FILT_DAB_CONF);
            this.PN_RWC2010_CMD_OPT.Location = new System.Drawing.Point(3, 28);
            this.PN_RWC2010_CMD_OPT.Name = "PN_RWC2010_CMD_OPT";
            this.PN_RWC2010_CMD_OPT.Size = new System.Drawing.Size(399, 46);
            // 
            // CK_SCR_DAB_SEL_ALL
            // 
            this.CK_SCR_DAB_SEL_ALL.AutoSize = true;
            // Select All, READ and CONF start checked; no CheckedChanged handler is wired to them
            // in this method.
            this.CK_SCR_DAB_SEL_ALL.Checked = true;
            this.CK_SCR_DAB_SEL_ALL.CheckState = System.Windows.Forms.CheckState.Checked;
            // Second row: READ at x=6, CONF at 69 and Select All at 257.
            this.CK_SCR_DAB_SEL_ALL.Location = new System.Drawing.Point(257, 22);
            this.CK_SCR_DAB_SEL_ALL.Name = "CK_SCR_DAB_SEL_ALL";
            this.CK_SCR_DAB_SEL_ALL.Text = "Select All";
            // 
            // CK_CMD_FILT_DAB_READ
            // 
            this.CK_CMD_FILT_DAB_READ.AutoSize = true;
            this.CK_CMD_FILT_DAB_READ.Checked = true;
            this.CK_CMD_FILT_DAB_READ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CK_CMD_FILT_DAB_READ.Location = new System.Drawing.Point(6, 22);
            this.CK_CMD_FILT_DAB_READ.Name = "CK_CMD_FILT_DAB_READ";
            this.CK_CMD_FILT_DAB_READ.Text = "READ";
            // 
            // CK_CMD_FILT_DAB_CONF
            // 
            this.CK_CMD_FILT_DAB_CONF.AutoSize = true;
            this.CK_CMD_FILT_DAB_CONF.Checked = true;
            this.CK_CMD_FILT_DAB_CONF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CK_CMD_FILT_DAB_CONF.Location = new System.Drawing.Point(69, 22);
            this.CK_CMD_FILT_DAB_CONF.Name = "CK_CMD_FILT_DAB_CONF";
            this.CK_CMD_FILT_DAB_CONF.Text = "CONF";
            // 
            // BT_LOAD_CMD
            // 
            this.BT_LOAD_CMD.BackColor = System.Drawing.Color.White;
            this.BT_LOAD_CMD.ForeColor = System.Drawing.Color.Black;
            this.BT_LOAD_CMD.Location = new System.Drawing.Point(158, 2);
            this.BT_LOAD_CMD.Name = "BT_LOAD_CMD";
            this.BT_LOAD_CMD.Size = new System.Drawing.Size(118, 24);
            this.BT_LOAD_CMD.Text = "LOAD";
            // LOAD's click goes to BT_LOAD_CMD_Click.
            this.BT_LOAD_CMD.Click += new System.EventHandler(this.BT_LOAD_CMD_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // The left half of the outer split holds quadrants one and two through
            // splitContainer2; the right half holds three and four through splitContainer3.
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(926, 633);
            // Fills the 926-by-633 area. With SplitterDistance 462 and the default 4-pixel
            // splitter, Panel1 is 462 wide and Panel2 is 926-462-4=460.
            this.splitContainer1.SplitterDistance = 462;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            // Each quadrant gets four children in the same order: caption label, equipment panel,
            // control-panel text box and debug box.
            this.splitContainer2.Panel1.Controls.Add(this.LB_EQP_1);
            this.splitContainer2.Panel1.Controls.Add(this.panel1);
            this.splitContainer2.Panel1.Controls.Add(this.RTB_CTRL_PANEL_1);
            this.splitContainer2.Panel1.Controls.Add(this.RTB_DEBUG_1);
            this.splitContainer2.Panel2.Controls.Add(this.LB_EQP_2);
            this.splitContainer2.Panel2.Controls.Add(this.panel2);
            this.splitContainer2.Panel2.Controls.Add(this.RTB_CTRL_PANEL_2);
            this.splitContainer2.Panel2.Controls.Add(this.RTB_DEBUG_2);
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // The 462-by-633 size is only a starting value; Dock Fill resizes the container to its
            // parent panel at layout.
            this.splitContainer2.Size = new System.Drawing.Size(462, 633);
            // SplitterDistance 230 gives Panel1 230 pixels and Panel2 462-230-4=228, each wide
            // enough for a 226-pixel equipment panel.
            this.splitContainer2.SplitterDistance = 230;
            // 
            // LB_EQP_1
            // 
            this.LB_EQP_1.AutoSize = true;
            this.LB_EQP_1.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.LB_EQP_1.ForeColor = System.Drawing.Color.White;
            this.LB_EQP_1.Location = new System.Drawing.Point(3, 2);
            this.LB_EQP_1.Name = "LB_EQP_1";
            // The caption starts as "NONE" at (3,2), above the equipment panel at y=22.
            this.LB_EQP_1.Text = "NONE";
            // 
            // RTB_DEBUG_1
            // 
            this.RTB_DEBUG_1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // Anchored bottom, left and right but not top: when the window grows taller the box
            // moves down with a fixed height of 120 instead of stretching. From y=511 it ends at
            // 631, two pixels above the bottom of a 633-high panel.
            this.RTB_DEBUG_1.BackColor = System.Drawing.Color.Black;
            // Consolas is monospaced, so fixed-width text lines up in columns.
            this.RTB_DEBUG_1.Font = new System.Drawing.Font("Consolas", 8F);
            this.RTB_DEBUG_1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.RTB_DEBUG_1.Location = new System.Drawing.Point(0, 511);
            this.RTB_DEBUG_1.Name = "RTB_DEBUG_1";
            this.RTB_DEBUG_1.Size = new System.Drawing.Size(226, 120);
            // Each debug box has its own double-click handler; MouseEventArgs gives the handler
            // the button and the click position.
            this.RTB_DEBUG_1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.RTB_DEBUG_1_MouseDoubleClick);
            // Only the anchor of RTB_CTRL_PANEL_1 is set here: top, left and right, so it widens
            // with the quadrant and keeps its height, while the debug box below it stays on the
            // bottom edge.
            this.RTB_CTRL_PANEL_1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // 
            // LB_EQP_2
            // 
            this.LB_EQP_2.AutoSize = true;
            this.LB_EQP_2.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.LB_EQP_2.ForeColor = System.Drawing.Color.White;
            this.LB_EQP_2.Location = new System.Drawing.Point(3, 2);
            this.LB_EQP_2.Name = "LB_EQP_2";
            // The second quadrant's caption starts as "NONE", like the first.
            this.LB_EQP_2.Text = "NONE";
            // 
            // RTB_DEBUG_2
            // 
            this.RTB_DEBUG_2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.RTB_DEBUG_2.BackColor = System.Drawing.Color.Black;
            this.RTB_DEBUG_2.Font = new System.Drawing.Font("Consolas", 8F);
            this.RTB_DEBUG_2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.RTB_DEBUG_2.Location = new System.Drawing.Point(0, 511);
            this.RTB_DEBUG_2.Name = "RTB_DEBUG_2";
            this.RTB_DEBUG_2.Size = new System.Drawing.Size(226, 120);
            // Separate double-click handler for the second debug box.
            this.RTB_DEBUG_2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.RTB_DEBUG_2_MouseDoubleClick);
            // Same top, left and right anchoring as the first quadrant's control-panel box.
            this.RTB_CTRL_PANEL_2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            // The right half holds quadrants three and four, with the same four children per side
            // and the same 230-pixel split as splitContainer2.
            this.splitContainer3.Panel1.Controls.Add(this.LB_EQP_3);
            this.splitContainer3.Panel1.Controls.Add(this.panel3);
            this.splitContainer3.Panel1.Controls.Add(this.RTB_CTRL_PANEL_3);
            this.splitContainer3.Panel1.Controls.Add(this.RTB_DEBUG_3);
            this.splitContainer3.Panel2.Controls.Add(this.LB_EQP_4);
            this.splitContainer3.Panel2.Controls.Add(this.panel4);
            this.splitContainer3.Panel2.Controls.Add(this.RTB_CTRL_PANEL_4);
            this.splitContainer3.Panel2.Controls.Add(this.RTB_DEBUG_4);
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // Declared 462 wide though its parent Panel2 is 460 by the outer split; Dock Fill
            // gives it the parent's width once layout runs, so Panel2 here becomes 460-230-4=226.
            this.splitContainer3.Size = new System.Drawing.Size(462, 633);
            this.splitContainer3.SplitterDistance = 230;
            // 
            // LB_EQP_3
            // 
            this.LB_EQP_3.AutoSize = true;
            this.LB_EQP_3.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.LB_EQP_3.ForeColor = System.Drawing.Color.White;
            this.LB_EQP_3.Location = new System.Drawing.Point(3, 2);
            this.LB_EQP_3.Name = "LB_EQP_3";
            this.LB_EQP_3.Text = "NONE";
            // 
            // RTB_DEBUG_3
            // 
            this.RTB_DEBUG_3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.RTB_DEBUG_3.BackColor = System.Drawing.Color.Black;
            this.RTB_DEBUG_3.Font = new System.Drawing.Font("Consolas", 8F);
            this.RTB_DEBUG_3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.RTB_DEBUG_3.Location = new System.Drawing.Point(0, 511);
            this.RTB_DEBUG_3.Name = "RTB_DEBUG_3";
            this.RTB_DEBUG_3.Size = new System.Drawing.Size(226, 120);
            // Separate double-click handler for the third debug box.
            this.RTB_DEBUG_3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.RTB_DEBUG_3_MouseDoubleClick);
            this.RTB_CTRL_PANEL_3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // 
            // LB_EQP_4
            // 
            this.LB_EQP_4.AutoSize = true;
            this.LB_EQP_4.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.LB_EQP_4.ForeColor = System.Drawing.Color.White;
            this.LB_EQP_4.Location = new System.Drawing.Point(3, 2);
            this.LB_EQP_4.Name = "LB_EQP_4";
            // The fourth quadrant's caption also starts as "NONE".
            this.LB_EQP_4.Text = "NONE";
            // 
            // RTB_DEBUG_4
            // 
            this.RTB_DEBUG_4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.RTB_DEBUG_4.BackColor = System.Drawing.Color.Black;
            this.RTB_DEBUG_4.Font = new System.Drawing.Font("Consolas", 8F);
            this.RTB_DEBUG_4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.RTB_DEBUG_4.Location = new System.Drawing.Point(0, 511);
            this.RTB_DEBUG_4.Name = "RTB_DEBUG_4";
            this.RTB_DEBUG_4.Size = new System.Drawing.Size(226, 120);
            // Separate double-click handler for the fourth debug box.
            this.RTB_DEBUG_4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.RTB_DEBUG_4_MouseDoubleClick);
            // Same anchoring as the other three control-panel boxes.
            this.RTB_CTRL_PANEL_4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // Attaches four filter check boxes to PN_RWC2100_CMD_OPT, a second option panel beside
            // PN_RWC2010_CMD_OPT; add order again sets z-order, with CK_CMD_RF_COMMON first and
            // frontmost. Only parenting is done for these boxes in this method.
            this.PN_RWC2100_CMD_OPT.Controls.Add(this.CK_CMD_RF_COMMON);
            this.PN_RWC2100_CMD_OPT.Controls.Add(this.CK_CMD_FILT_RDS);
            this.PN_RWC2100_CMD_OPT.Controls.Add(this.CK_CMD_FILT_AA);
            this.PN_RWC2100_CMD_OPT.Controls.Add(this.CK_CMD_FILT_AM);
        }
    }
}
