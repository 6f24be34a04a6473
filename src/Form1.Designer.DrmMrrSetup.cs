/*
 * Lays out and wires part of Form1's controls. These are two section panels, captioned "7.4
 * Sensitivity" and "7.7 Far-off selectivity", and a separate Wanted(DRM) parameter box with power,
 * frequency and BW inputs. The method also sets up an INTERFERENCE EQUIPMENT row of address boxes
 * with CONNECT buttons, three status boxes for WANTED, UNWANTED 1 and UNWANTED 2, and a message
 * area with CLEAR and SAVE buttons. It only sets properties, parent-child links and event
 * subscriptions; what each control does is left to the handlers it names, which run later when the
 * user acts. Each NumericUpDown block keeps one order: range first, then Value, then the
 * ValueChanged subscription, so the start value is always legal and never reaches the handler.
 */
namespace LORDENIA
{
    partial class Form1
    {
        /// <summary>
        /// Every statement dereferences a control field, so all of them must already be
        /// instantiated before this runs or it throws NullReferenceException. Several containers
        /// configured here, such as the two section panels, the status boxes and the spy controls,
        /// get a location but no parent in this method, so they appear only where they are added to
        /// a container.
        /// </summary>
        private void InitializeDrmMrrSetup()
        {
            // GroupBox ForeColor is an ambient property, so child controls that set none show Gold
            // too; that is why the numeric inputs and combo box below set their own Black.
            this.GR_MRR_7_5_PARAM.ForeColor = System.Drawing.Color.Gold;
            // Children of a group box are positioned in its client coordinates, so every Location
            // in the blocks below is measured from this box's top-left corner, not the form's.
            this.GR_MRR_7_5_PARAM.Controls.Add(this.label56);
            this.GR_MRR_7_5_PARAM.Controls.Add(this.label57);
            this.GR_MRR_7_5_PARAM.Controls.Add(this.NUM_MRR_7_5_WANT_POW);
            this.GR_MRR_7_5_PARAM.Controls.Add(this.NUM_MRR_7_5_WANT_FREQ);
            this.GR_MRR_7_5_PARAM.Controls.Add(this.CB_MRR_7_5_WANT_BW);
            // The (7,22) position and 220 by 64 size match the Wanted(DRM) boxes in the 7.7 and
            // 7.4 sections below, so the parameter boxes line up when the sections are compared.
            this.GR_MRR_7_5_PARAM.Location = new System.Drawing.Point(7, 22);
            this.GR_MRR_7_5_PARAM.Name = "GR_MRR_7_5_PARAM";
            this.GR_MRR_7_5_PARAM.Size = new System.Drawing.Size(220, 64);
            this.GR_MRR_7_5_PARAM.Text = "Wanted(DRM)";
            // MouseHover is raised for the control directly under a resting pointer, so resting
            // over one of the inner inputs raises that input's events rather than this handler.
            this.GR_MRR_7_5_PARAM.MouseHover += new System.EventHandler(this.GR_MRR_7_5_PARAM_MouseHover);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            // With AutoSize true the label's size follows its text and this 9.75 point font, which
            // is why these labels set no Size.
            this.label55.Font = new System.Drawing.Font("Calibri", 9.75F);
            // Headings sit on row y 18 and inputs on row y 36; the heading x positions 9, 81 and
            // 166 place POW, FREQ and BW over the inputs at x 13, 83 and 151.
            this.label55.Location = new System.Drawing.Point(9, 18);
            this.label55.Name = "label55";
            this.label55.Text = "POW(dBuV)";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label56.Location = new System.Drawing.Point(81, 18);
            this.label56.Name = "label56";
            this.label56.Text = "FREQ.(kHz)";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label57.Location = new System.Drawing.Point(166, 18);
            this.label57.Name = "label57";
            this.label57.Text = "BW";
            // 
            // NUM_MRR_7_5_WANT_POW
            // 
            this.NUM_MRR_7_5_WANT_POW.BackColor = System.Drawing.Color.WhiteSmoke;
            // Black overrides the Gold this control would otherwise take from the group box,
            // keeping the number readable on the WhiteSmoke background.
            this.NUM_MRR_7_5_WANT_POW.ForeColor = System.Drawing.Color.Black;
            // The decimal(int[]) constructor takes the low, middle and high 32-bit words of the
            // value plus a flags word, so {220, 0, 0, 0} is plainly 220.
            this.NUM_MRR_7_5_WANT_POW.Maximum = new decimal(new int[] { 220, 0, 0, 0 });
            // The flags word -2147483648 is 0x80000000, which sets only the sign bit with a scale
            // of 0, so this Minimum is -100 and the power range runs from -100 to 220.
            this.NUM_MRR_7_5_WANT_POW.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            // NumericUpDown throws ArgumentOutOfRangeException when Value lies outside
            // Minimum..Maximum; the default range is 0..100, so assigning 117 before the Maximum
            // of 220 above would fail.
            this.NUM_MRR_7_5_WANT_POW.Value = new decimal(new int[] { 117, 0, 0, 0 });
            this.NUM_MRR_7_5_WANT_POW.Location = new System.Drawing.Point(13, 36);
            this.NUM_MRR_7_5_WANT_POW.Name = "NUM_MRR_7_5_WANT_POW";
            this.NUM_MRR_7_5_WANT_POW.Size = new System.Drawing.Size(60, 22);
            // Subscribed only after Value is set, so the start value of 117 never reaches the
            // handler; moving this line above the Value assignment would make the handler run
            // during setup.
            this.NUM_MRR_7_5_WANT_POW.ValueChanged += new System.EventHandler(this.NUM_MRR_7_5_WANT_POW_ValueChanged);
            // 
            // NUM_MRR_7_5_WANT_FREQ
            // 
            this.NUM_MRR_7_5_WANT_FREQ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_5_WANT_FREQ.ForeColor = System.Drawing.Color.Black;
            // Frequency range is 150 to 100000; Maximum is set first so that the Minimum of 150 is
            // already below it when assigned.
            this.NUM_MRR_7_5_WANT_FREQ.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.NUM_MRR_7_5_WANT_FREQ.Minimum = new decimal(new int[] { 150, 0, 0, 0 });
            // Start value 999 is above the default Maximum of 100, so it is legal only because the
            // two range lines above run first.
            this.NUM_MRR_7_5_WANT_FREQ.Value = new decimal(new int[] { 999, 0, 0, 0 });
            this.NUM_MRR_7_5_WANT_FREQ.Location = new System.Drawing.Point(83, 36);
            this.NUM_MRR_7_5_WANT_FREQ.Name = "NUM_MRR_7_5_WANT_FREQ";
            this.NUM_MRR_7_5_WANT_FREQ.Size = new System.Drawing.Size(60, 22);
            // After setup the handler fires on every change of this value, whether from typing,
            // the spin arrows or code that assigns Value.
            this.NUM_MRR_7_5_WANT_FREQ.ValueChanged += new System.EventHandler(this.NUM_MRR_7_5_WANT_FREQ_ValueChanged);
            // 
            // CB_MRR_7_5_WANT_BW
            // 
            this.CB_MRR_7_5_WANT_BW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CB_MRR_7_5_WANT_BW.ForeColor = System.Drawing.Color.Black;
            // No items are added to this combo box in this method, so its list starts empty here
            // and nothing is selected until items are loaded.
            this.CB_MRR_7_5_WANT_BW.FormattingEnabled = true;
            this.CB_MRR_7_5_WANT_BW.Location = new System.Drawing.Point(151, 36);
            this.CB_MRR_7_5_WANT_BW.Name = "CB_MRR_7_5_WANT_BW";
            this.CB_MRR_7_5_WANT_BW.Size = new System.Drawing.Size(60, 22);
            // SelectedIndexChanged is raised for changes made in code as well as by the user,
            // including when an index is set after items are loaded.
            this.CB_MRR_7_5_WANT_BW.SelectedIndexChanged += new System.EventHandler(this.CB_MRR_7_5_WANT_BW_SelectedIndexChanged);
            // 
            // CB_DRM_MRR_7_5_SAVE
            // 
            this.CB_DRM_MRR_7_5_SAVE.BackColor = System.Drawing.Color.DarkGray;
            // Flat style with the DarkGray back color and 8 point Consolas makes this combo box
            // differ in look from the WhiteSmoke parameter inputs.
            this.CB_DRM_MRR_7_5_SAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_DRM_MRR_7_5_SAVE.Font = new System.Drawing.Font("Consolas", 8F);
            this.CB_DRM_MRR_7_5_SAVE.FormattingEnabled = true;
            // At x 231 and 265 wide it spans x 231 to 496, the full width of the 496-wide section
            // group boxes that use this same top-right slot in 7.7 and 7.4.
            this.CB_DRM_MRR_7_5_SAVE.Location = new System.Drawing.Point(231, 1);
            this.CB_DRM_MRR_7_5_SAVE.Name = "CB_DRM_MRR_7_5_SAVE";
            this.CB_DRM_MRR_7_5_SAVE.Size = new System.Drawing.Size(265, 21);
            this.CB_DRM_MRR_7_5_SAVE.SelectedIndexChanged += new System.EventHandler(this.CB_DRM_MRR_7_5_SAVE_SelectedIndexChanged);
            // 
            // BT_MRR_7_5_TREE
            // 
            this.BT_MRR_7_5_TREE.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.BT_MRR_7_5_TREE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_MRR_7_5_TREE.Font = new System.Drawing.Font("Consolas", 8F);
            this.BT_MRR_7_5_TREE.ForeColor = System.Drawing.Color.White;
            // At (3,2) and 16 by 20 the button occupies the narrow strip on the left of its panel,
            // where the section group box starts at x 17.
            this.BT_MRR_7_5_TREE.Location = new System.Drawing.Point(3, 2);
            this.BT_MRR_7_5_TREE.Name = "BT_MRR_7_5_TREE";
            this.BT_MRR_7_5_TREE.Size = new System.Drawing.Size(16, 20);
            // The ▽ glyph is only a caption; what a click does is decided entirely in
            // BT_MRR_7_5_TREE_Click.
            this.BT_MRR_7_5_TREE.Text = "▽";
            this.BT_MRR_7_5_TREE.Click += new System.EventHandler(this.BT_MRR_7_5_TREE_Click);
            // 
            // PN_MRR_7_7
            // 
            this.PN_MRR_7_7.Controls.Add(this.GR_MRR_7_7);
            this.PN_MRR_7_7.Controls.Add(this.BT_MRR_7_7_TREE);
            // Same x as the 7.4 panel, which sits at y 1 with the same 514 by 96 size; the 7.4
            // panel ends at y 97, so 190 pixels separate it from this one at y 287.
            this.PN_MRR_7_7.Location = new System.Drawing.Point(13, 287);
            this.PN_MRR_7_7.Name = "PN_MRR_7_7";
            this.PN_MRR_7_7.Size = new System.Drawing.Size(514, 96);
            // 
            // GR_MRR_7_7
            // 
            this.GR_MRR_7_7.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.GR_MRR_7_7.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.GR_MRR_7_7.ForeColor = System.Drawing.Color.Ivory;
            // The section reads left to right by Location: Wanted(DRM) box at x 7, UnWanted(AM)
            // box at x 231, SPEC input at x 365 and SET button at x 431, the last ending at x 491
            // inside the 496-wide group.
            this.GR_MRR_7_7.Controls.Add(this.BT_DRM_MRR_SAVE_PARAMS_7_7);
            this.GR_MRR_7_7.Controls.Add(this.GR_MRR_7_7_PARAM_2);
            this.GR_MRR_7_7.Controls.Add(this.BT_MRR_7_7_SET);
            this.GR_MRR_7_7.Controls.Add(this.GR_MRR_7_7_PARAM_1);
            this.GR_MRR_7_7.Controls.Add(this.NUM_MRR_7_7_SPEC);
            this.GR_MRR_7_7.Controls.Add(this.label28);
            this.GR_MRR_7_7.Controls.Add(this.CB_DRM_MRR_7_7_SAVE);
            this.GR_MRR_7_7.Location = new System.Drawing.Point(17, 3);
            this.GR_MRR_7_7.Name = "GR_MRR_7_7";
            this.GR_MRR_7_7.Size = new System.Drawing.Size(496, 91);
            this.GR_MRR_7_7.Text = "  7.7 Far-off selectivity";
            // This is the same handler that the inner Wanted(DRM) box below uses, so a pointer
            // resting over either area runs the same code.
            this.GR_MRR_7_7.MouseHover += new System.EventHandler(this.GR_MRR_7_7_MouseHover);
            // 
            // BT_DRM_MRR_SAVE_PARAMS_7_7
            // 
            this.BT_DRM_MRR_SAVE_PARAMS_7_7.Font = new System.Drawing.Font("Calibri", 9F);
            // Invisible from the start, so the button takes no clicks until something sets Visible
            // to true, even though its Click handler is attached below.
            this.BT_DRM_MRR_SAVE_PARAMS_7_7.Visible = false;
            // At (176,1) and 52 wide it ends at x 228, just left of the save combo box that begins
            // at x 231.
            this.BT_DRM_MRR_SAVE_PARAMS_7_7.Location = new System.Drawing.Point(176, 1);
            this.BT_DRM_MRR_SAVE_PARAMS_7_7.Name = "BT_DRM_MRR_SAVE_PARAMS_7_7";
            this.BT_DRM_MRR_SAVE_PARAMS_7_7.Size = new System.Drawing.Size(52, 20);
            this.BT_DRM_MRR_SAVE_PARAMS_7_7.Text = "SAVE ▷";
            this.BT_DRM_MRR_SAVE_PARAMS_7_7.Click += new System.EventHandler(this.BT_DRM_MRR_SAVE_PARAMS_7_7_Click);
            // 
            // GR_MRR_7_7_PARAM_2
            // 
            this.GR_MRR_7_7_PARAM_2.ForeColor = System.Drawing.Color.Gold;
            // This box holds just one input, the unwanted frequency, with a FREQ. heading above it
            // and a kHz unit label beside it.
            this.GR_MRR_7_7_PARAM_2.Controls.Add(this.label26);
            this.GR_MRR_7_7_PARAM_2.Controls.Add(this.NUM_MRR_7_7_UNWANT_FREQ);
            this.GR_MRR_7_7_PARAM_2.Controls.Add(this.label85);
            // At (231,22) and 127 by 65 the box ends at x 358, just left of the SPEC heading at x
            // 362.
            this.GR_MRR_7_7_PARAM_2.Location = new System.Drawing.Point(231, 22);
            this.GR_MRR_7_7_PARAM_2.Name = "GR_MRR_7_7_PARAM_2";
            this.GR_MRR_7_7_PARAM_2.Size = new System.Drawing.Size(127, 65);
            this.GR_MRR_7_7_PARAM_2.Text = "UnWanted(AM)";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label26.Location = new System.Drawing.Point(18, 18);
            this.label26.Name = "label26";
            this.label26.Text = "FREQ.";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Calibri", 9.75F);
            // The unit sits to the right of the 66-wide input, which spans x 13 to 79, rather than
            // in the heading as in the Wanted(DRM) boxes.
            this.label85.Location = new System.Drawing.Point(81, 40);
            this.label85.Name = "label85";
            this.label85.Text = "kHz";
            // 
            // NUM_MRR_7_7_UNWANT_FREQ
            // 
            this.NUM_MRR_7_7_UNWANT_FREQ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_7_UNWANT_FREQ.ForeColor = System.Drawing.Color.Black;
            // Same 150 to 100000 range as the wanted frequency inputs; Maximum comes first so
            // Minimum fits under it.
            this.NUM_MRR_7_7_UNWANT_FREQ.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.NUM_MRR_7_7_UNWANT_FREQ.Minimum = new decimal(new int[] { 150, 0, 0, 0 });
            // Start value 1620 exceeds the default Maximum of 100, so it depends on the range
            // lines above running first.
            this.NUM_MRR_7_7_UNWANT_FREQ.Value = new decimal(new int[] { 1620, 0, 0, 0 });
            this.NUM_MRR_7_7_UNWANT_FREQ.Location = new System.Drawing.Point(13, 36);
            this.NUM_MRR_7_7_UNWANT_FREQ.Name = "NUM_MRR_7_7_UNWANT_FREQ";
            this.NUM_MRR_7_7_UNWANT_FREQ.Size = new System.Drawing.Size(66, 22);
            // As with the other inputs, subscribing after Value keeps the start value of 1620 from
            // invoking the handler.
            this.NUM_MRR_7_7_UNWANT_FREQ.ValueChanged += new System.EventHandler(this.NUM_MRR_7_7_UNWANT_FREQ_ValueChanged);
            // 
            // BT_MRR_7_7_SET
            // 
            this.BT_MRR_7_7_SET.BackColor = System.Drawing.Color.White;
            this.BT_MRR_7_7_SET.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_MRR_7_7_SET.ForeColor = System.Drawing.Color.RoyalBlue;
            // Position (431,58) and size 60 by 22 are the same as the 7.4 SET button, so both
            // sections put SET in the bottom-right corner of their group.
            this.BT_MRR_7_7_SET.Location = new System.Drawing.Point(431, 58);
            this.BT_MRR_7_7_SET.Name = "BT_MRR_7_7_SET";
            this.BT_MRR_7_7_SET.Size = new System.Drawing.Size(60, 22);
            this.BT_MRR_7_7_SET.Text = "SET ▷";
            // The Click handler is specific to the 7.7 section, while the press and release
            // handlers on the next two lines are shared.
            this.BT_MRR_7_7_SET.Click += new System.EventHandler(this.BT_MRR_7_7_SET_Click);
            // BT_MouseDown and BT_MouseUp are also attached to the 7.4 SET button, and each
            // receives the pressed button as sender, so a change to either method affects both
            // buttons.
            this.BT_MRR_7_7_SET.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BT_MouseDown);
            this.BT_MRR_7_7_SET.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BT_MouseUp);
            // 
            // GR_MRR_7_7_PARAM_1
            // 
            this.GR_MRR_7_7_PARAM_1.ForeColor = System.Drawing.Color.Gold;
            this.GR_MRR_7_7_PARAM_1.Controls.Add(this.NUM_MRR_7_7_WANT_POW);
            this.GR_MRR_7_7_PARAM_1.Controls.Add(this.CB_MRR_7_7_WANT_BW);
            this.GR_MRR_7_7_PARAM_1.Controls.Add(this.label68);
            this.GR_MRR_7_7_PARAM_1.Controls.Add(this.NUM_MRR_7_7_WANT_FREQ);
            this.GR_MRR_7_7_PARAM_1.Controls.Add(this.label71);
            this.GR_MRR_7_7_PARAM_1.Controls.Add(this.label74);
            // The slot and size match the 7.5 and 7.4 Wanted(DRM) boxes, and the children use the
            // same columns, only added in a different order.
            this.GR_MRR_7_7_PARAM_1.Location = new System.Drawing.Point(7, 22);
            this.GR_MRR_7_7_PARAM_1.Name = "GR_MRR_7_7_PARAM_1";
            this.GR_MRR_7_7_PARAM_1.Size = new System.Drawing.Size(220, 64);
            this.GR_MRR_7_7_PARAM_1.Text = "Wanted(DRM)";
            // Wired to the outer section's GR_MRR_7_7_MouseHover, not to a handler of its own as
            // the 7.5 and 7.4 parameter boxes are.
            this.GR_MRR_7_7_PARAM_1.MouseHover += new System.EventHandler(this.GR_MRR_7_7_MouseHover);
            // 
            // NUM_MRR_7_7_WANT_POW
            // 
            this.NUM_MRR_7_7_WANT_POW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_7_WANT_POW.ForeColor = System.Drawing.Color.Black;
            // Same -100 to 220 power range as the other wanted power inputs, with the sign bit in
            // the Minimum's flags word giving -100.
            this.NUM_MRR_7_7_WANT_POW.Maximum = new decimal(new int[] { 220, 0, 0, 0 });
            this.NUM_MRR_7_7_WANT_POW.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            // Start value 28 lies inside both the default range and the new one, but the range
            // lines still run first as in every input here.
            this.NUM_MRR_7_7_WANT_POW.Value = new decimal(new int[] { 28, 0, 0, 0 });
            this.NUM_MRR_7_7_WANT_POW.Location = new System.Drawing.Point(13, 36);
            this.NUM_MRR_7_7_WANT_POW.Name = "NUM_MRR_7_7_WANT_POW";
            this.NUM_MRR_7_7_WANT_POW.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_7_WANT_POW.ValueChanged += new System.EventHandler(this.NUM_MRR_7_7_WANT_POW_ValueChanged);
            // 
            // CB_MRR_7_7_WANT_BW
            // 
            this.CB_MRR_7_7_WANT_BW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CB_MRR_7_7_WANT_BW.ForeColor = System.Drawing.Color.Black;
            this.CB_MRR_7_7_WANT_BW.FormattingEnabled = true;
            this.CB_MRR_7_7_WANT_BW.Location = new System.Drawing.Point(151, 36);
            this.CB_MRR_7_7_WANT_BW.Name = "CB_MRR_7_7_WANT_BW";
            this.CB_MRR_7_7_WANT_BW.Size = new System.Drawing.Size(60, 22);
            // This section's bandwidth combo box has its own SelectedIndexChanged handler,
            // separate from the 7.5 and 7.4 ones.
            this.CB_MRR_7_7_WANT_BW.SelectedIndexChanged += new System.EventHandler(this.CB_MRR_7_7_WANT_BW_SelectedIndexChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label68.Location = new System.Drawing.Point(9, 18);
            this.label68.Name = "label68";
            this.label68.Text = "POW(dBuV)";
            // 
            // NUM_MRR_7_7_WANT_FREQ
            // 
            this.NUM_MRR_7_7_WANT_FREQ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_7_WANT_FREQ.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_7_WANT_FREQ.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.NUM_MRR_7_7_WANT_FREQ.Minimum = new decimal(new int[] { 150, 0, 0, 0 });
            // Start value 540 lies within 150..100000; it is above the default Maximum of 100, so
            // it too relies on the range being set first.
            this.NUM_MRR_7_7_WANT_FREQ.Value = new decimal(new int[] { 540, 0, 0, 0 });
            this.NUM_MRR_7_7_WANT_FREQ.Location = new System.Drawing.Point(83, 36);
            this.NUM_MRR_7_7_WANT_FREQ.Name = "NUM_MRR_7_7_WANT_FREQ";
            this.NUM_MRR_7_7_WANT_FREQ.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_7_WANT_FREQ.ValueChanged += new System.EventHandler(this.NUM_MRR_7_7_WANT_FREQ_ValueChanged);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label71.Location = new System.Drawing.Point(81, 18);
            this.label71.Name = "label71";
            this.label71.Text = "FREQ.(kHz)";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label74.Location = new System.Drawing.Point(166, 18);
            this.label74.Name = "label74";
            this.label74.Text = "BW";
            // 
            // NUM_MRR_7_7_SPEC
            // 
            this.NUM_MRR_7_7_SPEC.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_7_SPEC.ForeColor = System.Drawing.Color.Black;
            // SPEC runs from -100 to 100, the Minimum again taking its sign from the 0x80000000
            // flags word, and starts at 60.
            this.NUM_MRR_7_7_SPEC.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.NUM_MRR_7_7_SPEC.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.NUM_MRR_7_7_SPEC.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // At (365,58), below its SPEC(dB) heading at y 40 and on the same row as the SET
            // button at x 431.
            this.NUM_MRR_7_7_SPEC.Location = new System.Drawing.Point(365, 58);
            this.NUM_MRR_7_7_SPEC.Name = "NUM_MRR_7_7_SPEC";
            this.NUM_MRR_7_7_SPEC.Size = new System.Drawing.Size(60, 22);
            // Subscribed after Value, so the handler sees only changes made after setup and never
            // the starting 60.
            this.NUM_MRR_7_7_SPEC.ValueChanged += new System.EventHandler(this.NUM_MRR_7_7_SPEC_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Calibri", 9.75F);
            // The heading's y of 40 puts it above the input row at y 58, lower than the y 18
            // headings inside the parameter boxes.
            this.label28.Location = new System.Drawing.Point(362, 40);
            this.label28.Name = "label28";
            this.label28.Text = "SPEC(dB)";
            // 
            // CB_DRM_MRR_7_7_SAVE
            // 
            this.CB_DRM_MRR_7_7_SAVE.BackColor = System.Drawing.Color.DarkGray;
            this.CB_DRM_MRR_7_7_SAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_DRM_MRR_7_7_SAVE.Font = new System.Drawing.Font("Consolas", 8F);
            this.CB_DRM_MRR_7_7_SAVE.FormattingEnabled = true;
            this.CB_DRM_MRR_7_7_SAVE.Location = new System.Drawing.Point(231, 1);
            this.CB_DRM_MRR_7_7_SAVE.Name = "CB_DRM_MRR_7_7_SAVE";
            this.CB_DRM_MRR_7_7_SAVE.Size = new System.Drawing.Size(265, 21);
            // Each section's save combo box has its own SelectedIndexChanged handler; 7.5, 7.7 and
            // 7.4 do not share one.
            this.CB_DRM_MRR_7_7_SAVE.SelectedIndexChanged += new System.EventHandler(this.CB_DRM_MRR_7_7_SAVE_SelectedIndexChanged);
            // 
            // BT_MRR_7_7_TREE
            // 
            this.BT_MRR_7_7_TREE.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.BT_MRR_7_7_TREE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_MRR_7_7_TREE.Font = new System.Drawing.Font("Consolas", 8F);
            this.BT_MRR_7_7_TREE.ForeColor = System.Drawing.Color.White;
            this.BT_MRR_7_7_TREE.Location = new System.Drawing.Point(3, 2);
            this.BT_MRR_7_7_TREE.Name = "BT_MRR_7_7_TREE";
            this.BT_MRR_7_7_TREE.Size = new System.Drawing.Size(16, 20);
            this.BT_MRR_7_7_TREE.Text = "▽";
            // The three tree buttons (7.5, 7.7 and 7.4) each have their own Click handler; none is
            // shared.
            this.BT_MRR_7_7_TREE.Click += new System.EventHandler(this.BT_MRR_7_7_TREE_Click);
            // 
            // PN_MRR_7_4
            // 
            this.PN_MRR_7_4.Controls.Add(this.GR_MRR_7_4);
            this.PN_MRR_7_4.Controls.Add(this.BT_MRR_7_4_TREE);
            // The topmost of the section panels, at y 1 with the same x and 514 by 96 size as the
            // 7.7 panel.
            this.PN_MRR_7_4.Location = new System.Drawing.Point(13, 1);
            this.PN_MRR_7_4.Name = "PN_MRR_7_4";
            this.PN_MRR_7_4.Size = new System.Drawing.Size(514, 96);
            // 
            // GR_MRR_7_4
            // 
            this.GR_MRR_7_4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.GR_MRR_7_4.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.GR_MRR_7_4.ForeColor = System.Drawing.Color.Ivory;
            // This group has four children: hidden SAVE button, SET button, one parameter box and
            // the save combo box; unlike 7.7 it has no UnWanted box or SPEC input.
            this.GR_MRR_7_4.Controls.Add(this.BT_DRM_MRR_SAVE_PARAMS_7_4);
            this.GR_MRR_7_4.Controls.Add(this.BT_MRR_7_4_SET);
            this.GR_MRR_7_4.Controls.Add(this.GR_MRR_7_4_PARAM);
            this.GR_MRR_7_4.Controls.Add(this.CB_DRM_MRR_7_4_SAVE);
            this.GR_MRR_7_4.Location = new System.Drawing.Point(17, 3);
            this.GR_MRR_7_4.Name = "GR_MRR_7_4";
            this.GR_MRR_7_4.Size = new System.Drawing.Size(496, 91);
            this.GR_MRR_7_4.Text = "  7.4 Sensitivity";
            // The outer 7.4 box and its parameter box have separate hover handlers, whereas in 7.7
            // both share one.
            this.GR_MRR_7_4.MouseHover += new System.EventHandler(this.GR_MRR_7_4_MouseHover);
            // 
            // BT_DRM_MRR_SAVE_PARAMS_7_4
            // 
            this.BT_DRM_MRR_SAVE_PARAMS_7_4.Font = new System.Drawing.Font("Calibri", 9F);
            // Hidden from the start like the 7.7 SAVE button, at the same (176,1) slot and size.
            this.BT_DRM_MRR_SAVE_PARAMS_7_4.Visible = false;
            this.BT_DRM_MRR_SAVE_PARAMS_7_4.Location = new System.Drawing.Point(176, 1);
            this.BT_DRM_MRR_SAVE_PARAMS_7_4.Name = "BT_DRM_MRR_SAVE_PARAMS_7_4";
            this.BT_DRM_MRR_SAVE_PARAMS_7_4.Size = new System.Drawing.Size(52, 20);
            this.BT_DRM_MRR_SAVE_PARAMS_7_4.Text = "SAVE ▷";
            this.BT_DRM_MRR_SAVE_PARAMS_7_4.Click += new System.EventHandler(this.BT_DRM_MRR_SAVE_PARAMS_7_4_Click);
            // 
            // BT_MRR_7_4_SET
            // 
            this.BT_MRR_7_4_SET.BackColor = System.Drawing.Color.White;
            this.BT_MRR_7_4_SET.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_MRR_7_4_SET.ForeColor = System.Drawing.Color.RoyalBlue;
            this.BT_MRR_7_4_SET.Location = new System.Drawing.Point(431, 58);
            this.BT_MRR_7_4_SET.Name = "BT_MRR_7_4_SET";
            this.BT_MRR_7_4_SET.Size = new System.Drawing.Size(60, 22);
            this.BT_MRR_7_4_SET.Text = "SET ▷";
            this.BT_MRR_7_4_SET.Click += new System.EventHandler(this.BT_MRR_7_4_SET_Click);
            this.BT_MRR_7_4_SET.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BT_MouseDown);
            this.BT_MRR_7_4_SET.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BT_MouseUp);
            // 
            // GR_MRR_7_4_PARAM
            // 
            this.GR_MRR_7_4_PARAM.ForeColor = System.Drawing.Color.Gold;
            // Children are added in yet another order, but each Location fixes where it appears;
            // the order would matter only for overlapping controls, through z-order.
            this.GR_MRR_7_4_PARAM.Controls.Add(this.label62);
            this.GR_MRR_7_4_PARAM.Controls.Add(this.CB_MRR_7_4_WANT_BW);
            this.GR_MRR_7_4_PARAM.Controls.Add(this.label66);
            this.GR_MRR_7_4_PARAM.Controls.Add(this.label67);
            this.GR_MRR_7_4_PARAM.Controls.Add(this.NUM_MRR_7_4_WANT_FREQ);
            this.GR_MRR_7_4_PARAM.Controls.Add(this.NUM_MRR_7_4_WANT_POW);
            this.GR_MRR_7_4_PARAM.Location = new System.Drawing.Point(7, 22);
            this.GR_MRR_7_4_PARAM.Name = "GR_MRR_7_4_PARAM";
            this.GR_MRR_7_4_PARAM.Size = new System.Drawing.Size(220, 64);
            this.GR_MRR_7_4_PARAM.Text = "Wanted(DRM)";
            this.GR_MRR_7_4_PARAM.MouseHover += new System.EventHandler(this.GR_MRR_7_4_PARAM_MouseHover);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label62.Location = new System.Drawing.Point(166, 18);
            this.label62.Name = "label62";
            this.label62.Text = "BW";
            // 
            // CB_MRR_7_4_WANT_BW
            // 
            this.CB_MRR_7_4_WANT_BW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CB_MRR_7_4_WANT_BW.ForeColor = System.Drawing.Color.Black;
            this.CB_MRR_7_4_WANT_BW.FormattingEnabled = true;
            this.CB_MRR_7_4_WANT_BW.Location = new System.Drawing.Point(151, 36);
            this.CB_MRR_7_4_WANT_BW.Name = "CB_MRR_7_4_WANT_BW";
            this.CB_MRR_7_4_WANT_BW.Size = new System.Drawing.Size(60, 22);
            this.CB_MRR_7_4_WANT_BW.SelectedIndexChanged += new System.EventHandler(this.CB_MRR_7_4_WANT_BW_SelectedIndexChanged);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label66.Location = new System.Drawing.Point(81, 18);
            this.label66.Name = "label66";
            this.label66.Text = "FREQ.(kHz)";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label67.Location = new System.Drawing.Point(9, 18);
            this.label67.Name = "label67";
            this.label67.Text = "POW(dBuV)";
            // 
            // NUM_MRR_7_4_WANT_FREQ
            // 
            this.NUM_MRR_7_4_WANT_FREQ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_4_WANT_FREQ.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_4_WANT_FREQ.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.NUM_MRR_7_4_WANT_FREQ.Minimum = new decimal(new int[] { 150, 0, 0, 0 });
            // Start value 531 is within 150..100000; the range lines above let it pass the default
            // Maximum of 100.
            this.NUM_MRR_7_4_WANT_FREQ.Value = new decimal(new int[] { 531, 0, 0, 0 });
            this.NUM_MRR_7_4_WANT_FREQ.Location = new System.Drawing.Point(83, 36);
            this.NUM_MRR_7_4_WANT_FREQ.Name = "NUM_MRR_7_4_WANT_FREQ";
            this.NUM_MRR_7_4_WANT_FREQ.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_4_WANT_FREQ.ValueChanged += new System.EventHandler(this.NUM_MRR_7_4_WANT_FREQ_ValueChanged);
            // 
            // NUM_MRR_7_4_WANT_POW
            // 
            this.NUM_MRR_7_4_WANT_POW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_4_WANT_POW.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_4_WANT_POW.Maximum = new decimal(new int[] { 220, 0, 0, 0 });
            this.NUM_MRR_7_4_WANT_POW.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            // Start value 8 fits any of the ranges in play, but the Maximum and Minimum lines
            // still run first, so the range is final when it is assigned.
            this.NUM_MRR_7_4_WANT_POW.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.NUM_MRR_7_4_WANT_POW.Location = new System.Drawing.Point(13, 36);
            this.NUM_MRR_7_4_WANT_POW.Name = "NUM_MRR_7_4_WANT_POW";
            this.NUM_MRR_7_4_WANT_POW.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_4_WANT_POW.ValueChanged += new System.EventHandler(this.NUM_MRR_7_4_WANT_POW_ValueChanged);
            // 
            // CB_DRM_MRR_7_4_SAVE
            // 
            this.CB_DRM_MRR_7_4_SAVE.BackColor = System.Drawing.Color.DarkGray;
            this.CB_DRM_MRR_7_4_SAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_DRM_MRR_7_4_SAVE.Font = new System.Drawing.Font("Consolas", 8F);
            this.CB_DRM_MRR_7_4_SAVE.FormattingEnabled = true;
            this.CB_DRM_MRR_7_4_SAVE.Location = new System.Drawing.Point(231, 1);
            this.CB_DRM_MRR_7_4_SAVE.Name = "CB_DRM_MRR_7_4_SAVE";
            this.CB_DRM_MRR_7_4_SAVE.Size = new System.Drawing.Size(265, 21);
            this.CB_DRM_MRR_7_4_SAVE.SelectedIndexChanged += new System.EventHandler(this.CB_DRM_MRR_7_4_SAVE_SelectedIndexChanged);
            // 
            // BT_MRR_7_4_TREE
            // 
            this.BT_MRR_7_4_TREE.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.BT_MRR_7_4_TREE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_MRR_7_4_TREE.Font = new System.Drawing.Font("Consolas", 8F);
            this.BT_MRR_7_4_TREE.ForeColor = System.Drawing.Color.White;
            this.BT_MRR_7_4_TREE.Location = new System.Drawing.Point(3, 2);
            this.BT_MRR_7_4_TREE.Name = "BT_MRR_7_4_TREE";
            this.BT_MRR_7_4_TREE.Size = new System.Drawing.Size(16, 20);
            this.BT_MRR_7_4_TREE.Text = "▽";
            this.BT_MRR_7_4_TREE.Click += new System.EventHandler(this.BT_MRR_7_4_TREE_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.ForeColor = System.Drawing.Color.White;
            this.groupBox8.Controls.Add(this.TB_INTF1_IP);
            this.groupBox8.Controls.Add(this.BT_CON_INTERFERE);
            this.groupBox8.Controls.Add(this.TB_INTF2_IP);
            this.groupBox8.Controls.Add(this.BT_CON_INTERFERE2);
            this.groupBox8.Controls.Add(this.TB_COMMENT);
            // At (550,33) and 498 wide it ends at x 1048, the same right edge as the UNWANTED 2
            // status box below, and its bottom is at y 91.
            this.groupBox8.Location = new System.Drawing.Point(550, 33);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(498, 58);
            this.groupBox8.Text = "INTERFERENCE EQUIPMENT";
            // 
            // TB_INTF1_IP
            // 
            this.TB_INTF1_IP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TB_INTF1_IP.Location = new System.Drawing.Point(8, 22);
            this.TB_INTF1_IP.Name = "TB_INTF1_IP";
            this.TB_INTF1_IP.Size = new System.Drawing.Size(100, 23);
            this.TB_INTF1_IP.Text = "192.168.0.12";
            // 
            // BT_CON_INTERFERE
            // 
            this.BT_CON_INTERFERE.BackColor = System.Drawing.Color.LightGray;
            this.BT_CON_INTERFERE.ForeColor = System.Drawing.Color.Blue;
            // The first address box spans x 8 to 108 and its CONNECT button x 112 to 222, leaving
            // a 4-pixel gap between them.
            this.BT_CON_INTERFERE.Location = new System.Drawing.Point(112, 21);
            this.BT_CON_INTERFERE.Name = "BT_CON_INTERFERE";
            this.BT_CON_INTERFERE.Size = new System.Drawing.Size(110, 25);
            this.BT_CON_INTERFERE.Text = "CONNECT";
            this.BT_CON_INTERFERE.Click += new System.EventHandler(this.BT_CON_INTERFERE_Click);
            // 
            // TB_INTF2_IP
            // 
            this.TB_INTF2_IP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The second address box and button repeat the first pair 248 pixels further right:
            // 256 minus 8, and 360 minus 112.
            this.TB_INTF2_IP.Location = new System.Drawing.Point(256, 22);
            this.TB_INTF2_IP.Name = "TB_INTF2_IP";
            this.TB_INTF2_IP.Size = new System.Drawing.Size(100, 23);
            this.TB_INTF2_IP.Text = "192.168.0.13";
            // 
            // BT_CON_INTERFERE2
            // 
            this.BT_CON_INTERFERE2.BackColor = System.Drawing.Color.LightGray;
            this.BT_CON_INTERFERE2.ForeColor = System.Drawing.Color.Blue;
            this.BT_CON_INTERFERE2.Location = new System.Drawing.Point(360, 21);
            this.BT_CON_INTERFERE2.Name = "BT_CON_INTERFERE2";
            this.BT_CON_INTERFERE2.Size = new System.Drawing.Size(110, 25);
            this.BT_CON_INTERFERE2.Text = "CONNECT";
            // The second CONNECT button has its own handler, BT_CON_INTERFERE2_Click, separate
            // from the first button's.
            this.BT_CON_INTERFERE2.Click += new System.EventHandler(this.BT_CON_INTERFERE2_Click);
            // 
            // TB_COMMENT
            // 
            this.TB_COMMENT.Visible = false;
            this.TB_COMMENT.Location = new System.Drawing.Point(474, 22);
            this.TB_COMMENT.Name = "TB_COMMENT";
            this.TB_COMMENT.Size = new System.Drawing.Size(20, 23);
            // 
            // GR_DRM_MRR_RWC_EQ_1
            // 
            this.GR_DRM_MRR_RWC_EQ_1.BackColor = System.Drawing.Color.DarkGray;
            this.GR_DRM_MRR_RWC_EQ_1.ForeColor = System.Drawing.Color.Blue;
            // Children are added with the address label first and the image panel third; controls
            // added earlier sit in front of those added later in z-order.
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.LB_WANTED_EQP_IP);
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.label65);
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.PN_DRM_MRR_WANT_IMG);
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.label29);
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.label30);
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.label31);
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.LB_MAIN_IP);
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.LB_MRR_WANT_BW);
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.LB_MRR_WANT_POW);
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.LB_MRR_WANT_FREQ);
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.label43);
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.label44);
            this.GR_DRM_MRR_RWC_EQ_1.Controls.Add(this.label42);
            // The status boxes sit at x 550, 718 and 886, each 162 wide with a 6-pixel gap
            // (550+162+6 = 718, 718+162+6 = 886), so the last ends at 1048. The y of 95 puts them
            // 4 pixels below the INTERFERENCE EQUIPMENT box, which ends at 91.
            this.GR_DRM_MRR_RWC_EQ_1.Location = new System.Drawing.Point(550, 95);
            this.GR_DRM_MRR_RWC_EQ_1.Name = "GR_DRM_MRR_RWC_EQ_1";
            this.GR_DRM_MRR_RWC_EQ_1.Size = new System.Drawing.Size(162, 150);
            this.GR_DRM_MRR_RWC_EQ_1.Text = "WANTED";
            // 
            // GR_DRM_MRR_RWC_EQ_2
            // 
            this.GR_DRM_MRR_RWC_EQ_2.BackColor = System.Drawing.Color.DarkGray;
            this.GR_DRM_MRR_RWC_EQ_2.ForeColor = System.Drawing.Color.Blue;
            this.GR_DRM_MRR_RWC_EQ_2.Controls.Add(this.PN_DRM_MRR_INTF1_IMG);
            this.GR_DRM_MRR_RWC_EQ_2.Controls.Add(this.label51);
            this.GR_DRM_MRR_RWC_EQ_2.Controls.Add(this.label50);
            this.GR_DRM_MRR_RWC_EQ_2.Controls.Add(this.LB_MRR_UNWANT_1_BW);
            this.GR_DRM_MRR_RWC_EQ_2.Controls.Add(this.label49);
            this.GR_DRM_MRR_RWC_EQ_2.Controls.Add(this.LB_MRR_UNWANT_1_POW);
            this.GR_DRM_MRR_RWC_EQ_2.Controls.Add(this.label48);
            this.GR_DRM_MRR_RWC_EQ_2.Controls.Add(this.LB_MRR_UNWANT_1_FREQ);
            this.GR_DRM_MRR_RWC_EQ_2.Controls.Add(this.label47);
            this.GR_DRM_MRR_RWC_EQ_2.Controls.Add(this.label46);
            this.GR_DRM_MRR_RWC_EQ_2.Location = new System.Drawing.Point(718, 95);
            this.GR_DRM_MRR_RWC_EQ_2.Name = "GR_DRM_MRR_RWC_EQ_2";
            this.GR_DRM_MRR_RWC_EQ_2.Size = new System.Drawing.Size(162, 150);
            // UNWANTED 1 uses the same 162 by 150 size and the same inner coordinates as WANTED,
            // so its rows line up across the three boxes.
            this.GR_DRM_MRR_RWC_EQ_2.Text = "UNWANTED 1";
            // 
            // GR_DRM_MRR_RWC_EQ_3
            // 
            this.GR_DRM_MRR_RWC_EQ_3.BackColor = System.Drawing.Color.DarkGray;
            this.GR_DRM_MRR_RWC_EQ_3.ForeColor = System.Drawing.Color.Blue;
            this.GR_DRM_MRR_RWC_EQ_3.Controls.Add(this.PN_DRM_MRR_INTF2_IMG);
            this.GR_DRM_MRR_RWC_EQ_3.Controls.Add(this.label103);
            this.GR_DRM_MRR_RWC_EQ_3.Controls.Add(this.label105);
            this.GR_DRM_MRR_RWC_EQ_3.Controls.Add(this.LB_MRR_UNWANT_2_BW);
            this.GR_DRM_MRR_RWC_EQ_3.Controls.Add(this.label106);
            this.GR_DRM_MRR_RWC_EQ_3.Controls.Add(this.LB_MRR_UNWANT_2_POW);
            this.GR_DRM_MRR_RWC_EQ_3.Controls.Add(this.label107);
            this.GR_DRM_MRR_RWC_EQ_3.Controls.Add(this.label108);
            this.GR_DRM_MRR_RWC_EQ_3.Controls.Add(this.LB_MRR_UNWANT_2_FREQ);
            this.GR_DRM_MRR_RWC_EQ_3.Controls.Add(this.label109);
            this.GR_DRM_MRR_RWC_EQ_3.Location = new System.Drawing.Point(886, 95);
            this.GR_DRM_MRR_RWC_EQ_3.Name = "GR_DRM_MRR_RWC_EQ_3";
            this.GR_DRM_MRR_RWC_EQ_3.Size = new System.Drawing.Size(162, 150);
            this.GR_DRM_MRR_RWC_EQ_3.Text = "UNWANTED 2";
            // 
            // PN_DRM_MRR_WANT_IMG
            // 
            this.PN_DRM_MRR_WANT_IMG.BackColor = System.Drawing.Color.Gainsboro;
            // The panel spans x 6 to 156 and y 38 to 86, between the IP row at y 18 and the first
            // value row at y 92; both UNWANTED boxes use the same rectangle.
            this.PN_DRM_MRR_WANT_IMG.Location = new System.Drawing.Point(6, 38);
            this.PN_DRM_MRR_WANT_IMG.Name = "PN_DRM_MRR_WANT_IMG";
            this.PN_DRM_MRR_WANT_IMG.Size = new System.Drawing.Size(150, 48);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Calibri", 9.75F);
            // The IP caption is at x 6 and its value at x 30, both on row y 18.
            this.label65.Location = new System.Drawing.Point(6, 18);
            this.label65.Name = "label65";
            this.label65.Text = "IP";
            // 
            // LB_WANTED_EQP_IP
            // 
            this.LB_WANTED_EQP_IP.AutoSize = true;
            this.LB_WANTED_EQP_IP.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.LB_WANTED_EQP_IP.Location = new System.Drawing.Point(30, 18);
            this.LB_WANTED_EQP_IP.Name = "LB_WANTED_EQP_IP";
            // This is a Label, not a TextBox, so unlike the interference address boxes the user
            // cannot edit it; it starts with a fixed address string.
            this.LB_WANTED_EQP_IP.Text = "192.168.0.11";
            // 
            // LB_MAIN_IP
            // 
            this.LB_MAIN_IP.AutoSize = true;
            this.LB_MAIN_IP.Font = new System.Drawing.Font("Calibri", 9.75F);
            // Its location (6,70) falls inside the image panel's rectangle, and the panel was
            // added to the group earlier, which places the panel in front of this label.
            this.LB_MAIN_IP.Location = new System.Drawing.Point(6, 70);
            this.LB_MAIN_IP.Name = "LB_MAIN_IP";
            // With empty text and AutoSize on, the label has minimal width until Text is assigned.
            this.LB_MAIN_IP.Text = "";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Calibri", 9.75F);
            // The rows sit at y 92, 110 and 128, 18 pixels apart; names are at x 9, values at x 59
            // and units at x 110, in all three status boxes.
            this.label29.Location = new System.Drawing.Point(9, 92);
            this.label29.Name = "label29";
            this.label29.Text = "Freq.";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label30.Location = new System.Drawing.Point(9, 110);
            this.label30.Name = "label30";
            this.label30.Text = "Power";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label31.Location = new System.Drawing.Point(9, 128);
            this.label31.Name = "label31";
            this.label31.Text = "BW";
            // 
            // LB_MRR_WANT_FREQ
            // 
            this.LB_MRR_WANT_FREQ.AutoSize = true;
            this.LB_MRR_WANT_FREQ.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.LB_MRR_WANT_FREQ.Location = new System.Drawing.Point(59, 92);
            this.LB_MRR_WANT_FREQ.Name = "LB_MRR_WANT_FREQ";
            // The starting texts 999, 8.0 and 10 are fixed captions; nothing in this method binds
            // them to the numeric inputs, so they change only when code writes Text.
            this.LB_MRR_WANT_FREQ.Text = "999";
            // 
            // LB_MRR_WANT_POW
            // 
            this.LB_MRR_WANT_POW.AutoSize = true;
            this.LB_MRR_WANT_POW.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.LB_MRR_WANT_POW.Location = new System.Drawing.Point(59, 110);
            this.LB_MRR_WANT_POW.Name = "LB_MRR_WANT_POW";
            this.LB_MRR_WANT_POW.Text = "8.0";
            // 
            // LB_MRR_WANT_BW
            // 
            this.LB_MRR_WANT_BW.AutoSize = true;
            this.LB_MRR_WANT_BW.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.LB_MRR_WANT_BW.Location = new System.Drawing.Point(59, 128);
            this.LB_MRR_WANT_BW.Name = "LB_MRR_WANT_BW";
            this.LB_MRR_WANT_BW.Text = "10";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label42.Location = new System.Drawing.Point(110, 92);
            this.label42.Name = "label42";
            // The unit column reads kHz for frequency, dBuV for power and kHz again for BW,
            // matching the FREQ.(kHz) and POW(dBuV) headings of the inputs.
            this.label42.Text = "kHz";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label43.Location = new System.Drawing.Point(110, 110);
            this.label43.Name = "label43";
            this.label43.Text = "dBuV";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label44.Location = new System.Drawing.Point(110, 128);
            this.label44.Name = "label44";
            this.label44.Text = "kHz";
            // 
            // PN_DRM_MRR_INTF1_IMG
            // 
            this.PN_DRM_MRR_INTF1_IMG.BackColor = System.Drawing.Color.Gainsboro;
            this.PN_DRM_MRR_INTF1_IMG.Location = new System.Drawing.Point(6, 38);
            this.PN_DRM_MRR_INTF1_IMG.Name = "PN_DRM_MRR_INTF1_IMG";
            this.PN_DRM_MRR_INTF1_IMG.Size = new System.Drawing.Size(150, 48);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label51.Location = new System.Drawing.Point(6, 18);
            this.label51.Name = "label51";
            this.label51.Text = "IP";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label50.Location = new System.Drawing.Point(110, 110);
            this.label50.Name = "label50";
            this.label50.Text = "dBuV";
            // 
            // LB_MRR_UNWANT_1_BW
            // 
            this.LB_MRR_UNWANT_1_BW.AutoSize = true;
            this.LB_MRR_UNWANT_1_BW.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.LB_MRR_UNWANT_1_BW.Location = new System.Drawing.Point(59, 128);
            this.LB_MRR_UNWANT_1_BW.Name = "LB_MRR_UNWANT_1_BW";
            // UNWANTED 1 starts its BW value at 10 in the same (59,128) slot as WANTED and
            // UNWANTED 2.
            this.LB_MRR_UNWANT_1_BW.Text = "10";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label49.Location = new System.Drawing.Point(110, 92);
            this.label49.Name = "label49";
            // 
            // PN_DRM_MRR_INTF2_IMG
            // 
            this.PN_DRM_MRR_INTF2_IMG.BackColor = System.Drawing.Color.Gainsboro;
            this.PN_DRM_MRR_INTF2_IMG.Location = new System.Drawing.Point(6, 38);
            this.PN_DRM_MRR_INTF2_IMG.Name = "PN_DRM_MRR_INTF2_IMG";
            this.PN_DRM_MRR_INTF2_IMG.Size = new System.Drawing.Size(150, 48);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label103.Location = new System.Drawing.Point(6, 18);
            this.label103.Name = "label103";
            this.label103.Text = "IP";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label105.Location = new System.Drawing.Point(9, 92);
            this.label105.Name = "label105";
            this.label105.Text = "Freq.";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label106.Location = new System.Drawing.Point(9, 110);
            this.label106.Name = "label106";
            this.label106.Text = "Power";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label107.Location = new System.Drawing.Point(9, 128);
            this.label107.Name = "label107";
            this.label107.Text = "BW";
            // 
            // LB_MRR_UNWANT_2_FREQ
            // 
            this.LB_MRR_UNWANT_2_FREQ.AutoSize = true;
            this.LB_MRR_UNWANT_2_FREQ.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.LB_MRR_UNWANT_2_FREQ.Location = new System.Drawing.Point(59, 92);
            this.LB_MRR_UNWANT_2_FREQ.Name = "LB_MRR_UNWANT_2_FREQ";
            // UNWANTED 2 starts with 522 in its frequency slot and 33.0 in its power slot, again
            // as fixed text.
            this.LB_MRR_UNWANT_2_FREQ.Text = "522";
            // 
            // LB_MRR_UNWANT_2_POW
            // 
            this.LB_MRR_UNWANT_2_POW.AutoSize = true;
            this.LB_MRR_UNWANT_2_POW.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.LB_MRR_UNWANT_2_POW.Location = new System.Drawing.Point(59, 110);
            this.LB_MRR_UNWANT_2_POW.Name = "LB_MRR_UNWANT_2_POW";
            this.LB_MRR_UNWANT_2_POW.Text = "33.0";
            // 
            // LB_MRR_UNWANT_2_BW
            // 
            this.LB_MRR_UNWANT_2_BW.AutoSize = true;
            this.LB_MRR_UNWANT_2_BW.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.LB_MRR_UNWANT_2_BW.Location = new System.Drawing.Point(59, 128);
            this.LB_MRR_UNWANT_2_BW.Name = "LB_MRR_UNWANT_2_BW";
            this.LB_MRR_UNWANT_2_BW.Text = "10";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label108.Location = new System.Drawing.Point(110, 92);
            this.label108.Name = "label108";
            this.label108.Text = "kHz";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label109.Location = new System.Drawing.Point(110, 110);
            this.label109.Name = "label109";
            this.label109.Text = "dBuV";
            // Dock Fill makes the message box fill its parent's whole client area, overriding any
            // Location and Size, and resize with the parent.
            this.RTB_DISP_MSG.Dock = System.Windows.Forms.DockStyle.Fill;
            // The checkbox is placed in PN_DIAGNOSE with no position, text or handlers set in this
            // method.
            this.PN_DIAGNOSE.Controls.Add(this.CK_RT);
            // 
            // CB_SHOW_SPY_DRM
            // 
            this.CB_SHOW_SPY_DRM.AutoSize = true;
            // Hidden checkbox whose AutoSize size follows the "show" caption; no CheckedChanged
            // handler is wired here.
            this.CB_SHOW_SPY_DRM.Visible = false;
            this.CB_SHOW_SPY_DRM.Location = new System.Drawing.Point(8, 18);
            this.CB_SHOW_SPY_DRM.Name = "CB_SHOW_SPY_DRM";
            this.CB_SHOW_SPY_DRM.Text = "show";
            // 
            // RTB_SPY
            // 
            this.RTB_SPY.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.RTB_SPY.BackColor = System.Drawing.Color.Black;
            // Consolas is monospaced, so text written in columns stays aligned.
            this.RTB_SPY.Font = new System.Drawing.Font("Consolas", 8F);
            this.RTB_SPY.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.RTB_SPY.Location = new System.Drawing.Point(0, 0);
            this.RTB_SPY.Name = "RTB_SPY";
            this.RTB_SPY.Size = new System.Drawing.Size(270, 240);
            this.RTB_SPY.Text = "";
            // 
            // BT_CLEAR_SPY
            // 
            this.BT_CLEAR_SPY.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.BT_CLEAR_SPY.BackColor = System.Drawing.Color.White;
            this.BT_CLEAR_SPY.ForeColor = System.Drawing.Color.Black;
            this.BT_CLEAR_SPY.Location = new System.Drawing.Point(0, 245);
            this.BT_CLEAR_SPY.Name = "BT_CLEAR_SPY";
            this.BT_CLEAR_SPY.Size = new System.Drawing.Size(80, 25);
            this.BT_CLEAR_SPY.Text = "CLEAR";
            // The CLEAR and SAVE buttons each have their own Click handler.
            this.BT_CLEAR_SPY.Click += new System.EventHandler(this.BT_CLEAR_SPY_Click);
            // 
            // BT_SPY_SAVE
            // 
            this.BT_SPY_SAVE.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.BT_SPY_SAVE.BackColor = System.Drawing.Color.White;
            this.BT_SPY_SAVE.ForeColor = System.Drawing.Color.Black;
            // At x 85 the SAVE button leaves a 5-pixel gap after CLEAR, which spans x 0 to 80, and
            // shares its bottom-left anchor.
            this.BT_SPY_SAVE.Location = new System.Drawing.Point(85, 245);
            this.BT_SPY_SAVE.Name = "BT_SPY_SAVE";
            this.BT_SPY_SAVE.Size = new System.Drawing.Size(80, 25);
            this.BT_SPY_SAVE.Text = "SAVE";
            // This is the method's last subscription; once it returns, every handler named in
            // these blocks is attached.
            this.BT_SPY_SAVE.Click += new System.EventHandler(this.BT_SPY_SAVE_Click);
        }
    }
}
