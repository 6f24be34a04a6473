/*
 * Drives the signal generators for the MRR interference tests and keeps the text-type and
 * file-list controls in step with stored state. Each MRR "SET" click loads the test's picture,
 * enables the generator groups the test uses, and, when the main generator is not in the "CONNECT"
 * state, calls set_test_cmd. set_test_cmd sends setup commands over rmt's sockets and copies the
 * wanted and unwanted values into the summary labels. The text-type radio buttons, combo boxes and
 * the per-protocol gDab/gDrm/gRds fields feed one another through CheckedChanged handlers and
 * save_type_text. The list key handlers use the gBlock_update flags to hold off per-item refreshes
 * while many items are selected at once.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace LORDENIA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Chooses one test case by Test_idx, programs the generators for it, then updates the
        /// summary labels. Each value starts at -1000 for numbers or "" for text, meaning "not set
        /// by this test", and only values a branch overwrites reach the labels. An unknown Test_idx
        /// sends nothing and leaves every label as it was. Frequencies sent to the instruments are
        /// the control value divided by 1000m and turned into text with the current culture, so a
        /// control value of 1500 is sent as "1.5".
        /// </summary>
        private void set_test_cmd(int Test_idx)
        {
            // Being exactly -1000 or lower is the "unset" mark tested at the end of the method, so
            // a real entry of -1000 or lower would also leave its label unchanged.
            double want_freq = -1000, want_pow = -1000, unwant_freq = -1000, unwant_pow = -1000, unwant_freq_2 = -1000, unwant_pow_2 = -1000;
            string want_bw = "", unwant_bw = "", unwant_bw_2 = "";

            // Tests 7.4 and 7.5 use only the main generator on rwcSock1 and do not check its
            // button text here. Their click handlers return before calling this method when
            // BT_CONNECT_1 reads "CONNECT".
            if (Test_idx == IMAGE_7_4)
            {
                want_freq = (double)NUM_MRR_7_4_WANT_FREQ.Value;
                want_pow = (double)NUM_MRR_7_4_WANT_POW.Value;
                want_bw = CB_MRR_7_4_WANT_BW.Text;
                // The default DRM setup is sent before frequency, power and spectrum, so these
                // three values are applied on top of it rather than being replaced by it.
                drm_default_setup(rmt.rwcSock1);
                query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_4_WANT_FREQ.Value / 1000m).ToString()));  //M
                query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:POWER:DBUV " + NUM_MRR_7_4_WANT_POW.Value.ToString());  //dBuV
                query_remote_cmd(rmt.rwcSock1, "CONF:DRM:MULTIPLEX:SPECTRUM " + CB_MRR_7_4_WANT_BW.Text + "kHz");
            }
            else if (Test_idx == IMAGE_7_5)
            {
                want_freq = (double)NUM_MRR_7_5_WANT_FREQ.Value;
                want_pow = (double)NUM_MRR_7_5_WANT_POW.Value;
                want_bw = CB_MRR_7_5_WANT_BW.Text;
                drm_default_setup(rmt.rwcSock1);
                query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_5_WANT_FREQ.Value / 1000m).ToString()));  //M
                query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:POWER:DBUV " + NUM_MRR_7_5_WANT_POW.Value.ToString());  //dBuV
                query_remote_cmd(rmt.rwcSock1, "CONF:DRM:MULTIPLEX:SPECTRUM " + CB_MRR_7_5_WANT_BW.Text + "kHz");
            }
            else if (Test_idx == IMAGE_7_6)
            {
                want_freq = (double)NUM_MRR_7_6_WANT_FREQ.Value;
                want_pow = (double)NUM_MRR_7_6_WANT_POW.Value;
                want_bw = CB_MRR_7_6_WANT_BW.Text;
                // The spacing is parsed from the combo box text with decimal.Parse, which throws
                // on text that is not a number. Such an exception leaves this method and the click
                // handler that called it. Example: wanted 1000 with spacing "10" gives unwanted
                // frequencies 1010 and 990.
                unwant_freq = (double)(NUM_MRR_7_6_WANT_FREQ.Value + decimal.Parse(CB_MRR_7_6_UNWANT_FSPACE.Text));
                // The unwanted level is the wanted level plus the SPEC offset, so wanted 60 with
                // SPEC 20 gives 80 for both interferers. Both interferers use the wanted
                // bandwidth.
                unwant_pow = (double)(NUM_MRR_7_6_WANT_POW.Value + NUM_MRR_7_6_SPEC.Value);
                unwant_bw = CB_MRR_7_6_WANT_BW.Text;
                unwant_freq_2 = (double)(NUM_MRR_7_6_WANT_FREQ.Value - decimal.Parse(CB_MRR_7_6_UNWANT_FSPACE.Text));
                unwant_pow_2 = (double)(NUM_MRR_7_6_WANT_POW.Value + NUM_MRR_7_6_SPEC.Value);
                unwant_bw_2 = CB_MRR_7_6_WANT_BW.Text;
                // Each generator is configured only while its own button reads "CONNECTED", so
                // unconnected instruments are skipped one by one. The calculated values still
                // reach the labels either way.
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) drm_default_setup(rmt.rwcSock1);
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_6_WANT_FREQ.Value / 1000m).ToString()));  //M
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:POWER:DBUV " + NUM_MRR_7_6_WANT_POW.Value.ToString());  //dBuV
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock1, "CONF:DRM:MULTIPLEX:SPECTRUM " + CB_MRR_7_6_WANT_BW.Text + "kHz");

                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) drm_default_setup(rmt.rwcSock_inf1);
                // The spacing is divided by 1000 like the wanted frequency, so both are in the
                // same unit. With wanted 1000 and spacing "10", the sent text is 1 + 0.01 =
                // "1.01". The second interferer below receives 1 - 0.01 = "0.99".
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf1, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_6_WANT_FREQ.Value / 1000m + decimal.Parse(CB_MRR_7_6_UNWANT_FSPACE.Text) / 1000m).ToString()));  //M
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf1, "CONF:SETUP:POWER:DBUV " + (NUM_MRR_7_6_WANT_POW.Value + NUM_MRR_7_6_SPEC.Value).ToString());  //dBuV
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf1, "CONF:DRM:MULTIPLEX:SPECTRUM " + CB_MRR_7_6_WANT_BW.Text + "kHz");
                if (BT_CON_INTERFERE2.Text.Equals("CONNECTED") == true) drm_default_setup(rmt.rwcSock_inf2);
                if (BT_CON_INTERFERE2.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf2, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_6_WANT_FREQ.Value / 1000m - decimal.Parse(CB_MRR_7_6_UNWANT_FSPACE.Text) / 1000m).ToString()));  //M
                if (BT_CON_INTERFERE2.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf2, "CONF:SETUP:POWER:DBUV " + (NUM_MRR_7_6_WANT_POW.Value + NUM_MRR_7_6_SPEC.Value).ToString());  //dBuV
                if (BT_CON_INTERFERE2.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf2, "CONF:DRM:MULTIPLEX:SPECTRUM " + CB_MRR_7_6_WANT_BW.Text + "kHz");
            }
            else if (Test_idx == IMAGE_7_7)
            {
                // Test 7.7 has a single interferer at a frequency entered on its own, so the
                // unwanted-2 values stay unset and their labels keep their earlier text.
                want_freq = (double)NUM_MRR_7_7_WANT_FREQ.Value;
                want_pow = (double)NUM_MRR_7_7_WANT_POW.Value;
                want_bw = CB_MRR_7_7_WANT_BW.Text;
                unwant_freq = (double)NUM_MRR_7_7_UNWANT_FREQ.Value;
                unwant_pow = (double)(NUM_MRR_7_7_WANT_POW.Value + NUM_MRR_7_7_SPEC.Value);
                unwant_bw = CB_MRR_7_7_WANT_BW.Text;

                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) drm_default_setup(rmt.rwcSock1);
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_7_WANT_FREQ.Value / 1000m).ToString()));  //M
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:POWER:DBUV " + NUM_MRR_7_7_WANT_POW.Value.ToString());  //dBuV
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock1, "CONF:DRM:MULTIPLEX:SPECTRUM " + CB_MRR_7_7_WANT_BW.Text + "kHz");
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) drm_default_setup(rmt.rwcSock_inf1);
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf1, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_7_UNWANT_FREQ.Value / 1000m).ToString()));  //M
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf1, "CONF:SETUP:POWER:DBUV " + (NUM_MRR_7_7_WANT_POW.Value + NUM_MRR_7_7_SPEC.Value).ToString());  //dBuV
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf1, "CONF:DRM:MULTIPLEX:SPECTRUM " + CB_MRR_7_7_WANT_BW.Text + "kHz");
            }
            else if (Test_idx == IMAGE_7_8)
            {
                // MRR 7.8 Interference AM - DRM - General reception
                want_freq = (double)NUM_MRR_7_8_WANT_FREQ.Value;
                want_pow = (double)NUM_MRR_7_8_WANT_POW.Value;
                want_bw = CB_MRR_7_8_WANT_BW.Text;
                unwant_freq = (double)NUM_MRR_7_8_UNWANT_FREQ_1.Value;
                unwant_pow = (double)(NUM_MRR_7_8_WANT_POW.Value + NUM_MRR_7_8_SPEC.Value);
                unwant_bw = CB_MRR_7_8_WANT_BW.Text;
                unwant_freq_2 = (double)NUM_MRR_7_8_UNWANT_FREQ_2.Value;
                unwant_pow_2 = (double)(NUM_MRR_7_8_WANT_POW.Value + NUM_MRR_7_8_SPEC.Value);
                unwant_bw_2 = CB_MRR_7_8_WANT_BW.Text;

                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) drm_default_setup(rmt.rwcSock1);
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_8_WANT_FREQ.Value / 1000m).ToString()));  //M
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:POWER:DBUV " + NUM_MRR_7_8_WANT_POW.Value.ToString());  //dBuV
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock1, "CONF:DRM:MULTIPLEX:SPECTRUM " + CB_MRR_7_8_WANT_BW.Text + "kHz");
                // Here the interferers get the AM default setup and no multiplex spectrum command,
                // unlike the DRM interferers of 7.6, 7.7 and 7.9. The unwanted bandwidth shown in
                // the labels is still the wanted DRM bandwidth.
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) am_default_setup(rmt.rwcSock_inf1);
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf1, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_8_UNWANT_FREQ_1.Value / 1000m).ToString()));  //M
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf1, "CONF:SETUP:POWER:DBUV " + (NUM_MRR_7_8_WANT_POW.Value + NUM_MRR_7_8_SPEC.Value).ToString());  //dBuV
                if (BT_CON_INTERFERE2.Text.Equals("CONNECTED") == true) am_default_setup(rmt.rwcSock_inf2);
                if (BT_CON_INTERFERE2.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf2, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_8_UNWANT_FREQ_2.Value / 1000m).ToString()));  //M
                if (BT_CON_INTERFERE2.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf2, "CONF:SETUP:POWER:DBUV " + (NUM_MRR_7_8_WANT_POW.Value + NUM_MRR_7_8_SPEC.Value).ToString());  //dBuV
            }
            else if (Test_idx == IMAGE_7_9)
            {
                //MRR 7.9 Interference DRM - OTHER SERVICES : DRM
                want_freq = (double)NUM_MRR_7_9_WANT_FREQ.Value;
                want_pow = (double)NUM_MRR_7_9_WANT_POW.Value;
                want_bw = CB_MRR_7_9_WANT_BW.Text;
                unwant_freq = (double)NUM_MRR_7_9_UNWANT_FREQ_1.Value;
                unwant_pow = (double)(NUM_MRR_7_9_WANT_POW.Value + NUM_MRR_7_9_SPEC.Value);
                unwant_bw = CB_MRR_7_9_WANT_BW.Text;
                unwant_freq_2 = (double)NUM_MRR_7_9_UNWANT_FREQ_2.Value;
                unwant_pow_2 = (double)(NUM_MRR_7_9_WANT_POW.Value + NUM_MRR_7_9_SPEC.Value);
                unwant_bw_2 = CB_MRR_7_9_WANT_BW.Text;
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) drm_default_setup(rmt.rwcSock1);
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_9_WANT_FREQ.Value / 1000m).ToString()));  //M
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock1, "CONF:SETUP:POWER:DBUV " + NUM_MRR_7_9_WANT_POW.Value.ToString());  //dBuV
                if (BT_CONNECT_1.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock1, "CONF:DRM:MULTIPLEX:SPECTRUM " + CB_MRR_7_9_WANT_BW.Text + "kHz");
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) drm_default_setup(rmt.rwcSock_inf1);
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf1, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_9_UNWANT_FREQ_1.Value / 1000m).ToString()));  //M
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf1, "CONF:SETUP:POWER:DBUV " + (NUM_MRR_7_9_WANT_POW.Value + NUM_MRR_7_9_SPEC.Value).ToString());  //dBuV
                if (BT_CON_INTERFERE.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf1, "CONF:DRM:MULTIPLEX:SPECTRUM " + CB_MRR_7_9_WANT_BW.Text + "kHz");
                if (BT_CON_INTERFERE2.Text.Equals("CONNECTED") == true) drm_default_setup(rmt.rwcSock_inf2);
                if (BT_CON_INTERFERE2.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf2, "CONF:SETUP:FREQUENCY " + ((NUM_MRR_7_9_UNWANT_FREQ_2.Value / 1000m).ToString()));  //M
                if (BT_CON_INTERFERE2.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf2, "CONF:SETUP:POWER:DBUV " + (NUM_MRR_7_9_WANT_POW.Value + NUM_MRR_7_9_SPEC.Value).ToString());  //dBuV
                if (BT_CON_INTERFERE2.Text.Equals("CONNECTED") == true) query_remote_cmd(rmt.rwcSock_inf2, "CONF:DRM:MULTIPLEX:SPECTRUM " + CB_MRR_7_9_WANT_BW.Text + "kHz");
            }

            // Frequencies use the default double format. Levels use "F0", which rounds to a whole
            // number, so 60.6 is shown as "61".
            if (want_freq > -1000) LB_MRR_WANT_FREQ.Text = want_freq.ToString();
            if (want_pow > -1000) LB_MRR_WANT_POW.Text = want_pow.ToString("F0");
            if (want_bw.Length > 0) LB_MRR_WANT_BW.Text = want_bw.ToString();
            if (unwant_freq > -1000) LB_MRR_UNWANT_1_FREQ.Text = unwant_freq.ToString();
            if (unwant_pow > -1000) LB_MRR_UNWANT_1_POW.Text = unwant_pow.ToString("F0");
            if (unwant_bw.Length > 0) LB_MRR_UNWANT_1_BW.Text = unwant_bw.ToString();
            if (unwant_freq_2 > -1000) LB_MRR_UNWANT_2_FREQ.Text = unwant_freq_2.ToString();
            if (unwant_pow_2 > -1000) LB_MRR_UNWANT_2_POW.Text = unwant_pow_2.ToString("F0");
            if (unwant_bw_2.Length > 0) LB_MRR_UNWANT_2_BW.Text = unwant_bw_2.ToString();
        }

        /// <summary>
        /// Only the first generator group is enabled because this test drives only rwcSock1. Unlike
        /// 7.6 to 7.9, this handler leaves the block-diagram caption unchanged. The picture and
        /// enabled groups are updated even when no instrument is connected; only the commands
        /// depend on the connection.
        /// </summary>
        private void BT_MRR_7_4_SET_Click(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_4);
            GR_DRM_MRR_RWC_EQ_1.Enabled = true;
            GR_DRM_MRR_RWC_EQ_2.Enabled = false;
            GR_DRM_MRR_RWC_EQ_3.Enabled = false;
            // This is an exact match on "CONNECT", so any other button text, such as "CONNECTED",
            // lets the commands go out.
            if (BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                return;
            }
            set_test_cmd(IMAGE_7_4);
        }

        /// <summary>
        /// This does the same as the 7.4 handler, but for the 7.5 controls: one generator group, no
        /// caption change, and commands only when connected.
        /// </summary>
        private void BT_MRR_7_5_SET_Click(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_5);
            GR_DRM_MRR_RWC_EQ_1.Enabled = true;
            GR_DRM_MRR_RWC_EQ_2.Enabled = false;
            GR_DRM_MRR_RWC_EQ_3.Enabled = false;
            if (BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                return;
            }
            set_test_cmd(IMAGE_7_5);
        }

        /// <summary>
        /// All three generator groups are enabled because set_test_cmd drives the main generator
        /// and two interferers for this test. The caption is taken from the test's group box text.
        /// </summary>
        private void BT_MRR_7_6_SET_Click(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_6);
            GR_TEST_BLOCK_DIAGRAM.Text = "Test Environment Block Diagram : " + GR_MRR_7_6.Text;
            GR_DRM_MRR_RWC_EQ_1.Enabled = true;
            GR_DRM_MRR_RWC_EQ_2.Enabled = true;
            GR_DRM_MRR_RWC_EQ_3.Enabled = true;
            if (BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                return;
            }
            set_test_cmd(IMAGE_7_6);
        }

        /// <summary>
        /// Only the first two groups are enabled, which matches set_test_cmd driving just rwcSock1
        /// and rwcSock_inf1 for 7.7.
        /// </summary>
        private void BT_MRR_7_7_SET_Click(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_7);
            GR_TEST_BLOCK_DIAGRAM.Text = "Test Environment Block Diagram : " + GR_MRR_7_7.Text;
            GR_DRM_MRR_RWC_EQ_1.Enabled = true;
            GR_DRM_MRR_RWC_EQ_2.Enabled = true;
            GR_DRM_MRR_RWC_EQ_3.Enabled = false;
            if (BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                return;
            }
            set_test_cmd(IMAGE_7_7);
        }

        /// <summary>
        /// All three groups are enabled because test 7.8 uses two AM interferers besides the main
        /// DRM generator.
        /// </summary>
        private void BT_MRR_7_8_SET_Click(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_8);
            GR_TEST_BLOCK_DIAGRAM.Text = "Test Environment Block Diagram : " + GR_MRR_7_8.Text;
            GR_DRM_MRR_RWC_EQ_1.Enabled = true;
            GR_DRM_MRR_RWC_EQ_2.Enabled = true;
            GR_DRM_MRR_RWC_EQ_3.Enabled = true;
            if (BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                return;
            }
            set_test_cmd(IMAGE_7_8);
        }

        /// <summary>
        /// All three groups are enabled because test 7.9 uses two DRM interferers besides the main
        /// generator.
        /// </summary>
        private void BT_MRR_7_9_SET_Click(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_9);
            GR_TEST_BLOCK_DIAGRAM.Text = "Test Environment Block Diagram : " + GR_MRR_7_9.Text;
            GR_DRM_MRR_RWC_EQ_1.Enabled = true;
            GR_DRM_MRR_RWC_EQ_2.Enabled = true;
            GR_DRM_MRR_RWC_EQ_3.Enabled = true;
            if (BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                return;
            }
            set_test_cmd(IMAGE_7_9);
        }

        /// <summary>
        /// Locks the menu panel and the main tab control. When called from a thread other than the
        /// form's UI thread, it sends itself to the UI thread with the blocking Invoke and returns,
        /// so the controls are changed only on the UI thread. enable_form is the counterpart that
        /// restores them.
        /// </summary>
        private void disable_form()
        {
            if (InvokeRequired) { Invoke(new Action(disable_form)); return; }
            PN_MENU_BUTTON.Enabled = false;
            TAB_MAIN.Enabled = false;
        }

        /// <summary>
        /// Unlocks the menu panel and the main tab control, with the same marshalling to the UI
        /// thread as disable_form.
        /// </summary>
        private void enable_form()
        {
            if (InvokeRequired) { Invoke(new Action(enable_form)); return; }
            PN_MENU_BUTTON.Enabled = true;
            TAB_MAIN.Enabled = true;
        }

        /// <summary>
        /// Gets the streaming panel ready for the selected file. The checks are done first: a
        /// connected RWC2010 is needed, and at least one file must be selected. After that, the
        /// form is locked, the progress bar is reset to an empty block bar, and the panel for
        /// choosing a start position is shown in place of the download-status panel.
        /// </summary>
        private void BT_SHOW_STREAMING_PN_Click(object sender, EventArgs e)
        {
            if (BT_CONNECT_1.Text.Equals("CONNECT"))
            {
                MessageBox.Show("Please, connect a RWC2010 first");
                return;
            }
            if (LST_XFER_FILES.SelectedItems.Count < 1)
            {
                MessageBox.Show("Please select a file for streaming");
                return;
            }
            // The list is switched to single selection before SelectedItem is read.
            LST_XFER_FILES.SelectionMode = SelectionMode.One;
            // SelectedItem is dereferenced directly, which the check above allows. Spaces are
            // removed first, and then tabs become single spaces, so tab-separated columns end up
            // joined by one space.
            LB_RT_TX_FNAME.Text = LST_XFER_FILES.SelectedItem.ToString().Replace(" ", "").Replace("\t", " ");

            // The form stays locked when this handler returns. Unlocking is left to enable_form.
            disable_form();
            PRG_REQ_BAR.Value = 0;
            PRG_REQ_BAR.Style = ProgressBarStyle.Blocks;
            // The rmt.g_bDownThreadAlive flag is cleared before the streaming display is set up.
            rmt.g_bDownThreadAlive = false;

            PN_STREAMING_START_POS.Visible = true;
            PN_CNTS_DOWN_STAT.Visible = false;
            set_streaming_display();
        }

        /// <summary>
        /// Moves the stored text-type and character-set indices for the protocol in CB_PROTOCOL
        /// into the radio buttons. Checking a radio button raises its CheckedChanged handler, which
        /// selects the matching combo item and calls save_type_text, so this also refreshes the
        /// combos. Indices outside the values listed for a protocol leave the radio buttons as they
        /// are. A protocol text other than DAB, DRM or RDS changes nothing.
        /// </summary>
        private void set_type_text_char_set()
        {
            if (CB_PROTOCOL.Text == "DAB")
            {
                // For DAB, type indices 0 to 3 map to radio buttons 1 to 4 and character-set
                // indices 0 to 2 map to buttons 1 to 3.
                if (gDabTextType == 0) RB_TYPE_TEXT_1.Checked = true;
                else if (gDabTextType == 1) RB_TYPE_TEXT_2.Checked = true;
                else if (gDabTextType == 2) RB_TYPE_TEXT_3.Checked = true;
                else if (gDabTextType == 3) RB_TYPE_TEXT_4.Checked = true;
                if (gDabCharSet == 0) RB_CHAR_SET_1.Checked = true;
                else if (gDabCharSet == 1) RB_CHAR_SET_2.Checked = true;
                else if (gDabCharSet == 2) RB_CHAR_SET_3.Checked = true;
            }
            else if (CB_PROTOCOL.Text == "DRM")
            {
                // For DRM, type indices 0 to 2 are mapped, and the character set only when it is
                // 0.
                if (gDrmTextType == 0) RB_TYPE_TEXT_1.Checked = true;
                else if (gDrmTextType == 1) RB_TYPE_TEXT_2.Checked = true;
                else if (gDrmTextType == 2) RB_TYPE_TEXT_3.Checked = true;
                if (gDrmCharSet == 0) RB_CHAR_SET_1.Checked = true;
            }
            else if (CB_PROTOCOL.Text == "RDS")
            {
                // For RDS, type indices 0 to 2 and character-set indices 0 and 1 are mapped.
                if (gRdsTextType == 0) RB_TYPE_TEXT_1.Checked = true;
                else if (gRdsTextType == 1) RB_TYPE_TEXT_2.Checked = true;
                else if (gRdsTextType == 2) RB_TYPE_TEXT_3.Checked = true;
                if (gRdsCharSet == 0) RB_CHAR_SET_1.Checked = true;
                else if (gRdsCharSet == 1) RB_CHAR_SET_2.Checked = true;
            }
        }

        /// <summary>
        /// Stores the current combo selections into the fields of the protocol named in
        /// CB_PROTOCOL: CB_LABELS_ATO_PROT's index becomes the text type and CB_TEXT_TYPE's index
        /// becomes the character set. The CheckedChanged handlers call it after they set a combo,
        /// so the field follows the radio buttons. An unselected combo gives -1.
        /// </summary>
        private void save_type_text()
        {
            // Writes both combo indices to the debug output before anything is stored.
            dbg_msg(CB_LABELS_ATO_PROT.SelectedIndex.ToString() + " " + CB_TEXT_TYPE.SelectedIndex.ToString() + "\n");
            if (CB_PROTOCOL.Text == "DAB")
            {
                gDabTextType = CB_LABELS_ATO_PROT.SelectedIndex;
                gDabCharSet = CB_TEXT_TYPE.SelectedIndex;

            }
            else if (CB_PROTOCOL.Text == "DRM")
            {
                gDrmTextType = CB_LABELS_ATO_PROT.SelectedIndex;
                gDrmCharSet = CB_TEXT_TYPE.SelectedIndex;

            }
            else if (CB_PROTOCOL.Text == "RDS")
            {
                gRdsTextType = CB_LABELS_ATO_PROT.SelectedIndex;
                // For RDS the character set is stored only when the type index is 2. For other RDS
                // types gRdsCharSet keeps its previous value.
                if (gRdsTextType == 2)
                {
                    gRdsCharSet = CB_TEXT_TYPE.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Runs only for the button that became checked, not for the one being unchecked, so each
        /// click stores the selection once.
        /// </summary>
        private void RB_TYPE_TEXT_1_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_TYPE_TEXT_1.Checked == true)
            {
                // FindString gives the first item whose text starts with the radio button's text,
                // ignoring case, or -1 when none does. The -1 case falls back to item 0, so the
                // combo always ends up with a selection.
                CB_LABELS_ATO_PROT.SelectedIndex = CB_LABELS_ATO_PROT.FindString(RB_TYPE_TEXT_1.Text);
                if (CB_LABELS_ATO_PROT.SelectedIndex < 0) CB_LABELS_ATO_PROT.SelectedIndex = 0;
                // On the RDS tab, text types 1 and 2 offer a single character-set choice, labelled
                // RS_CODE, and the other choices are hidden.
                if (TAB_CTRL_TXT_EDIT.SelectedTab == TABP_TE_RDS)
                {
                    RB_CHAR_SET_1.Text = "RS_CODE";
                    RB_CHAR_SET_1.Visible = true;
                    RB_CHAR_SET_2.Visible = false;
                    RB_CHAR_SET_3.Visible = false;
                }
                save_type_text();
            }
        }

        /// <summary>
        /// Same as type 1, for the second text type. On the RDS tab it also shows only RS_CODE.
        /// </summary>
        private void RB_TYPE_TEXT_2_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_TYPE_TEXT_2.Checked == true)
            {
                CB_LABELS_ATO_PROT.SelectedIndex = CB_LABELS_ATO_PROT.FindString(RB_TYPE_TEXT_2.Text);
                if (CB_LABELS_ATO_PROT.SelectedIndex < 0) CB_LABELS_ATO_PROT.SelectedIndex = 0;
                if (TAB_CTRL_TXT_EDIT.SelectedTab == TABP_TE_RDS)
                {
                    RB_CHAR_SET_1.Text = "RS_CODE";
                    RB_CHAR_SET_1.Visible = true;
                    RB_CHAR_SET_2.Visible = false;
                    RB_CHAR_SET_3.Visible = false;
                }
                save_type_text();
            }
        }

        /// <summary>
        /// Same as type 1, for the third text type. On the RDS tab it offers two character sets,
        /// UCB_2 and UTF_8.
        /// </summary>
        private void RB_TYPE_TEXT_3_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_TYPE_TEXT_3.Checked == true)
            {
                CB_LABELS_ATO_PROT.SelectedIndex = CB_LABELS_ATO_PROT.FindString(RB_TYPE_TEXT_3.Text);
                if (CB_LABELS_ATO_PROT.SelectedIndex < 0) CB_LABELS_ATO_PROT.SelectedIndex = 0;
                if (TAB_CTRL_TXT_EDIT.SelectedTab == TABP_TE_RDS)
                {
                    // Only the captions change here. The combo selection follows only once a
                    // character-set button's CheckedChanged handler runs.
                    RB_CHAR_SET_1.Text = "UCB_2";
                    RB_CHAR_SET_2.Text = "UTF_8";

                    RB_CHAR_SET_1.Visible = true;
                    RB_CHAR_SET_2.Visible = true;
                    RB_CHAR_SET_3.Visible = false;
                }
                save_type_text();
            }
        }

        /// <summary>
        /// The fourth text type does not change the character-set buttons on any tab.
        /// </summary>
        private void RB_TYPE_TEXT_4_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_TYPE_TEXT_4.Checked == true)
            {
                CB_LABELS_ATO_PROT.SelectedIndex = CB_LABELS_ATO_PROT.FindString(RB_TYPE_TEXT_4.Text);
                if (CB_LABELS_ATO_PROT.SelectedIndex < 0) CB_LABELS_ATO_PROT.SelectedIndex = 0;
                save_type_text();
            }
        }

        /// <summary>
        /// Selects the CB_TEXT_TYPE item that starts with this button's current caption. The
        /// caption can be changed by the text-type handlers on the RDS tab, so the same button can
        /// pick different items. If no item matches, item 0 is used, and the result is saved
        /// through save_type_text.
        /// </summary>
        private void RB_CHAR_SET_1_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_CHAR_SET_1.Checked == true)
            {
                CB_TEXT_TYPE.SelectedIndex = CB_TEXT_TYPE.FindString(RB_CHAR_SET_1.Text);
                if (CB_TEXT_TYPE.SelectedIndex < 0) CB_TEXT_TYPE.SelectedIndex = 0;
                save_type_text();
            }
        }

        /// <summary>
        /// Same as character set 1, using the second button's caption.
        /// </summary>
        private void RB_CHAR_SET_2_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_CHAR_SET_2.Checked == true)
            {
                CB_TEXT_TYPE.SelectedIndex = CB_TEXT_TYPE.FindString(RB_CHAR_SET_2.Text);
                if (CB_TEXT_TYPE.SelectedIndex < 0) CB_TEXT_TYPE.SelectedIndex = 0;
                save_type_text();
            }
        }

        /// <summary>
        /// Same as character set 1, using the third button's caption.
        /// </summary>
        private void RB_CHAR_SET_3_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_CHAR_SET_3.Checked == true)
            {
                CB_TEXT_TYPE.SelectedIndex = CB_TEXT_TYPE.FindString(RB_CHAR_SET_3.Text);
                if (CB_TEXT_TYPE.SelectedIndex < 0) CB_TEXT_TYPE.SelectedIndex = 0;
                save_type_text();
            }
        }

        /// <summary>
        /// Moves to the next history slot before showing it and wraps with the modulo. With
        /// NUM_HISTORY at 5, index 4 goes to 0. The button label is 1-based, so slot 0 is shown as
        /// "HISTORY 1".
        /// </summary>
        private void BT_TE_HISTORY_Click(object sender, EventArgs e)
        {
            te_history_idx = ((te_history_idx + 1) % NUM_HISTORY);
            // If a history array is shorter than NUM_HISTORY, indexing it throws. The exception
            // text and the index are then shown in a message box, and the index has already
            // advanced.
            try
            {
                BT_TE_HISTORY.Text = "HISTORY " + (te_history_idx + 1).ToString();
                RTB_LABEL.Text = TE_HISTORY_BODY[te_history_idx];
                RTB_HEADLINE.Text = TE_HISTORY_HEADER[te_history_idx];
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString() + "\n" + te_history_idx.ToString());
            }
        }

        /// <summary>
        /// Ctrl+A selects every server file. Both block flags are set during the loop, so handlers
        /// that check them return early for each item, as LST_RWC_FLIST_SelectedIndexChanged does.
        /// The counters are reset and the file info is recalculated once for the server list (mode
        /// 0) and once for the transfer list (mode 1). The flags are cleared before
        /// update_files_info runs.
        /// </summary>
        private void LST_SVR_FILES_KeyDown(object sender, KeyEventArgs e)
        {
            if (LST_SVR_FILES != null && LST_SVR_FILES.Focused == true)
            {
                if (e.Control == true && e.KeyCode == Keys.A)
                {
                    gBlock_update_pc_flist = 1;
                    gBlock_update_rwc_flist = 1;
                    for (int i = 0; i < LST_SVR_FILES.Items.Count; i++)
                    {
                        LST_SVR_FILES.SetSelected(i, true);
                    }
                    gBlock_update_pc_flist = 0;
                    gBlock_update_rwc_flist = 0;
                    svr_files_dl_dupl_nums = 0;
                    svr_files_dl_sele_nums = 0;
                    update_files_info(LST_SVR_FILES, LB_FINFO_SVR_FILES, 0);
                    pc_files_dl_dupl_nums = 0;
                    pc_files_dl_sele_nums = 0;
                    update_files_info(LST_XFER_FILES, LB_NUM_XFER_FILES, 1);
                }
            }

        }

        /// <summary>
        /// Refills the transfer list from the folder path typed in TB_CUR_PATH and updates its
        /// file-count label.
        /// </summary>
        private void BT_GET_FLIST_PC_Click(object sender, EventArgs e)
        {
            update_pc_cnts_list(LST_XFER_FILES, TB_CUR_PATH.Text, LB_NUM_XFER_FILES);
        }

        /// <summary>
        /// Handles Ctrl+A as select-all and Delete through del_pc_files_thr for the transfer list.
        /// It does nothing while a bulk selection on the server list has the flag set. Every
        /// exception in the body is swallowed, so a failing key action shows no message.
        /// </summary>
        private void LST_XFER_FILES_KeyDown(object sender, KeyEventArgs e)
        {
            if (gBlock_update_pc_flist == 1) return;
            try
            {
                if (LST_XFER_FILES != null && LST_XFER_FILES.Focused == true)
                {
                    if (e.Control == true && e.KeyCode == Keys.A)
                    {
                        // Selection happens before the flag is set. Then the counters are reset
                        // and update_files_info recalculates the transfer-list info once, in mode
                        // 1.
                        for (int i = 0; i < LST_XFER_FILES.Items.Count; i++)
                        {
                            LST_XFER_FILES.SetSelected(i, true);
                        }
                        gBlock_update_pc_flist = 1;
                        pc_files_dl_dupl_nums = 0;
                        pc_files_dl_sele_nums = 0;
                        update_files_info(LST_XFER_FILES, LB_NUM_XFER_FILES, 1);
                    }
                    else if (e.KeyCode == Keys.Delete)
                    {
                        del_pc_files_thr();
                    }
                    // The flag is cleared after any key while the list is focused, including keys
                    // that did nothing.
                    gBlock_update_pc_flist = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// Recalculates the RWC file info (mode 2) on each selection change, except while either
        /// bulk-selection flag is set. This prevents one refresh per item during a Ctrl+A loop.
        /// </summary>
        private void LST_RWC_FLIST_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (gBlock_update_pc_flist == 1) return;
            if (gBlock_update_rwc_flist == 1) return;
            update_files_info(LST_RWC_FLIST, LB_NUM_RWC_FILES, 2);
        }
    }
}
