/*
 * Drives the SCRIPTER, UTILITY and DRM MRR tabs by setting control values and clicking buttons,
 * then reads back what the form's own event handlers changed; no tester stub is started here. Each
 * test opens its own FormHost, switches to the tab with its main button first, and disposes the
 * host when the test ends.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mutil_rwc2010.Tests
{
    /// <summary>The controls of the SCRIPTER, UTILITY and DRM MRR tabs, through the form's own wiring.</summary>
    public class TabsTests
    {
        [Fact]
        public void Scripter_template_fills_unit_2_and_clear_empties_it()
        {
            using (var h = new FormHost())
            {
                h.Open();
                h.Get<Button>("BT_SCRIPT").PerformClick();
                var rtb = h.Get<RichTextBox>("RTB_CTRL_PANEL_2");
                // Choosing template 0 rewrites unit 2's script box at once; only its opening lines
                // are checked, and the clear button must leave the box empty.
                h.Get<ComboBox>("CB_TEMPLATE_2").SelectedIndex = 0;
                Assert.StartsWith("*RST\nCONF:SETUP:BASIS:RF OFF", rtb.Text);
                h.Get<Button>("BT_CLR_SCRIPT_2").PerformClick();
                Assert.Equal("", rtb.Text);
            }
        }

        [Fact]
        public void Scripter_model_and_filter_fill_the_grid_and_add_copies_checked_rows()
        {
            using (var h = new FormHost())
            {
                h.Open();
                h.Get<Button>("BT_SCRIPT").PerformClick();
                // Index 1 selects the model whose option panel is PN_RWC2100_CMD_OPT; the other
                // model's panel must be hidden.
                h.Get<ComboBox>("CB_MODEL").SelectedIndex = 1;
                Assert.True(h.Get<Panel>("PN_RWC2100_CMD_OPT").Visible);
                Assert.False(h.Get<Panel>("PN_RWC2010_CMD_OPT").Visible);
                var grid = h.Get<DataGridView>("DGRID_CMD");
                // The row count before filtering is the upper bound used in the range check below.
                int all = grid.Rows.Count;
                h.Get<CheckBox>("CK_CMD_FILT_CONF").Checked = false;
                // Reads column 1 of every row but the last; with the CONF filter off only queries
                // ending in "?" may remain, at least one of them and at least two fewer rows than
                // before.
                var cmds = Enumerable.Range(0, grid.Rows.Count - 1).Select(i => grid.Rows[i].Cells[1].Value.ToString()).ToList();
                Assert.InRange(cmds.Count, 1, all - 2);
                Assert.All(cmds, c => Assert.EndsWith("?", c));

                // Unchecking column 0 of the first row leaves it out, so BT_ADD_ACT_3 writes one
                // line per remaining row into unit 3's box; for example 5 listed commands give 4
                // lines, the first starting with cmds[1].
                grid.Rows[0].Cells[0].Value = false;
                h.Get<Button>("BT_ADD_ACT_3").PerformClick();
                var lines = h.Get<RichTextBox>("RTB_CTRL_PANEL_3").Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(cmds.Count - 1, lines.Length);
                Assert.StartsWith(cmds[1], lines[0]);
            }
        }

        [Fact]
        public void Utility_choosing_DRM_fills_the_label_list_and_character_sets()
        {
            using (var h = new FormHost())
            {
                h.Open();
                h.Get<Button>("BT_DATA_EDIT").PerformClick();
                // Index 1 is DRM: its label list holds two entries, UTF_8 is its only character
                // set and the length limit becomes 16.
                h.Get<ComboBox>("CB_PROTOCOL").SelectedIndex = 1;
                Assert.Equal(new[] { "SERVICE LABEL", "TEXT" }, h.Get<ComboBox>("CB_LABELS_ATO_PROT").Items.Cast<string>().ToArray());
                Assert.Equal(new[] { "UTF_8" }, h.Get<ComboBox>("CB_TEXT_TYPE").Items.Cast<string>().ToArray());
                Assert.Equal(16m, h.Get<NumericUpDown>("NUM_TEXT_MAX_LENGTH").Value);
                // The RDS radio both selects the RDS editor page and moves the shared PN_TEDITOR
                // panel onto that page, and the label choice becomes RT/RT+.
                h.Get<RadioButton>("RBT_RDS").Checked = true;
                Assert.Same(h.Get<TabPage>("TABP_TE_RDS"), h.Get<TabControl>("TAB_CTRL_TXT_EDIT").SelectedTab);
                Assert.Same(h.Get<TabPage>("TABP_TE_RDS"), h.Get<Panel>("PN_TEDITOR").Parent);
                Assert.Equal("RT/RT+", h.Get<ComboBox>("CB_LABELS_ATO_PROT").Text);
            }
        }

        [Fact]
        public void Utility_clicking_a_text_editor_tab_chooses_its_protocol_and_the_radio_chooses_the_tab()
        {
            using (var h = new FormHost())
            {
                h.Open();
                h.Get<Button>("BT_DATA_EDIT").PerformClick();
                var tabs = h.Get<TabControl>("TAB_CTRL_TXT_EDIT");
                // Tab, radio and protocol box stay in step whichever one is changed: selecting a
                // page sets the radio and the protocol, and checking a radio selects the page.
                tabs.SelectedTab = h.Get<TabPage>("TABP_TE_DRM");
                Assert.Same(h.Get<TabPage>("TABP_TE_DRM"), tabs.SelectedTab);
                Assert.True(h.Get<RadioButton>("RBT_DRM").Checked);
                Assert.Equal("DRM", h.Get<ComboBox>("CB_PROTOCOL").Text);
                tabs.SelectedTab = h.Get<TabPage>("TABP_TE_RDS");
                Assert.True(h.Get<RadioButton>("RBT_RDS").Checked);
                Assert.Equal("RDS", h.Get<ComboBox>("CB_PROTOCOL").Text);
                h.Get<RadioButton>("RBT_DAB").Checked = true;
                Assert.Same(h.Get<TabPage>("TABP_TE_DAB"), tabs.SelectedTab);
                Assert.Equal("DAB", h.Get<ComboBox>("CB_PROTOCOL").Text);
            }
        }

        [Fact]
        public void Drm_mrr_folding_7_4_moves_7_5_up_and_a_7_7_number_is_stored()
        {
            using (var h = new FormHost())
            {
                h.Open();
                h.Get<Button>("BT_DRM_MIN_REQ").PerformClick();
                var p74 = h.Get<Panel>("PN_MRR_7_4");
                var p75 = h.Get<Panel>("PN_MRR_7_5");
                Assert.Equal(p74.Bottom, p75.Top);
                int top = p75.Top;
                // Folding 7.4 leaves it 28 pixels high, and 7.5 must move up to sit on its new
                // bottom edge.
                h.Get<Button>("BT_MRR_7_4_TREE").PerformClick();
                Assert.Equal(28, p74.Height);
                Assert.Equal(p74.Bottom, p75.Top);
                Assert.True(p75.Top < top);

                // With save slot 1 chosen, both number boxes write into index 1 of the 7.7
                // environment's arrays and uwPow[1] becomes wPow[1] plus the spec, 55 here; slot 0
                // keeps its 1620 frequency.
                h.Get<ComboBox>("CB_DRM_MRR_7_7_SAVE").SelectedIndex = 1;
                h.Get<NumericUpDown>("NUM_MRR_7_7_UNWANT_FREQ").Value = 700;
                h.Get<NumericUpDown>("NUM_MRR_7_7_SPEC").Value = 55;
                var env = h.Get<RWC2010WZD.DrmMrrTestEnv>("drmMrr77Env");
                Assert.Equal(700d, env.uwFreq[1]);
                Assert.Equal(55d, env.Spec[1]);
                Assert.Equal(env.wPow[1] + 55d, env.uwPow[1]);
                Assert.Equal(1620d, env.uwFreq[0]);
            }
        }
    }
}
