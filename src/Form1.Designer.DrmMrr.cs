/*
 * Lays out, in code, the "Test Items" area of the form: a borderless read-only message box, then a
 * group box whose dark inner panel stacks one collapsible section per test item (7.9, 7.6, 7.8 and
 * 7.5 are set up here). Each section is a panel holding a small ▽ toggle button beside a group box
 * of wanted and unwanted signal inputs, a SPEC threshold and a SET button. InitializeDrmMrr only
 * sets properties, nesting and event wiring on fields that must already hold constructed controls;
 * it builds none of them, so each field it touches must be assigned first or the first access
 * throws NullReferenceException. User actions go to Form1 handler methods, and several of those
 * handlers are shared by more than one control.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;


namespace LORDENIA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Within each section, children are added to their container first and configured
        /// afterwards. Each NumericUpDown gets its Minimum and Maximum before its Value, and each
        /// handler is attached only after the initial values are in place.
        /// </summary>
        private void InitializeDrmMrr()
        {
            // Looks up objects by key in the resources compiled for Form1. Here it is used only
            // for the background images of the SAVE and SET buttons, so each key string below must
            // match a resource entry name exactly.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // Anchoring to all four sides keeps the box's distance to every edge of its parent
            // fixed, so it grows and shrinks in both directions when the parent is resized.
            this.RTB_DISP_MSG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RTB_DISP_MSG.BackColor = System.Drawing.Color.White;
            // With no border and a white background, the box shows as a plain text area.
            this.RTB_DISP_MSG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // A fixed-width font keeps text columns aligned, which matters for any tabular
            // messages written into the box.
            this.RTB_DISP_MSG.Font = new System.Drawing.Font("Consolas", 8F);
            // The negative location sets the top-left corner 928 px left of and 80 px above its
            // parent's origin. With a width of 257, the right edge lands at -671, so at this
            // position the box lies outside the parent's visible area.
            this.RTB_DISP_MSG.Location = new System.Drawing.Point(-928, -80);
            this.RTB_DISP_MSG.Name = "RTB_DISP_MSG";
            // ReadOnly stops the user from editing the text, but code can still change Text.
            this.RTB_DISP_MSG.ReadOnly = true;
            // With no scrollbars, text beyond the 587-px height can only be reached by moving the
            // caret or scrolling from code, not with a bar.
            this.RTB_DISP_MSG.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.RTB_DISP_MSG.Size = new System.Drawing.Size(257, 587);
            this.RTB_DISP_MSG.TabIndex = 14;
            // The box starts empty.
            this.RTB_DISP_MSG.Text = "";
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
|       System.Windows.Forms.AnchorStyles.Left)));
            // groupBox9 is anchored top, bottom and left but not right, so its height follows the
            // form while its width stays at 539. Its only child is panel9.
            this.groupBox9.Controls.Add(this.panel9);
            // The bold font and white colour are inherited by any child that sets neither. The
            // section group boxes below set their own regular Calibri 9, so the bold shows only on
            // this caption.
            this.groupBox9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox9.ForeColor = System.Drawing.Color.White;
            this.groupBox9.Location = new System.Drawing.Point(5, 33);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(539, 622);
            this.groupBox9.TabIndex = 29;
            // Group boxes can't take focus, so TabStop false keeps keyboard tabbing on the inputs
            // inside it.
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Test Items";
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
|       System.Windows.Forms.AnchorStyles.Left)
|       System.Windows.Forms.AnchorStyles.Right)));
            // This dark grey (55,55,55) is reused on the toggle buttons and the section group
            // boxes, so they blend into the panel with no visible edge.
            this.panel9.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            // Controls.Add appends to the collection, and the first child sits at the front of the
            // z-order. That puts BT_DRM_MRR_TREE_TOP in front of every section panel added after
            // it.
            this.panel9.Controls.Add(this.BT_DRM_MRR_TREE_TOP);
            // The add order here (7.9, 7.6, 7.8, 7.5, then 7.7 and 7.4) decides only the z-order.
            // The vertical stacking comes from each panel's Location: 7.5 at y 97, 7.6 at y 192,
            // 7.8 at y 382 and 7.9 at y 486.
            this.panel9.Controls.Add(this.PN_MRR_7_9);
            this.panel9.Controls.Add(this.PN_MRR_7_6);
            this.panel9.Controls.Add(this.PN_MRR_7_8);
            this.panel9.Controls.Add(this.PN_MRR_7_5);
            this.panel9.Controls.Add(this.PN_MRR_7_7);
            this.panel9.Controls.Add(this.PN_MRR_7_4);
            // At (3,18) with size 532×601 inside the 539×622 group box, the panel leaves 3 px on
            // the left, 4 px on the right (3+532=535) and 3 px below (18+601=619). The 18-px top
            // margin clears the group's bold caption.
            this.panel9.Location = new System.Drawing.Point(3, 18);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(532, 601);
            this.panel9.TabIndex = 26;
            // 
            // BT_DRM_MRR_TREE_TOP
            // 
            this.BT_DRM_MRR_TREE_TOP.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.BT_DRM_MRR_TREE_TOP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // A zero border plus transparent checked, pressed and hover colours mean the button
            // never paints a highlight. It shows only its glyph on the panel's grey.
            this.BT_DRM_MRR_TREE_TOP.FlatAppearance.BorderSize = 0;
            this.BT_DRM_MRR_TREE_TOP.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_DRM_MRR_TREE_TOP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_DRM_MRR_TREE_TOP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_DRM_MRR_TREE_TOP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // The 7-pt font is smaller than the 8-pt used by the per-section toggle buttons.
            this.BT_DRM_MRR_TREE_TOP.Font = new System.Drawing.Font("Consolas", 7F);
            this.BT_DRM_MRR_TREE_TOP.ForeColor = System.Drawing.Color.White;
            // A y of -6 puts the top 6 px of the 20-px button above panel9's edge, where they are
            // clipped, so only 14 px show.
            this.BT_DRM_MRR_TREE_TOP.Location = new System.Drawing.Point(0, -6);
            this.BT_DRM_MRR_TREE_TOP.Name = "BT_DRM_MRR_TREE_TOP";
            this.BT_DRM_MRR_TREE_TOP.Size = new System.Drawing.Size(16, 20);
            this.BT_DRM_MRR_TREE_TOP.TabIndex = 65;
            // The ▽ glyph is the button's only content; the section toggles below use the same
            // glyph.
            this.BT_DRM_MRR_TREE_TOP.Text = "▽";
            // UseVisualStyleBackColor must be false for the BackColor set above to be painted
            // instead of the system button colour.
            this.BT_DRM_MRR_TREE_TOP.UseVisualStyleBackColor = false;
            // A click on the top toggle goes to BT_DRM_MRR_TREE_TOP_Click; nothing in this method
            // changes its text or the panels' sizes.
            this.BT_DRM_MRR_TREE_TOP.Click += new System.EventHandler(this.BT_DRM_MRR_TREE_TOP_Click);
            // 
            // PN_MRR_7_9
            // 
            this.PN_MRR_7_9.Controls.Add(this.GR_MRR_7_9);
            // Each section panel holds exactly two children: its group box, added first and so in
            // front, and its toggle button.
            this.PN_MRR_7_9.Controls.Add(this.BT_MRR_7_9_TREE);
            // Placed at y 486 with height 105, the 7.9 panel ends at y 591, inside panel9's 601-px
            // height.
            this.PN_MRR_7_9.Location = new System.Drawing.Point(13, 486);
            this.PN_MRR_7_9.Name = "PN_MRR_7_9";
            this.PN_MRR_7_9.Size = new System.Drawing.Size(514, 105);
            this.PN_MRR_7_9.TabIndex = 66;
            // 
            // GR_MRR_7_9
            // 
            this.GR_MRR_7_9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
| System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            // The group box uses the same grey as panel9, so only its caption and frame stand out.
            this.GR_MRR_7_9.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            // The 7.9 group holds a hidden SAVE button, the unwanted and wanted parameter boxes, a
            // SET button, the SPEC caption and the SPEC input.
            this.GR_MRR_7_9.Controls.Add(this.BT_DRM_MRR_SAVE_PARAMS_7_9);
            this.GR_MRR_7_9.Controls.Add(this.GR_MRR_7_9_PARAM_2);
            this.GR_MRR_7_9.Controls.Add(this.GR_MRR_7_9_PARAM_1);
            this.GR_MRR_7_9.Controls.Add(this.BT_MRR_7_9_SET);
            this.GR_MRR_7_9.Controls.Add(this.label84);
            this.GR_MRR_7_9.Controls.Add(this.NUM_MRR_7_9_SPEC);
            // A regular Calibri 9 here overrides the bold font inherited from groupBox9 for
            // everything inside this section.
            this.GR_MRR_7_9.Font = new System.Drawing.Font("Calibri", 9F);
            // Labels in this group that set no ForeColor, such as label84, inherit this Ivory
            // colour.
            this.GR_MRR_7_9.ForeColor = System.Drawing.Color.Ivory;
            // Starting at x 17 leaves a strip on the left of the panel for the toggle button at x
            // 3. The button is 16 px wide, so it reaches x 19 and overlaps the group by 2 px.
            this.GR_MRR_7_9.Location = new System.Drawing.Point(17, 3);
            this.GR_MRR_7_9.Name = "GR_MRR_7_9";
            // At x 17 and 496 px wide, the group reaches x 513 of the 514-px panel. At y 3 and 100
            // px tall, it reaches y 103 of the 105-px panel.
            this.GR_MRR_7_9.Size = new System.Drawing.Size(496, 100);
            this.GR_MRR_7_9.TabIndex = 0;
            this.GR_MRR_7_9.TabStop = false;
            // The leading spaces push the caption text right of the group's left edge.
            this.GR_MRR_7_9.Text = "  7.9 Co-channel rejection";
            // The same GR_MRR_7_9_MouseHover handler is attached to this group and to both of its
            // parameter boxes, so hovering any of the three runs it.
            this.GR_MRR_7_9.MouseHover += new System.EventHandler(this.GR_MRR_7_9_MouseHover);
            // 
            // BT_DRM_MRR_SAVE_PARAMS_7_9
            // 
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.BackColor = System.Drawing.Color.Transparent;
            // The cast to Image assumes the resource entry stored under this key is an image.
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_DRM_MRR_SAVE_PARAMS_7_9.BackgroundImage")));
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.FlatAppearance.BorderSize = 0;
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.Font = new System.Drawing.Font("Calibri", 9F);
            // Dark grey (40,40,40) text is used so the label reads over the background image.
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            // At x 176 and 52 px wide, the button ends at x 228 on the group's top edge, beside
            // the caption.
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.Location = new System.Drawing.Point(176, 1);
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.Name = "BT_DRM_MRR_SAVE_PARAMS_7_9";
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.Size = new System.Drawing.Size(52, 20);
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.TabIndex = 7;
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.Text = "SAVE ▷";
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.UseVisualStyleBackColor = false;
            // The SAVE button starts hidden, and nothing in this method makes it visible.
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.Visible = false;
            // Clicks go to BT_DRM_MRR_SAVE_PARAMS_7_9_Click, which can only fire once the button
            // is made visible.
            this.BT_DRM_MRR_SAVE_PARAMS_7_9.Click += new System.EventHandler(this.BT_DRM_MRR_SAVE_PARAMS_7_9_Click);
            // 
            // GR_MRR_7_9_PARAM_2
            // 
            this.GR_MRR_7_9_PARAM_2.Controls.Add(this.NUM_MRR_7_9_UNWANT_FREQ_1);
            // The unwanted box pairs two frequency inputs with FREQ1/FREQ2 captions on the left
            // and kHz units on the right.
            this.GR_MRR_7_9_PARAM_2.Controls.Add(this.NUM_MRR_7_9_UNWANT_FREQ_2);
            this.GR_MRR_7_9_PARAM_2.Controls.Add(this.label64);
            this.GR_MRR_7_9_PARAM_2.Controls.Add(this.label61);
            this.GR_MRR_7_9_PARAM_2.Controls.Add(this.label81);
            this.GR_MRR_7_9_PARAM_2.Controls.Add(this.label82);
            // Gold affects only this box's caption, because every child inside it sets its own
            // ForeColor.
            this.GR_MRR_7_9_PARAM_2.ForeColor = System.Drawing.Color.Gold;
            // At x 231 the box starts 4 px right of the wanted box (7+220=227). At 127 px wide it
            // ends at x 358, just before the SPEC input at x 365.
            this.GR_MRR_7_9_PARAM_2.Location = new System.Drawing.Point(231, 22);
            this.GR_MRR_7_9_PARAM_2.Name = "GR_MRR_7_9_PARAM_2";
            this.GR_MRR_7_9_PARAM_2.Size = new System.Drawing.Size(127, 72);
            this.GR_MRR_7_9_PARAM_2.TabIndex = 9;
            this.GR_MRR_7_9_PARAM_2.TabStop = false;
            this.GR_MRR_7_9_PARAM_2.Text = "UnWanted(DRM)";
            // This box shares the 7.9 hover handler with its parent group.
            this.GR_MRR_7_9_PARAM_2.MouseHover += new System.EventHandler(this.GR_MRR_7_9_MouseHover);
            // 
            // NUM_MRR_7_9_UNWANT_FREQ_1
            // 
            this.NUM_MRR_7_9_UNWANT_FREQ_1.BackColor = System.Drawing.Color.WhiteSmoke;
            // Two decimal places let the box display hundredths, so the 998.93 default below is
            // shown in full rather than rounded.
            this.NUM_MRR_7_9_UNWANT_FREQ_1.DecimalPlaces = 2;
            this.NUM_MRR_7_9_UNWANT_FREQ_1.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_9_UNWANT_FREQ_1.Location = new System.Drawing.Point(43, 18);
            // Maximum must be raised before Value is set: NumericUpDown throws
            // ArgumentOutOfRangeException for a Value outside Minimum..Maximum, and the default
            // Maximum of 100 would reject 998.93.
            this.NUM_MRR_7_9_UNWANT_FREQ_1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            // The lower bound of 1 keeps the frequency positive.
            this.NUM_MRR_7_9_UNWANT_FREQ_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUM_MRR_7_9_UNWANT_FREQ_1.Name = "NUM_MRR_7_9_UNWANT_FREQ_1";
            this.NUM_MRR_7_9_UNWANT_FREQ_1.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_9_UNWANT_FREQ_1.TabIndex = 6;
            // The decimal(int[]) form is {low, mid, high, flags}. A flags value of 131072 is 2
            // shifted left 16 bits, which means a scale of 2, so 99893 becomes 998.93.
            this.NUM_MRR_7_9_UNWANT_FREQ_1.Value = new decimal(new int[] {
            99893,
            0,
            0,
            131072});
            // The handler is attached after Value is set, so the initial assignment doesn't invoke
            // NUM_MRR_7_9_UNWANT_FREQ_1_ValueChanged.
            this.NUM_MRR_7_9_UNWANT_FREQ_1.ValueChanged += new System.EventHandler(this.NUM_MRR_7_9_UNWANT_FREQ_1_ValueChanged);
            // 
            // NUM_MRR_7_9_UNWANT_FREQ_2
            // 
            this.NUM_MRR_7_9_UNWANT_FREQ_2.BackColor = System.Drawing.Color.WhiteSmoke;
            // This input uses the same two-decimal display and 1..100000 range as FREQ1.
            this.NUM_MRR_7_9_UNWANT_FREQ_2.DecimalPlaces = 2;
            this.NUM_MRR_7_9_UNWANT_FREQ_2.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_9_UNWANT_FREQ_2.Location = new System.Drawing.Point(43, 43);
            this.NUM_MRR_7_9_UNWANT_FREQ_2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NUM_MRR_7_9_UNWANT_FREQ_2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUM_MRR_7_9_UNWANT_FREQ_2.Name = "NUM_MRR_7_9_UNWANT_FREQ_2";
            this.NUM_MRR_7_9_UNWANT_FREQ_2.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_9_UNWANT_FREQ_2.TabIndex = 6;
            // 99907 with scale 2 is 999.07. With FREQ1 at 998.93, the two defaults sit 0.07 kHz
            // either side of the wanted frequency of 999.
            this.NUM_MRR_7_9_UNWANT_FREQ_2.Value = new decimal(new int[] {
            99907,
            0,
            0,
            131072});
            // Attached after the initial Value for the same reason as FREQ1.
            this.NUM_MRR_7_9_UNWANT_FREQ_2.ValueChanged += new System.EventHandler(this.NUM_MRR_7_9_UNWANT_FREQ_2_ValueChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Font = new System.Drawing.Font("Calibri", 8F);
            this.label64.ForeColor = System.Drawing.Color.MintCream;
            // At x 104 the kHz caption sits just right of the numeric box (43+60=103), on the
            // FREQ2 row.
            this.label64.Location = new System.Drawing.Point(104, 46);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(23, 13);
            this.label64.TabIndex = 5;
            this.label64.Text = "kHz";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Font = new System.Drawing.Font("Calibri", 8F);
            this.label61.ForeColor = System.Drawing.Color.MintCream;
            // This kHz caption belongs to the FREQ1 row at y 18.
            this.label61.Location = new System.Drawing.Point(104, 22);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(23, 13);
            this.label61.TabIndex = 5;
            this.label61.Text = "kHz";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label81.ForeColor = System.Drawing.Color.MintCream;
            // The FREQ captions start at x 1, and the inputs begin at x 43.
            this.label81.Location = new System.Drawing.Point(1, 20);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(42, 15);
            this.label81.TabIndex = 5;
            this.label81.Text = "FREQ1";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label82.ForeColor = System.Drawing.Color.MintCream;
            this.label82.Location = new System.Drawing.Point(1, 44);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(42, 15);
            this.label82.TabIndex = 5;
            this.label82.Text = "FREQ2";
            // 
            // GR_MRR_7_9_PARAM_1
            // 
            this.GR_MRR_7_9_PARAM_1.Controls.Add(this.NUM_MRR_7_9_WANT_FREQ);
            // The wanted box places three 60-px inputs side by side: power at x 13, frequency at x
            // 83 and bandwidth at x 151. Each has a caption above it at y 16.
            this.GR_MRR_7_9_PARAM_1.Controls.Add(this.NUM_MRR_7_9_WANT_POW);
            this.GR_MRR_7_9_PARAM_1.Controls.Add(this.label83);
            this.GR_MRR_7_9_PARAM_1.Controls.Add(this.CB_MRR_7_9_WANT_BW);
            this.GR_MRR_7_9_PARAM_1.Controls.Add(this.label80);
            this.GR_MRR_7_9_PARAM_1.Controls.Add(this.label77);
            this.GR_MRR_7_9_PARAM_1.ForeColor = System.Drawing.Color.Gold;
            this.GR_MRR_7_9_PARAM_1.Location = new System.Drawing.Point(7, 22);
            this.GR_MRR_7_9_PARAM_1.Name = "GR_MRR_7_9_PARAM_1";
            // The 220-px width fits the bandwidth combo, which ends at x 211 (151+60).
            this.GR_MRR_7_9_PARAM_1.Size = new System.Drawing.Size(220, 72);
            this.GR_MRR_7_9_PARAM_1.TabIndex = 8;
            this.GR_MRR_7_9_PARAM_1.TabStop = false;
            this.GR_MRR_7_9_PARAM_1.Text = "Wanted(DRM)";
            // This box shares the 7.9 hover handler as well.
            this.GR_MRR_7_9_PARAM_1.MouseHover += new System.EventHandler(this.GR_MRR_7_9_MouseHover);
            // 
            // NUM_MRR_7_9_WANT_FREQ
            // 
            this.NUM_MRR_7_9_WANT_FREQ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_9_WANT_FREQ.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_9_WANT_FREQ.Location = new System.Drawing.Point(83, 37);
            // The wanted frequency ranges from 150 to 100000. With no DecimalPlaces set, the box
            // displays whole numbers.
            this.NUM_MRR_7_9_WANT_FREQ.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NUM_MRR_7_9_WANT_FREQ.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.NUM_MRR_7_9_WANT_FREQ.Name = "NUM_MRR_7_9_WANT_FREQ";
            this.NUM_MRR_7_9_WANT_FREQ.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_9_WANT_FREQ.TabIndex = 6;
            // The default of 999 lies inside 150..100000, so the assignment succeeds because
            // Maximum and Minimum were set first.
            this.NUM_MRR_7_9_WANT_FREQ.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // Attached after the initial Value, so setup doesn't run it.
            this.NUM_MRR_7_9_WANT_FREQ.ValueChanged += new System.EventHandler(this.NUM_MRR_7_9_WANT_FREQ_ValueChanged);
            // 
            // NUM_MRR_7_9_WANT_POW
            // 
            this.NUM_MRR_7_9_WANT_POW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_9_WANT_POW.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_9_WANT_POW.Location = new System.Drawing.Point(13, 37);
            // Power can reach 220 at most.
            this.NUM_MRR_7_9_WANT_POW.Maximum = new decimal(new int[] {
            220,
            0,
            0,
            0});
            // A flags value of -2147483648 sets only the sign bit with scale 0, so this Minimum is
            // -100. Power therefore ranges from -100 to 220.
            this.NUM_MRR_7_9_WANT_POW.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NUM_MRR_7_9_WANT_POW.Name = "NUM_MRR_7_9_WANT_POW";
            this.NUM_MRR_7_9_WANT_POW.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_9_WANT_POW.TabIndex = 6;
            // The default power is 28.
            this.NUM_MRR_7_9_WANT_POW.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            // Power changes go to NUM_MRR_7_9_WANT_POW_ValueChanged once setup is complete.
            this.NUM_MRR_7_9_WANT_POW.ValueChanged += new System.EventHandler(this.NUM_MRR_7_9_WANT_POW_ValueChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Calibri", 9.75F);
            // Honeydew is set on each caption here, so the Gold of the parent box doesn't reach
            // them.
            this.label83.ForeColor = System.Drawing.Color.Honeydew;
            this.label83.Location = new System.Drawing.Point(81, 16);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(65, 15);
            this.label83.TabIndex = 5;
            this.label83.Text = "FREQ.(kHz)";
            // 
            // CB_MRR_7_9_WANT_BW
            // 
            this.CB_MRR_7_9_WANT_BW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CB_MRR_7_9_WANT_BW.Font = new System.Drawing.Font("Calibri", 9F);
            this.CB_MRR_7_9_WANT_BW.ForeColor = System.Drawing.Color.Black;
            this.CB_MRR_7_9_WANT_BW.FormattingEnabled = true;
            // The bandwidth choices are plain strings with a unit suffix, in pairs of 4.5/5, 9/10
            // and 18/20 kHz.
            this.CB_MRR_7_9_WANT_BW.Items.AddRange(new object[] {
            "4.5kHz",
            "5kHz",
            "9kHz",
            "10kHz",
            "18kHz",
            "20kHz"});
            this.CB_MRR_7_9_WANT_BW.Location = new System.Drawing.Point(151, 37);
            this.CB_MRR_7_9_WANT_BW.Name = "CB_MRR_7_9_WANT_BW";
            this.CB_MRR_7_9_WANT_BW.Size = new System.Drawing.Size(60, 22);
            this.CB_MRR_7_9_WANT_BW.TabIndex = 0;
            // The initial text "9kHz" matches the third item's text.
            this.CB_MRR_7_9_WANT_BW.Text = "9kHz";
            // The handler is attached after the text is set, so this setup step doesn't invoke it.
            this.CB_MRR_7_9_WANT_BW.SelectedIndexChanged += new System.EventHandler(this.CB_MRR_7_9_WANT_BW_SelectedIndexChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label80.ForeColor = System.Drawing.Color.Honeydew;
            this.label80.Location = new System.Drawing.Point(166, 16);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(26, 15);
            this.label80.TabIndex = 5;
            this.label80.Text = "BW";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label77.ForeColor = System.Drawing.Color.Honeydew;
            this.label77.Location = new System.Drawing.Point(9, 16);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(71, 15);
            this.label77.TabIndex = 5;
            this.label77.Text = "POW(dBuV)";
            // 
            // BT_MRR_7_9_SET
            // 
            this.BT_MRR_7_9_SET.BackColor = System.Drawing.Color.Transparent;
            // The SET button's look comes from its resource image, stretched to 60×22.
            this.BT_MRR_7_9_SET.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_MRR_7_9_SET.BackgroundImage")));
            this.BT_MRR_7_9_SET.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_MRR_7_9_SET.FlatAppearance.BorderSize = 0;
            // With transparent checked, pressed and hover colours, the button keeps its image with
            // no flat-style highlight.
            this.BT_MRR_7_9_SET.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_9_SET.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_9_SET.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_9_SET.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_MRR_7_9_SET.Font = new System.Drawing.Font("Calibri", 9F);
            // RoyalBlue text is drawn over the background image.
            this.BT_MRR_7_9_SET.ForeColor = System.Drawing.Color.RoyalBlue;
            // At x 431 and 60 px wide, the button ends at x 491 inside the 496-px group, 6 px
            // right of the SPEC input (365+60=425).
            this.BT_MRR_7_9_SET.Location = new System.Drawing.Point(431, 68);
            this.BT_MRR_7_9_SET.Name = "BT_MRR_7_9_SET";
            this.BT_MRR_7_9_SET.Size = new System.Drawing.Size(60, 22);
            this.BT_MRR_7_9_SET.TabIndex = 7;
            this.BT_MRR_7_9_SET.Text = "SET ▷";
            this.BT_MRR_7_9_SET.UseVisualStyleBackColor = false;
            // The Click handler is specific to 7.9.
            this.BT_MRR_7_9_SET.Click += new System.EventHandler(this.BT_MRR_7_9_SET_Click);
            // The same BT_MouseDown and BT_MouseUp methods are attached to every SET button in
            // this method, so each call gets the pressed button as sender.
            this.BT_MRR_7_9_SET.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BT_MouseDown);
            this.BT_MRR_7_9_SET.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BT_MouseUp);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Calibri", 9.75F);
            // The SPEC caption sits above the SPEC input. It sets no ForeColor, so it shows the
            // group's Ivory.
            this.label84.Location = new System.Drawing.Point(367, 50);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(56, 15);
            this.label84.TabIndex = 5;
            // The caption reads ">=", so the threshold in the input below is a lower bound.
            this.label84.Text = "SPEC (>=)";
            // 
            // NUM_MRR_7_9_SPEC
            // 
            this.NUM_MRR_7_9_SPEC.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_9_SPEC.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_9_SPEC.Location = new System.Drawing.Point(365, 68);
            // Only Minimum is set: the sign-bit flags make it -100, and Maximum stays at the
            // NumericUpDown default of 100. The threshold range is therefore -100..100.
            this.NUM_MRR_7_9_SPEC.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NUM_MRR_7_9_SPEC.Name = "NUM_MRR_7_9_SPEC";
            this.NUM_MRR_7_9_SPEC.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_9_SPEC.TabIndex = 6;
            // 5 with the sign bit gives a default threshold of -5, which is within -100..100.
            this.NUM_MRR_7_9_SPEC.Value = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            // Threshold changes go to NUM_MRR_7_9_SPEC_ValueChanged after setup.
            this.NUM_MRR_7_9_SPEC.ValueChanged += new System.EventHandler(this.NUM_MRR_7_9_SPEC_ValueChanged);
            // 
            // BT_MRR_7_9_TREE
            // 
            this.BT_MRR_7_9_TREE.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            // Each section toggle copies the top toggle's flat, borderless look but uses an 8-pt
            // font.
            this.BT_MRR_7_9_TREE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_MRR_7_9_TREE.FlatAppearance.BorderSize = 0;
            this.BT_MRR_7_9_TREE.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_9_TREE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_9_TREE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_9_TREE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_MRR_7_9_TREE.Font = new System.Drawing.Font("Consolas", 8F);
            this.BT_MRR_7_9_TREE.ForeColor = System.Drawing.Color.White;
            // At (3,2) inside its panel, the toggle sits to the left of the group's caption row.
            this.BT_MRR_7_9_TREE.Location = new System.Drawing.Point(3, 2);
            this.BT_MRR_7_9_TREE.Name = "BT_MRR_7_9_TREE";
            this.BT_MRR_7_9_TREE.Size = new System.Drawing.Size(16, 20);
            this.BT_MRR_7_9_TREE.TabIndex = 65;
            this.BT_MRR_7_9_TREE.Text = "▽";
            this.BT_MRR_7_9_TREE.UseVisualStyleBackColor = false;
            // Each section toggle has its own click handler.
            this.BT_MRR_7_9_TREE.Click += new System.EventHandler(this.BT_MRR_7_9_TREE_Click);
            // 
            // PN_MRR_7_6
            // 
            this.PN_MRR_7_6.Controls.Add(this.GR_MRR_7_6);
            // The 7.6 section repeats the 7.9 layout: its group box in front, then its toggle.
            this.PN_MRR_7_6.Controls.Add(this.BT_MRR_7_6_TREE);
            // At y 192 with height 96, the 7.6 panel ends at y 288.
            this.PN_MRR_7_6.Location = new System.Drawing.Point(13, 192);
            this.PN_MRR_7_6.Name = "PN_MRR_7_6";
            this.PN_MRR_7_6.Size = new System.Drawing.Size(514, 96);
            this.PN_MRR_7_6.TabIndex = 66;
            // 
            // GR_MRR_7_6
            // 
            this.GR_MRR_7_6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
| System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            this.GR_MRR_7_6.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            // The 7.6 group holds a hidden SAVE button, a single-input unwanted box, the wanted
            // box, a SET button, the SPEC input, a save-slot combo and the SPEC caption.
            this.GR_MRR_7_6.Controls.Add(this.BT_DRM_MRR_SAVE_PARAMS_7_6);
            this.GR_MRR_7_6.Controls.Add(this.GR_MRR_7_6_PARAM_2);
            this.GR_MRR_7_6.Controls.Add(this.GR_MRR_7_6_PARAM_1);
            this.GR_MRR_7_6.Controls.Add(this.BT_MRR_7_6_SET);
            this.GR_MRR_7_6.Controls.Add(this.NUM_MRR_7_6_SPEC);
            this.GR_MRR_7_6.Controls.Add(this.CB_DRM_MRR_7_6_SAVE);
            this.GR_MRR_7_6.Controls.Add(this.label21);
            this.GR_MRR_7_6.Font = new System.Drawing.Font("Calibri", 9F);
            this.GR_MRR_7_6.ForeColor = System.Drawing.Color.Ivory;
            this.GR_MRR_7_6.Location = new System.Drawing.Point(17, 3);
            this.GR_MRR_7_6.Name = "GR_MRR_7_6";
            // This group is 91 px tall, 9 px shorter than 7.9, because its unwanted box holds one
            // input instead of two.
            this.GR_MRR_7_6.Size = new System.Drawing.Size(496, 91);
            this.GR_MRR_7_6.TabIndex = 0;
            this.GR_MRR_7_6.TabStop = false;
            this.GR_MRR_7_6.Text = "  7.6 Adjacent channel selectivity";
            // One hover handler serves this group and both of its parameter boxes.
            this.GR_MRR_7_6.MouseHover += new System.EventHandler(this.GR_MRR_7_6_MouseHover);
            // 
            // BT_DRM_MRR_SAVE_PARAMS_7_6
            // 
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.BackColor = System.Drawing.Color.Transparent;
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_DRM_MRR_SAVE_PARAMS_7_6.BackgroundImage")));
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.FlatAppearance.BorderSize = 0;
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            // The same position as the 7.9 SAVE button, ending at x 228, next to the save-slot
            // combo that starts at x 231.
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.Location = new System.Drawing.Point(176, 1);
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.Name = "BT_DRM_MRR_SAVE_PARAMS_7_6";
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.Size = new System.Drawing.Size(52, 20);
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.TabIndex = 7;
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.Text = "SAVE ▷";
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.UseVisualStyleBackColor = false;
            // This SAVE button also starts hidden.
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.Visible = false;
            this.BT_DRM_MRR_SAVE_PARAMS_7_6.Click += new System.EventHandler(this.BT_DRM_MRR_SAVE_PARAMS_7_6_Click);
            // 
            // GR_MRR_7_6_PARAM_2
            // 
            this.GR_MRR_7_6_PARAM_2.Controls.Add(this.CB_MRR_7_6_UNWANT_FSPACE);
            // The 7.6 unwanted box holds a single frequency-spacing combo with its caption and a
            // kHz unit label.
            this.GR_MRR_7_6_PARAM_2.Controls.Add(this.label16);
            this.GR_MRR_7_6_PARAM_2.Controls.Add(this.label58);
            this.GR_MRR_7_6_PARAM_2.ForeColor = System.Drawing.Color.Gold;
            this.GR_MRR_7_6_PARAM_2.Location = new System.Drawing.Point(231, 22);
            this.GR_MRR_7_6_PARAM_2.Name = "GR_MRR_7_6_PARAM_2";
            this.GR_MRR_7_6_PARAM_2.Size = new System.Drawing.Size(127, 65);
            this.GR_MRR_7_6_PARAM_2.TabIndex = 9;
            this.GR_MRR_7_6_PARAM_2.TabStop = false;
            this.GR_MRR_7_6_PARAM_2.Text = "UnWanted(DRM)";
            this.GR_MRR_7_6_PARAM_2.MouseHover += new System.EventHandler(this.GR_MRR_7_6_MouseHover);
            // 
            // CB_MRR_7_6_UNWANT_FSPACE
            // 
            this.CB_MRR_7_6_UNWANT_FSPACE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CB_MRR_7_6_UNWANT_FSPACE.ForeColor = System.Drawing.Color.Black;
            this.CB_MRR_7_6_UNWANT_FSPACE.FormattingEnabled = true;
            // The eight spacing choices interleave the first four multiples of 9 kHz (9, 18, 27,
            // 36) with those of 10 kHz (10, 20, 30, 40).
            this.CB_MRR_7_6_UNWANT_FSPACE.Items.AddRange(new object[] {
            "9kHz",
            "10kHz",
            "18kHz",
            "20kHz",
            "27kHz",
            "30kHz",
            "36kHz",
            "40kHz"});
            this.CB_MRR_7_6_UNWANT_FSPACE.Location = new System.Drawing.Point(21, 36);
            this.CB_MRR_7_6_UNWANT_FSPACE.Name = "CB_MRR_7_6_UNWANT_FSPACE";
            this.CB_MRR_7_6_UNWANT_FSPACE.Size = new System.Drawing.Size(60, 22);
            this.CB_MRR_7_6_UNWANT_FSPACE.TabIndex = 0;
            // The default spacing is "9kHz", the first item.
            this.CB_MRR_7_6_UNWANT_FSPACE.Text = "9kHz";
            // The handler is attached after the initial text, so setup doesn't invoke it.
            this.CB_MRR_7_6_UNWANT_FSPACE.SelectedIndexChanged += new System.EventHandler(this.CB_MRR_7_6_UNWANT_FSPACE_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label16.ForeColor = System.Drawing.Color.MintCream;
            this.label16.Location = new System.Drawing.Point(18, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 15);
            this.label16.TabIndex = 5;
            this.label16.Text = "FREQ. SPACE";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Font = new System.Drawing.Font("Calibri", 8F);
            this.label58.ForeColor = System.Drawing.Color.MintCream;
            // The kHz unit sits at x 81, just right of the 60-px combo that starts at x 21.
            this.label58.Location = new System.Drawing.Point(81, 40);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(23, 13);
            this.label58.TabIndex = 5;
            this.label58.Text = "kHz";
            // 
            // GR_MRR_7_6_PARAM_1
            // 
            this.GR_MRR_7_6_PARAM_1.Controls.Add(this.label75);
            // The 7.6 wanted box has the same three inputs as 7.9, positioned one pixel higher at
            // y 36.
            this.GR_MRR_7_6_PARAM_1.Controls.Add(this.label76);
            this.GR_MRR_7_6_PARAM_1.Controls.Add(this.label78);
            this.GR_MRR_7_6_PARAM_1.Controls.Add(this.NUM_MRR_7_6_WANT_POW);
            this.GR_MRR_7_6_PARAM_1.Controls.Add(this.NUM_MRR_7_6_WANT_FREQ);
            this.GR_MRR_7_6_PARAM_1.Controls.Add(this.CB_MRR_7_6_WANT_BW);
            this.GR_MRR_7_6_PARAM_1.ForeColor = System.Drawing.Color.Gold;
            this.GR_MRR_7_6_PARAM_1.Location = new System.Drawing.Point(7, 22);
            this.GR_MRR_7_6_PARAM_1.Name = "GR_MRR_7_6_PARAM_1";
            // At 64 px tall, this box is 8 px shorter than the 72-px wanted boxes in 7.9 and 7.8.
            this.GR_MRR_7_6_PARAM_1.Size = new System.Drawing.Size(220, 64);
            this.GR_MRR_7_6_PARAM_1.TabIndex = 8;
            this.GR_MRR_7_6_PARAM_1.TabStop = false;
            this.GR_MRR_7_6_PARAM_1.Text = "Wanted(DRM)";
            this.GR_MRR_7_6_PARAM_1.MouseHover += new System.EventHandler(this.GR_MRR_7_6_MouseHover);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label75.ForeColor = System.Drawing.Color.Honeydew;
            this.label75.Location = new System.Drawing.Point(81, 18);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(65, 15);
            this.label75.TabIndex = 5;
            this.label75.Text = "FREQ.(kHz)";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label76.ForeColor = System.Drawing.Color.Honeydew;
            this.label76.Location = new System.Drawing.Point(166, 18);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(26, 15);
            this.label76.TabIndex = 5;
            this.label76.Text = "BW";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label78.ForeColor = System.Drawing.Color.Honeydew;
            this.label78.Location = new System.Drawing.Point(9, 18);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(71, 15);
            this.label78.TabIndex = 5;
            this.label78.Text = "POW(dBuV)";
            // 
            // NUM_MRR_7_6_WANT_POW
            // 
            this.NUM_MRR_7_6_WANT_POW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_6_WANT_POW.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_6_WANT_POW.Location = new System.Drawing.Point(13, 36);
            this.NUM_MRR_7_6_WANT_POW.Maximum = new decimal(new int[] {
            220,
            0,
            0,
            0});
            // As in 7.9, the power range is -100..220.
            this.NUM_MRR_7_6_WANT_POW.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NUM_MRR_7_6_WANT_POW.Name = "NUM_MRR_7_6_WANT_POW";
            this.NUM_MRR_7_6_WANT_POW.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_6_WANT_POW.TabIndex = 6;
            // The default wanted power for 7.6 is 18.
            this.NUM_MRR_7_6_WANT_POW.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.NUM_MRR_7_6_WANT_POW.ValueChanged += new System.EventHandler(this.NUM_MRR_7_6_WANT_POW_ValueChanged);
            // 
            // NUM_MRR_7_6_WANT_FREQ
            // 
            this.NUM_MRR_7_6_WANT_FREQ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_6_WANT_FREQ.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_6_WANT_FREQ.Location = new System.Drawing.Point(83, 36);
            this.NUM_MRR_7_6_WANT_FREQ.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            // The frequency range is 150..100000, with whole-number display.
            this.NUM_MRR_7_6_WANT_FREQ.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.NUM_MRR_7_6_WANT_FREQ.Name = "NUM_MRR_7_6_WANT_FREQ";
            this.NUM_MRR_7_6_WANT_FREQ.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_6_WANT_FREQ.TabIndex = 6;
            // The default wanted frequency is 531, which is inside the range.
            this.NUM_MRR_7_6_WANT_FREQ.Value = new decimal(new int[] {
            531,
            0,
            0,
            0});
            this.NUM_MRR_7_6_WANT_FREQ.ValueChanged += new System.EventHandler(this.NUM_MRR_7_6_WANT_FREQ_ValueChanged);
            // 
            // CB_MRR_7_6_WANT_BW
            // 
            this.CB_MRR_7_6_WANT_BW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CB_MRR_7_6_WANT_BW.Font = new System.Drawing.Font("Calibri", 9F);
            this.CB_MRR_7_6_WANT_BW.ForeColor = System.Drawing.Color.Black;
            this.CB_MRR_7_6_WANT_BW.FormattingEnabled = true;
            this.CB_MRR_7_6_WANT_BW.Items.AddRange(new object[] {
            "4.5kHz",
            "5kHz",
            "9kHz",
            "10kHz",
            "18kHz",
            "20kHz"});
            this.CB_MRR_7_6_WANT_BW.Location = new System.Drawing.Point(151, 36);
            this.CB_MRR_7_6_WANT_BW.Name = "CB_MRR_7_6_WANT_BW";
            this.CB_MRR_7_6_WANT_BW.Size = new System.Drawing.Size(60, 22);
            this.CB_MRR_7_6_WANT_BW.TabIndex = 0;
            // The bandwidth defaults to "9kHz", as in the other sections.
            this.CB_MRR_7_6_WANT_BW.Text = "9kHz";
            this.CB_MRR_7_6_WANT_BW.SelectedIndexChanged += new System.EventHandler(this.CB_MRR_7_6_WANT_BW_SelectedIndexChanged);
            // 
            // BT_MRR_7_6_SET
            // 
            this.BT_MRR_7_6_SET.BackColor = System.Drawing.Color.Transparent;
            // This SET button uses its own resource key but the same look as 7.9.
            this.BT_MRR_7_6_SET.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_MRR_7_6_SET.BackgroundImage")));
            this.BT_MRR_7_6_SET.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_MRR_7_6_SET.FlatAppearance.BorderSize = 0;
            this.BT_MRR_7_6_SET.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_6_SET.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_6_SET.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_6_SET.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_MRR_7_6_SET.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_MRR_7_6_SET.ForeColor = System.Drawing.Color.RoyalBlue;
            // At y 58, the button sits 10 px higher than in 7.9 because the group is shorter.
            this.BT_MRR_7_6_SET.Location = new System.Drawing.Point(431, 58);
            this.BT_MRR_7_6_SET.Name = "BT_MRR_7_6_SET";
            this.BT_MRR_7_6_SET.Size = new System.Drawing.Size(60, 22);
            this.BT_MRR_7_6_SET.TabIndex = 7;
            this.BT_MRR_7_6_SET.Text = "SET ▷";
            this.BT_MRR_7_6_SET.UseVisualStyleBackColor = false;
            this.BT_MRR_7_6_SET.Click += new System.EventHandler(this.BT_MRR_7_6_SET_Click);
            this.BT_MRR_7_6_SET.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BT_MouseDown);
            // This button shares BT_MouseDown and BT_MouseUp with the other SET buttons.
            this.BT_MRR_7_6_SET.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BT_MouseUp);
            // 
            // NUM_MRR_7_6_SPEC
            // 
            this.NUM_MRR_7_6_SPEC.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_6_SPEC.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_6_SPEC.Location = new System.Drawing.Point(365, 58);
            // Only Minimum is set (-100 via the sign bit), so the range stays -100..100.
            this.NUM_MRR_7_6_SPEC.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NUM_MRR_7_6_SPEC.Name = "NUM_MRR_7_6_SPEC";
            this.NUM_MRR_7_6_SPEC.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_6_SPEC.TabIndex = 6;
            // The 7.6 threshold default is 25, and positive; the 7.9 default is -5.
            this.NUM_MRR_7_6_SPEC.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.NUM_MRR_7_6_SPEC.ValueChanged += new System.EventHandler(this.NUM_MRR_7_6_SPEC_ValueChanged);
            // 
            // CB_DRM_MRR_7_6_SAVE
            // 
            this.CB_DRM_MRR_7_6_SAVE.BackColor = System.Drawing.Color.DarkGray;
            // The flat DarkGray style makes the save-slot combo stand apart from the grey group.
            this.CB_DRM_MRR_7_6_SAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_DRM_MRR_7_6_SAVE.Font = new System.Drawing.Font("Consolas", 8F);
            this.CB_DRM_MRR_7_6_SAVE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.CB_DRM_MRR_7_6_SAVE.FormattingEnabled = true;
            // There are eight numbered save-slot names for the adjacent-channel test.
            this.CB_DRM_MRR_7_6_SAVE.Items.AddRange(new object[] {
            "Adjacent Channel Selectivity 1",
            "Adjacent Channel Selectivity 2",
            "Adjacent Channel Selectivity 3",
            "Adjacent Channel Selectivity 4",
            "Adjacent Channel Selectivity 5",
            "Adjacent Channel Selectivity 6",
            "Adjacent Channel Selectivity 7",
            "Adjacent Channel Selectivity 8"});
            // At x 231 and 265 px wide, the combo ends at x 496, exactly the group's width, and
            // runs along its top edge.
            this.CB_DRM_MRR_7_6_SAVE.Location = new System.Drawing.Point(231, 1);
            this.CB_DRM_MRR_7_6_SAVE.Name = "CB_DRM_MRR_7_6_SAVE";
            this.CB_DRM_MRR_7_6_SAVE.Size = new System.Drawing.Size(265, 21);
            this.CB_DRM_MRR_7_6_SAVE.TabIndex = 0;
            // Slot 1 is shown initially.
            this.CB_DRM_MRR_7_6_SAVE.Text = "Adjacent Channel Selectivity 1";
            // Slot changes go to CB_DRM_MRR_7_6_SAVE_SelectedIndexChanged after setup.
            this.CB_DRM_MRR_7_6_SAVE.SelectedIndexChanged += new System.EventHandler(this.CB_DRM_MRR_7_6_SAVE_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Calibri", 9.75F);
            // This SPEC caption is at x 364, one pixel left of the x 367 used in 7.9 and 7.8.
            this.label21.Location = new System.Drawing.Point(364, 40);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 15);
            this.label21.TabIndex = 5;
            this.label21.Text = "SPEC (>=)";
            // 
            // BT_MRR_7_6_TREE
            // 
            this.BT_MRR_7_6_TREE.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.BT_MRR_7_6_TREE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_MRR_7_6_TREE.FlatAppearance.BorderSize = 0;
            this.BT_MRR_7_6_TREE.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_6_TREE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_6_TREE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_6_TREE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_MRR_7_6_TREE.Font = new System.Drawing.Font("Consolas", 8F);
            this.BT_MRR_7_6_TREE.ForeColor = System.Drawing.Color.White;
            this.BT_MRR_7_6_TREE.Location = new System.Drawing.Point(3, 2);
            this.BT_MRR_7_6_TREE.Name = "BT_MRR_7_6_TREE";
            this.BT_MRR_7_6_TREE.Size = new System.Drawing.Size(16, 20);
            this.BT_MRR_7_6_TREE.TabIndex = 65;
            this.BT_MRR_7_6_TREE.Text = "▽";
            this.BT_MRR_7_6_TREE.UseVisualStyleBackColor = false;
            // The toggle for 7.6 is wired to its own click handler.
            this.BT_MRR_7_6_TREE.Click += new System.EventHandler(this.BT_MRR_7_6_TREE_Click);
            // 
            // PN_MRR_7_8
            // 
            this.PN_MRR_7_8.Controls.Add(this.GR_MRR_7_8);
            // The 7.8 section follows the same panel-plus-toggle pattern.
            this.PN_MRR_7_8.Controls.Add(this.BT_MRR_7_8_TREE);
            // At y 382 with height 105, the 7.8 panel ends at y 487.
            this.PN_MRR_7_8.Location = new System.Drawing.Point(13, 382);
            this.PN_MRR_7_8.Name = "PN_MRR_7_8";
            this.PN_MRR_7_8.Size = new System.Drawing.Size(514, 105);
            this.PN_MRR_7_8.TabIndex = 66;
            // 
            // GR_MRR_7_8
            // 
            this.GR_MRR_7_8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
| System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            this.GR_MRR_7_8.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            // The 7.8 group has the same children as 7.9 in a different add order: SAVE, unwanted
            // box, SET, SPEC caption, wanted box, SPEC input.
            this.GR_MRR_7_8.Controls.Add(this.BT_DRM_MRR_SAVE_PARAMS_7_8);
            this.GR_MRR_7_8.Controls.Add(this.GR_MRR_7_8_PARAM_2);
            this.GR_MRR_7_8.Controls.Add(this.BT_MRR_7_8_SET);
            this.GR_MRR_7_8.Controls.Add(this.label63);
            this.GR_MRR_7_8.Controls.Add(this.GR_MRR_7_8_PARAM_1);
            this.GR_MRR_7_8.Controls.Add(this.NUM_MRR_7_8_SPEC);
            this.GR_MRR_7_8.Font = new System.Drawing.Font("Calibri", 9F);
            this.GR_MRR_7_8.ForeColor = System.Drawing.Color.Ivory;
            this.GR_MRR_7_8.Location = new System.Drawing.Point(17, 3);
            this.GR_MRR_7_8.Name = "GR_MRR_7_8";
            this.GR_MRR_7_8.Size = new System.Drawing.Size(496, 100);
            this.GR_MRR_7_8.TabIndex = 0;
            this.GR_MRR_7_8.TabStop = false;
            // The group's caption is "7.8 Blocking".
            this.GR_MRR_7_8.Text = "  7.8 Blocking";
            // This group and both of its parameter boxes share GR_MRR_7_8_MouseHover.
            this.GR_MRR_7_8.MouseHover += new System.EventHandler(this.GR_MRR_7_8_MouseHover);
            // 
            // BT_DRM_MRR_SAVE_PARAMS_7_8
            // 
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.BackColor = System.Drawing.Color.Transparent;
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_DRM_MRR_SAVE_PARAMS_7_8.BackgroundImage")));
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.FlatAppearance.BorderSize = 0;
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            // This SAVE button is placed at y 2, one pixel lower than in 7.9 and 7.6.
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.Location = new System.Drawing.Point(176, 2);
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.Name = "BT_DRM_MRR_SAVE_PARAMS_7_8";
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.Size = new System.Drawing.Size(52, 20);
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.TabIndex = 7;
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.Text = "SAVE ▷";
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.UseVisualStyleBackColor = false;
            // It starts hidden like the others.
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.Visible = false;
            this.BT_DRM_MRR_SAVE_PARAMS_7_8.Click += new System.EventHandler(this.BT_DRM_MRR_SAVE_PARAMS_7_8_Click);
            // 
            // GR_MRR_7_8_PARAM_2
            // 
            this.GR_MRR_7_8_PARAM_2.Controls.Add(this.NUM_MRR_7_8_UNWANT_FREQ_1);
            // The 7.8 unwanted box has two frequency inputs, like 7.9, but its caption names an AM
            // signal instead of DRM.
            this.GR_MRR_7_8_PARAM_2.Controls.Add(this.NUM_MRR_7_8_UNWANT_FREQ_2);
            this.GR_MRR_7_8_PARAM_2.Controls.Add(this.label24);
            this.GR_MRR_7_8_PARAM_2.Controls.Add(this.label25);
            this.GR_MRR_7_8_PARAM_2.Controls.Add(this.label60);
            this.GR_MRR_7_8_PARAM_2.Controls.Add(this.label59);
            this.GR_MRR_7_8_PARAM_2.ForeColor = System.Drawing.Color.Gold;
            this.GR_MRR_7_8_PARAM_2.Location = new System.Drawing.Point(231, 22);
            this.GR_MRR_7_8_PARAM_2.Name = "GR_MRR_7_8_PARAM_2";
            this.GR_MRR_7_8_PARAM_2.Size = new System.Drawing.Size(127, 72);
            this.GR_MRR_7_8_PARAM_2.TabIndex = 9;
            this.GR_MRR_7_8_PARAM_2.TabStop = false;
            // The caption is the only text in this box that shows the Gold colour.
            this.GR_MRR_7_8_PARAM_2.Text = "UnWanted(AM)";
            this.GR_MRR_7_8_PARAM_2.MouseHover += new System.EventHandler(this.GR_MRR_7_8_MouseHover);
            // 
            // NUM_MRR_7_8_UNWANT_FREQ_1
            // 
            this.NUM_MRR_7_8_UNWANT_FREQ_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_8_UNWANT_FREQ_1.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_8_UNWANT_FREQ_1.Location = new System.Drawing.Point(43, 19);
            // Maximum goes up to 100000 before Value is set, so defaults above 100 don't throw.
            this.NUM_MRR_7_8_UNWANT_FREQ_1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            // Minimum is 1, as in the 7.9 unwanted inputs.
            this.NUM_MRR_7_8_UNWANT_FREQ_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUM_MRR_7_8_UNWANT_FREQ_1.Name = "NUM_MRR_7_8_UNWANT_FREQ_1";
            this.NUM_MRR_7_8_UNWANT_FREQ_1.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_8_UNWANT_FREQ_1.TabIndex = 6;
            // 531 with no scale flags, so the value is a whole 531. These inputs set no
            // DecimalPlaces, unlike their 7.9 counterparts.
            this.NUM_MRR_7_8_UNWANT_FREQ_1.Value = new decimal(new int[] {
            531,
            0,
            0,
            0});
            this.NUM_MRR_7_8_UNWANT_FREQ_1.ValueChanged += new System.EventHandler(this.NUM_MRR_7_8_UNWANT_FREQ_1_ValueChanged);
            // 
            // NUM_MRR_7_8_UNWANT_FREQ_2
            // 
            this.NUM_MRR_7_8_UNWANT_FREQ_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_8_UNWANT_FREQ_2.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_8_UNWANT_FREQ_2.Location = new System.Drawing.Point(43, 44);
            this.NUM_MRR_7_8_UNWANT_FREQ_2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NUM_MRR_7_8_UNWANT_FREQ_2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUM_MRR_7_8_UNWANT_FREQ_2.Name = "NUM_MRR_7_8_UNWANT_FREQ_2";
            this.NUM_MRR_7_8_UNWANT_FREQ_2.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_8_UNWANT_FREQ_2.TabIndex = 6;
            // The FREQ2 default is 1620, so the two unwanted defaults are 1089 kHz apart
            // (1620-531).
            this.NUM_MRR_7_8_UNWANT_FREQ_2.Value = new decimal(new int[] {
            1620,
            0,
            0,
            0});
            // The handler is attached after the default is in place.
            this.NUM_MRR_7_8_UNWANT_FREQ_2.ValueChanged += new System.EventHandler(this.NUM_MRR_7_8_UNWANT_FREQ_2_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label24.ForeColor = System.Drawing.Color.MintCream;
            this.label24.Location = new System.Drawing.Point(1, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 15);
            this.label24.TabIndex = 5;
            this.label24.Text = "FREQ1";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label25.ForeColor = System.Drawing.Color.MintCream;
            this.label25.Location = new System.Drawing.Point(1, 44);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(42, 15);
            this.label25.TabIndex = 5;
            this.label25.Text = "FREQ2";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Font = new System.Drawing.Font("Calibri", 8F);
            this.label60.ForeColor = System.Drawing.Color.MintCream;
            this.label60.Location = new System.Drawing.Point(104, 45);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(23, 13);
            this.label60.TabIndex = 5;
            this.label60.Text = "kHz";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.Font = new System.Drawing.Font("Calibri", 8F);
            this.label59.ForeColor = System.Drawing.Color.MintCream;
            this.label59.Location = new System.Drawing.Point(104, 21);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(23, 13);
            this.label59.TabIndex = 5;
            this.label59.Text = "kHz";
            // 
            // BT_MRR_7_8_SET
            // 
            this.BT_MRR_7_8_SET.BackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_8_SET.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_MRR_7_8_SET.BackgroundImage")));
            this.BT_MRR_7_8_SET.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_MRR_7_8_SET.FlatAppearance.BorderSize = 0;
            this.BT_MRR_7_8_SET.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_8_SET.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_8_SET.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_8_SET.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_MRR_7_8_SET.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_MRR_7_8_SET.ForeColor = System.Drawing.Color.RoyalBlue;
            // The same position as the 7.9 SET button, since both groups are 100 px tall.
            this.BT_MRR_7_8_SET.Location = new System.Drawing.Point(431, 68);
            this.BT_MRR_7_8_SET.Name = "BT_MRR_7_8_SET";
            this.BT_MRR_7_8_SET.Size = new System.Drawing.Size(60, 22);
            this.BT_MRR_7_8_SET.TabIndex = 7;
            this.BT_MRR_7_8_SET.Text = "SET ▷";
            this.BT_MRR_7_8_SET.UseVisualStyleBackColor = false;
            this.BT_MRR_7_8_SET.Click += new System.EventHandler(this.BT_MRR_7_8_SET_Click);
            this.BT_MRR_7_8_SET.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BT_MouseDown);
            // This button shares the press and release handlers.
            this.BT_MRR_7_8_SET.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BT_MouseUp);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Calibri", 9.75F);
            // The caption inherits Ivory and sits above the SPEC input at x 365.
            this.label63.Location = new System.Drawing.Point(367, 50);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(56, 15);
            this.label63.TabIndex = 5;
            this.label63.Text = "SPEC (>=)";
            // 
            // GR_MRR_7_8_PARAM_1
            // 
            this.GR_MRR_7_8_PARAM_1.Controls.Add(this.NUM_MRR_7_8_WANT_POW);
            // The wanted box for 7.8 has the usual power, bandwidth and frequency inputs and their
            // captions.
            this.GR_MRR_7_8_PARAM_1.Controls.Add(this.CB_MRR_7_8_WANT_BW);
            this.GR_MRR_7_8_PARAM_1.Controls.Add(this.label20);
            this.GR_MRR_7_8_PARAM_1.Controls.Add(this.label22);
            this.GR_MRR_7_8_PARAM_1.Controls.Add(this.NUM_MRR_7_8_WANT_FREQ);
            this.GR_MRR_7_8_PARAM_1.Controls.Add(this.label23);
            this.GR_MRR_7_8_PARAM_1.ForeColor = System.Drawing.Color.Gold;
            this.GR_MRR_7_8_PARAM_1.Location = new System.Drawing.Point(7, 22);
            this.GR_MRR_7_8_PARAM_1.Name = "GR_MRR_7_8_PARAM_1";
            this.GR_MRR_7_8_PARAM_1.Size = new System.Drawing.Size(220, 72);
            this.GR_MRR_7_8_PARAM_1.TabIndex = 8;
            this.GR_MRR_7_8_PARAM_1.TabStop = false;
            // The wanted signal is DRM; the unwanted signal is AM.
            this.GR_MRR_7_8_PARAM_1.Text = "Wanted(DRM)";
            this.GR_MRR_7_8_PARAM_1.MouseHover += new System.EventHandler(this.GR_MRR_7_8_MouseHover);
            // 
            // NUM_MRR_7_8_WANT_POW
            // 
            this.NUM_MRR_7_8_WANT_POW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_8_WANT_POW.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_8_WANT_POW.Location = new System.Drawing.Point(13, 37);
            this.NUM_MRR_7_8_WANT_POW.Maximum = new decimal(new int[] {
            220,
            0,
            0,
            0});
            // The sign-bit Minimum gives a power range of -100..220.
            this.NUM_MRR_7_8_WANT_POW.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NUM_MRR_7_8_WANT_POW.Name = "NUM_MRR_7_8_WANT_POW";
            this.NUM_MRR_7_8_WANT_POW.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_8_WANT_POW.TabIndex = 6;
            // The default wanted power for 7.8 is 11.
            this.NUM_MRR_7_8_WANT_POW.Value = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.NUM_MRR_7_8_WANT_POW.ValueChanged += new System.EventHandler(this.NUM_MRR_7_8_WANT_POW_ValueChanged);
            // 
            // CB_MRR_7_8_WANT_BW
            // 
            this.CB_MRR_7_8_WANT_BW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CB_MRR_7_8_WANT_BW.Font = new System.Drawing.Font("Calibri", 9F);
            this.CB_MRR_7_8_WANT_BW.ForeColor = System.Drawing.Color.Black;
            this.CB_MRR_7_8_WANT_BW.FormattingEnabled = true;
            this.CB_MRR_7_8_WANT_BW.Items.AddRange(new object[] {
            "4.5kHz",
            "5kHz",
            "9kHz",
            "10kHz",
            "18kHz",
            "20kHz"});
            this.CB_MRR_7_8_WANT_BW.Location = new System.Drawing.Point(151, 37);
            this.CB_MRR_7_8_WANT_BW.Name = "CB_MRR_7_8_WANT_BW";
            this.CB_MRR_7_8_WANT_BW.Size = new System.Drawing.Size(60, 22);
            this.CB_MRR_7_8_WANT_BW.TabIndex = 0;
            // The bandwidth defaults to "9kHz".
            this.CB_MRR_7_8_WANT_BW.Text = "9kHz";
            this.CB_MRR_7_8_WANT_BW.SelectedIndexChanged += new System.EventHandler(this.CB_MRR_7_8_WANT_BW_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label20.ForeColor = System.Drawing.Color.Honeydew;
            this.label20.Location = new System.Drawing.Point(81, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 15);
            this.label20.TabIndex = 5;
            this.label20.Text = "FREQ.(kHz)";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label22.ForeColor = System.Drawing.Color.Honeydew;
            this.label22.Location = new System.Drawing.Point(166, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(26, 15);
            this.label22.TabIndex = 5;
            this.label22.Text = "BW";
            // 
            // NUM_MRR_7_8_WANT_FREQ
            // 
            this.NUM_MRR_7_8_WANT_FREQ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_8_WANT_FREQ.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_8_WANT_FREQ.Location = new System.Drawing.Point(83, 37);
            this.NUM_MRR_7_8_WANT_FREQ.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NUM_MRR_7_8_WANT_FREQ.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.NUM_MRR_7_8_WANT_FREQ.Name = "NUM_MRR_7_8_WANT_FREQ";
            this.NUM_MRR_7_8_WANT_FREQ.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_8_WANT_FREQ.TabIndex = 6;
            // The default wanted frequency of 531 equals the default of unwanted FREQ1.
            this.NUM_MRR_7_8_WANT_FREQ.Value = new decimal(new int[] {
            531,
            0,
            0,
            0});
            // The handler is attached after the default.
            this.NUM_MRR_7_8_WANT_FREQ.ValueChanged += new System.EventHandler(this.NUM_MRR_7_8_WANT_FREQ_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label23.ForeColor = System.Drawing.Color.Honeydew;
            this.label23.Location = new System.Drawing.Point(9, 16);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 15);
            this.label23.TabIndex = 5;
            this.label23.Text = "POW(dBuV)";
            // 
            // NUM_MRR_7_8_SPEC
            // 
            this.NUM_MRR_7_8_SPEC.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NUM_MRR_7_8_SPEC.ForeColor = System.Drawing.Color.Black;
            this.NUM_MRR_7_8_SPEC.Location = new System.Drawing.Point(365, 68);
            // The range is -100..100 again, since Maximum keeps its default of 100.
            this.NUM_MRR_7_8_SPEC.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NUM_MRR_7_8_SPEC.Name = "NUM_MRR_7_8_SPEC";
            this.NUM_MRR_7_8_SPEC.Size = new System.Drawing.Size(60, 22);
            this.NUM_MRR_7_8_SPEC.TabIndex = 6;
            // The default threshold of 60 is within that range.
            this.NUM_MRR_7_8_SPEC.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // Threshold changes go to NUM_MRR_7_8_SPEC_ValueChanged.
            this.NUM_MRR_7_8_SPEC.ValueChanged += new System.EventHandler(this.NUM_MRR_7_8_SPEC_ValueChanged);
            // 
            // BT_MRR_7_8_TREE
            // 
            this.BT_MRR_7_8_TREE.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.BT_MRR_7_8_TREE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_MRR_7_8_TREE.FlatAppearance.BorderSize = 0;
            this.BT_MRR_7_8_TREE.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_8_TREE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_8_TREE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_8_TREE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_MRR_7_8_TREE.Font = new System.Drawing.Font("Consolas", 8F);
            this.BT_MRR_7_8_TREE.ForeColor = System.Drawing.Color.White;
            this.BT_MRR_7_8_TREE.Location = new System.Drawing.Point(3, 2);
            this.BT_MRR_7_8_TREE.Name = "BT_MRR_7_8_TREE";
            this.BT_MRR_7_8_TREE.Size = new System.Drawing.Size(16, 20);
            this.BT_MRR_7_8_TREE.TabIndex = 65;
            this.BT_MRR_7_8_TREE.Text = "▽";
            this.BT_MRR_7_8_TREE.UseVisualStyleBackColor = false;
            // The 7.8 toggle click goes to its own handler.
            this.BT_MRR_7_8_TREE.Click += new System.EventHandler(this.BT_MRR_7_8_TREE_Click);
            // 
            // PN_MRR_7_5
            // 
            this.PN_MRR_7_5.Controls.Add(this.GR_MRR_7_5);
            // The 7.5 section uses the same two-child panel layout.
            this.PN_MRR_7_5.Controls.Add(this.BT_MRR_7_5_TREE);
            // At y 97 with height 96, the 7.5 panel ends at y 193.
            this.PN_MRR_7_5.Location = new System.Drawing.Point(13, 97);
            this.PN_MRR_7_5.Name = "PN_MRR_7_5";
            this.PN_MRR_7_5.Size = new System.Drawing.Size(514, 96);
            this.PN_MRR_7_5.TabIndex = 66;
            // 
            // GR_MRR_7_5
            // 
            this.GR_MRR_7_5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
| System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            this.GR_MRR_7_5.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            // The 7.5 group has four direct children: the hidden SAVE button, the SET button, a
            // single parameter box and a save-slot combo. It has no SPEC input of its own.
            this.GR_MRR_7_5.Controls.Add(this.BT_DRM_MRR_SAVE_PARAMS_7_5);
            this.GR_MRR_7_5.Controls.Add(this.BT_MRR_7_5_SET);
            this.GR_MRR_7_5.Controls.Add(this.GR_MRR_7_5_PARAM);
            this.GR_MRR_7_5.Controls.Add(this.CB_DRM_MRR_7_5_SAVE);
            this.GR_MRR_7_5.Font = new System.Drawing.Font("Calibri", 9F);
            this.GR_MRR_7_5.ForeColor = System.Drawing.Color.Ivory;
            this.GR_MRR_7_5.Location = new System.Drawing.Point(17, 3);
            this.GR_MRR_7_5.Name = "GR_MRR_7_5";
            this.GR_MRR_7_5.Size = new System.Drawing.Size(496, 91);
            this.GR_MRR_7_5.TabIndex = 0;
            this.GR_MRR_7_5.TabStop = false;
            // The caption ends with a trailing space, which shows as blank space after the text.
            this.GR_MRR_7_5.Text = "  7.5 Maximum input power ";
            // Hovering the 7.5 group runs GR_MRR_7_5_MouseHover.
            this.GR_MRR_7_5.MouseHover += new System.EventHandler(this.GR_MRR_7_5_MouseHover);
            // 
            // BT_DRM_MRR_SAVE_PARAMS_7_5
            // 
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.BackColor = System.Drawing.Color.Transparent;
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_DRM_MRR_SAVE_PARAMS_7_5.BackgroundImage")));
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.FlatAppearance.BorderSize = 0;
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            // This SAVE button sits at x 177, one pixel right of the SAVE buttons in the other
            // sections.
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.Location = new System.Drawing.Point(177, 1);
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.Name = "BT_DRM_MRR_SAVE_PARAMS_7_5";
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.Size = new System.Drawing.Size(52, 20);
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.TabIndex = 7;
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.Text = "SAVE ▷";
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.UseVisualStyleBackColor = false;
            // It starts hidden, like the other SAVE buttons.
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.Visible = false;
            this.BT_DRM_MRR_SAVE_PARAMS_7_5.Click += new System.EventHandler(this.BT_DRM_MRR_SAVE_PARAMS_7_5_Click);
            // 
            // BT_MRR_7_5_SET
            // 
            this.BT_MRR_7_5_SET.BackColor = System.Drawing.Color.Transparent;
            // This SET button uses its own image key but the same flat, borderless style.
            this.BT_MRR_7_5_SET.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BT_MRR_7_5_SET.BackgroundImage")));
            this.BT_MRR_7_5_SET.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BT_MRR_7_5_SET.FlatAppearance.BorderSize = 0;
            this.BT_MRR_7_5_SET.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_5_SET.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_5_SET.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BT_MRR_7_5_SET.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_MRR_7_5_SET.Font = new System.Drawing.Font("Calibri", 9F);
            this.BT_MRR_7_5_SET.ForeColor = System.Drawing.Color.RoyalBlue;
            // At (431,58), the button matches the 7.6 SET position, since both groups are 91 px
            // tall.
            this.BT_MRR_7_5_SET.Location = new System.Drawing.Point(431, 58);
            this.BT_MRR_7_5_SET.Name = "BT_MRR_7_5_SET";
            this.BT_MRR_7_5_SET.Size = new System.Drawing.Size(60, 22);
            this.BT_MRR_7_5_SET.TabIndex = 7;
            this.BT_MRR_7_5_SET.Text = "SET ▷";
            this.BT_MRR_7_5_SET.UseVisualStyleBackColor = false;
            // Clicks run BT_MRR_7_5_SET_Click.
            this.BT_MRR_7_5_SET.Click += new System.EventHandler(this.BT_MRR_7_5_SET_Click);
            this.BT_MRR_7_5_SET.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BT_MouseDown);
            // Like every SET button here, it shares the press and release handlers.
            this.BT_MRR_7_5_SET.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BT_MouseUp);
            // 
            // GR_MRR_7_5_PARAM
            // 
            this.GR_MRR_7_5_PARAM.Controls.Add(this.label55);
        }
    }
}
