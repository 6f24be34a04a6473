/*
 * Handles the keyboard, mouse and value-change events of a Windows Forms window: selecting and
 * deleting entries in two file lists, showing test images on hover, clearing and saving two log
 * text boxes, and keeping a track bar in step with a numeric start value. Each DRM MRR test
 * section (7.4 to 7.9) keeps its parameters in per-slot arrays inside an environment object. Every
 * control change calls that section's save_ method, which copies all of the section's control
 * values into the slot chosen by its save combo box (always slot 0 for 7.8 and 7.9). Choosing
 * another slot calls a get_ method that loads that slot back into the controls. The shared
 * gReadingTestedData_flag is raised around these loads so that the change events they fire do not
 * write half-loaded values back into the slot.
 */
namespace LORDENIA
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        #region Key and button event handlers
        // Add: Ctrl + A for LST_RWC_FLIST
        // Del: del select files
        private void LST_RWC_FLIST_KeyDown(object sender, KeyEventArgs e)
        {
            // The whole handler sits inside a catch-all, so a failure in any step, including
            // creating or starting the thread, is dropped without any message.
            try
            {
                // Keys are acted on only while the device file list has focus.
                if (LST_RWC_FLIST.Focused == true)
                {
                    if (e.Control == true && e.KeyCode == Keys.A)
                    {
                        // Ctrl+A selects every item one at a time through SetSelected; on an empty
                        // list the loop does nothing.
                        for (int i = 0; i < LST_RWC_FLIST.Items.Count; i++)
                        {
                            LST_RWC_FLIST.SetSelected(i, true);
                        }
                    }
                    else if (e.KeyCode == Keys.Delete)
                    {
                        // A gDeletingFileFlag of 1 makes a further Delete press return at once, so
                        // a second deletion thread is not started while the flag is set.
                        if (this.gDeletingFileFlag == 1)
                        {
                            return;
                        }

                        // The connect button's text serves as the connection state: while it still
                        // reads "CONNECT", the user is told to connect first and nothing is
                        // deleted.
                        if (this.BT_CONNECT_1.Text.Equals("CONNECT"))
                        {
                            MessageBox.Show("Please, connect a RWC2010 first");
                            return;
                        }

                        set_disabled_for_del_files();

                        // Stopping timer_mon before the thread starts keeps its Tick handler from
                        // firing while the deletion runs.
                        timer_mon.Stop();
                        try
                        {
                            // Any exception from stopping an earlier deletion thread is swallowed,
                            // so a new thread is still created below.
                            this.StopDelfileThread();
                        }
                        catch (Exception)
                        {

                        }

                        // fdel_thr is replaced by a new Thread on every Delete press, and
                        // del_rwc_files_thr runs on it rather than on the UI thread.
                        fdel_thr = new Thread(new ThreadStart(del_rwc_files_thr));

                        fdel_thr.Start();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// The checkbox state decides whether the debug panel is shown or hidden.
        /// </summary>
        private void CK_SHOW_DEBUG_CheckedChanged(object sender, EventArgs e)
        {
            if (CK_SHOW_DEBUG.Checked == true)
            {
                show_win(PN_RBT_DEBUG);
            }
            else
            {
                hide_win(PN_RBT_DEBUG);
            }
        }
        #endregion
        #region MOUSE event functions
        /// <summary>
        /// The group box and the parameter box of a section show the same image, so hovering over
        /// either gives the same result; 7.6 to 7.9 have a handler only on the group box.
        /// </summary>
        private void GR_MRR_7_4_MouseHover(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_4);
        }

        private void GR_MRR_7_4_PARAM_MouseHover(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_4);
        }

        private void GR_MRR_7_5_MouseHover(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_5);
        }

        private void GR_MRR_7_5_PARAM_MouseHover(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_5);
        }

        private void GR_MRR_7_6_MouseHover(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_6);
        }

        private void GR_MRR_7_7_MouseHover(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_7);
        }

        private void GR_MRR_7_8_MouseHover(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_8);
        }

        private void GR_MRR_7_9_MouseHover(object sender, EventArgs e)
        {
            load_test_image(IMAGE_7_9);
        }
        #endregion

        // 7.4 ~
        private void save_drm_mrr_7_4_params(int idx)
        {
            // While the flag is 1, a get_ method is loading controls. The ValueChanged events that
            // this load raises land here, and they would otherwise copy a mix of loaded and
            // not-yet-loaded control values into the slot being loaded.
            if (this.gReadingTestedData_flag == 1)
            {
                return;
            }

            // Slot idx takes the wanted frequency and power as doubles converted from the decimal
            // control values.
            drmMrr74Env.wFreq[idx] = (Double)(Double)this.NUM_MRR_7_4_WANT_FREQ.Value;
            drmMrr74Env.wPow[idx] = (Double)(Double)this.NUM_MRR_7_4_WANT_POW.Value;
            // The bandwidth is stored as the combo box index, not as its text, so restoring it
            // depends on the combo keeping the same item order.
            drmMrr74Env.wBw[idx] = this.CB_MRR_7_4_WANT_BW.SelectedIndex;
        }

        private void save_drm_mrr_7_5_params(int idx)
        {
            if (this.gReadingTestedData_flag == 1)
            {
                return;
            }

            drmMrr75Env.wFreq[idx] = (Double)(Double)NUM_MRR_7_5_WANT_FREQ.Value;
            drmMrr75Env.wPow[idx] = (Double)(Double)NUM_MRR_7_5_WANT_POW.Value;
            drmMrr75Env.wBw[idx] = CB_MRR_7_5_WANT_BW.SelectedIndex;
        }

        private void save_drm_mrr_7_6_params(int idx)
        {
            if (this.gReadingTestedData_flag == 1)
            {
                return;
            }

            drmMrr76Env.wFreq[idx] = (Double)(Double)this.NUM_MRR_7_6_WANT_FREQ.Value;
            drmMrr76Env.wPow[idx] = (Double)(Double)this.NUM_MRR_7_6_WANT_POW.Value;
            drmMrr76Env.wBw[idx] = this.CB_MRR_7_6_WANT_BW.SelectedIndex;

            drmMrr76Env.Spec[idx] = (Double)this.NUM_MRR_7_6_SPEC.Value;
            // For 7.6 the unwanted-frequency field holds the index of the spacing combo box,
            // stored in a double array; the get_ method casts it back to int.
            drmMrr76Env.uwFreq[idx] = this.CB_MRR_7_6_UNWANT_FSPACE.SelectedIndex;
            // The unwanted power is not read from a control; it is derived on every save as wanted
            // power plus Spec. For example, wPow -60 with Spec 30 gives uwPow -30.
            drmMrr76Env.uwPow[idx] = drmMrr76Env.wPow[idx] + drmMrr76Env.Spec[idx];
        }

        private void save_drm_mrr_7_7_params(int idx)
        {
            if (this.gReadingTestedData_flag == 1)
            {
                return;
            }
            drmMrr77Env.wFreq[idx] = (Double)(Double)this.NUM_MRR_7_7_WANT_FREQ.Value;
            drmMrr77Env.wPow[idx] = (Double)(Double)this.NUM_MRR_7_7_WANT_POW.Value;
            drmMrr77Env.wBw[idx] = this.CB_MRR_7_7_WANT_BW.SelectedIndex;


            drmMrr77Env.Spec[idx] = (Double)this.NUM_MRR_7_7_SPEC.Value;
            // Unlike 7.6, 7.7 takes the unwanted frequency from a numeric control, as a real
            // value.
            drmMrr77Env.uwFreq[idx] = (Double)(Double)this.NUM_MRR_7_7_UNWANT_FREQ.Value;
            drmMrr77Env.uwPow[idx] = drmMrr77Env.wPow[idx] + drmMrr77Env.Spec[idx];
        }

        private void save_drm_mrr_7_8_params(int idx)
        {
            if (this.gReadingTestedData_flag == 1)
            {
                return;
            }
            drmMrr78Env.wFreq[idx] = (Double)(Double)this.NUM_MRR_7_8_WANT_FREQ.Value;
            drmMrr78Env.wPow[idx] = (Double)(Double)this.NUM_MRR_7_8_WANT_POW.Value;
            drmMrr78Env.wBw[idx] = this.CB_MRR_7_8_WANT_BW.SelectedIndex;
            drmMrr78Env.Spec[idx] = (Double)this.NUM_MRR_7_8_SPEC.Value;
            // 7.8 holds two unwanted frequencies, in uwFreq and uwFreq2, and both share the single
            // derived uwPow.
            drmMrr78Env.uwFreq[idx] = (Double)(Double)this.NUM_MRR_7_8_UNWANT_FREQ_1.Value;
            drmMrr78Env.uwFreq2[idx] = (Double)(Double)this.NUM_MRR_7_8_UNWANT_FREQ_2.Value;
            drmMrr78Env.uwPow[idx] = drmMrr78Env.wPow[idx] + drmMrr78Env.Spec[idx];
        }

        private void save_drm_mrr_7_9_params(int idx)
        {
            if (this.gReadingTestedData_flag == 1)
            {
                return;
            }
            // 7.9 uses the same layout and derivation as 7.8.
            drmMrr79Env.wFreq[idx] = (Double)(Double)this.NUM_MRR_7_9_WANT_FREQ.Value;
            drmMrr79Env.wPow[idx] = (Double)(Double)this.NUM_MRR_7_9_WANT_POW.Value;
            drmMrr79Env.wBw[idx] = this.CB_MRR_7_9_WANT_BW.SelectedIndex;
            drmMrr79Env.Spec[idx] = (Double)this.NUM_MRR_7_9_SPEC.Value;
            drmMrr79Env.uwFreq[idx] = (Double)(Double)this.NUM_MRR_7_9_UNWANT_FREQ_1.Value;
            drmMrr79Env.uwFreq2[idx] = (Double)(Double)this.NUM_MRR_7_9_UNWANT_FREQ_2.Value;
            drmMrr79Env.uwPow[idx] = drmMrr79Env.wPow[idx] + drmMrr79Env.Spec[idx];
        }

        private void get_drm_mrr_7_4_params(int idx)
        {
            // Setting a NumericUpDown Value outside its Minimum..Maximum, or a SelectedIndex
            // outside the item range, throws. The catch then stops the load at the first failing
            // control, so the controls after it keep their previous values.
            try
            {
                this.NUM_MRR_7_4_WANT_FREQ.Value = (decimal)drmMrr74Env.wFreq[idx];
                this.NUM_MRR_7_4_WANT_POW.Value = (decimal)drmMrr74Env.wPow[idx];
                this.CB_MRR_7_4_WANT_BW.SelectedIndex = drmMrr74Env.wBw[idx];
            }
            catch
            {

            }
        }

        private void get_drm_mrr_7_5_params(int idx)
        {
            try
            {
                NUM_MRR_7_5_WANT_FREQ.Value = (decimal)drmMrr75Env.wFreq[idx];
                NUM_MRR_7_5_WANT_POW.Value = (decimal)drmMrr75Env.wPow[idx];
                CB_MRR_7_5_WANT_BW.SelectedIndex = drmMrr75Env.wBw[idx];
            }
            catch
            {

            }
        }

        private void get_drm_mrr_7_6_params(int idx)
        {
            try
            {
                this.NUM_MRR_7_6_WANT_FREQ.Value = (decimal)drmMrr76Env.wFreq[idx];
                this.NUM_MRR_7_6_WANT_POW.Value = (decimal)drmMrr76Env.wPow[idx];
                this.CB_MRR_7_6_WANT_BW.SelectedIndex = drmMrr76Env.wBw[idx];


                this.NUM_MRR_7_6_SPEC.Value = (decimal)drmMrr76Env.Spec[idx];
                // The stored double is truncated to an int index, so 2.0 selects item 2.
                this.CB_MRR_7_6_UNWANT_FSPACE.SelectedIndex = (int)drmMrr76Env.uwFreq[idx];
            }
            catch
            {

            }
        }

        private void get_drm_mrr_7_7_params(int idx)
        {
            try
            {
                this.NUM_MRR_7_7_WANT_FREQ.Value = (decimal)drmMrr77Env.wFreq[idx];
                this.NUM_MRR_7_7_WANT_POW.Value = (decimal)drmMrr77Env.wPow[idx];
                this.CB_MRR_7_7_WANT_BW.SelectedIndex = drmMrr77Env.wBw[idx];

                this.NUM_MRR_7_7_SPEC.Value = (decimal)drmMrr77Env.Spec[idx];
                // In 7.7 the unwanted frequency goes back into a numeric control, not into a combo
                // box.
                this.NUM_MRR_7_7_UNWANT_FREQ.Value = (decimal)drmMrr77Env.uwFreq[idx];
            }
            catch
            {

            }
        }

        private void get_drm_mrr_7_8_params(int idx)
        {
            try
            {
                this.NUM_MRR_7_8_WANT_FREQ.Value = (decimal)drmMrr78Env.wFreq[idx];
                this.NUM_MRR_7_8_WANT_POW.Value = (decimal)drmMrr78Env.wPow[idx];
                this.CB_MRR_7_8_WANT_BW.SelectedIndex = drmMrr78Env.wBw[idx];

                this.NUM_MRR_7_8_SPEC.Value = (decimal)drmMrr78Env.Spec[idx];
                this.NUM_MRR_7_8_UNWANT_FREQ_1.Value = (decimal)drmMrr78Env.uwFreq[idx];
                // The second unwanted frequency is restored from uwFreq2. No control holds uwPow,
                // so it is not restored.
                this.NUM_MRR_7_8_UNWANT_FREQ_2.Value = (decimal)drmMrr78Env.uwFreq2[idx];
            }
            catch
            {

            }
        }

        private void get_drm_mrr_7_9_params(int idx)
        {
            try
            {
                this.NUM_MRR_7_9_WANT_FREQ.Value = (decimal)drmMrr79Env.wFreq[idx];
                this.NUM_MRR_7_9_WANT_POW.Value = (decimal)drmMrr79Env.wPow[idx];
                this.CB_MRR_7_9_WANT_BW.SelectedIndex = drmMrr79Env.wBw[idx];
                this.NUM_MRR_7_9_SPEC.Value = (decimal)drmMrr79Env.Spec[idx];
                this.NUM_MRR_7_9_UNWANT_FREQ_1.Value = (decimal)drmMrr79Env.uwFreq[idx];
                this.NUM_MRR_7_9_UNWANT_FREQ_2.Value = (decimal)drmMrr79Env.uwFreq2[idx];
            }
            catch
            {

            }
        }

        private void CB_DRM_MRR_7_4_SAVE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag brackets the load. Because each get_ method catches its own exceptions, the
            // reset to 0 always runs.
            gReadingTestedData_flag = 1;
            get_drm_mrr_7_4_params(CB_DRM_MRR_7_4_SAVE.SelectedIndex);
            gReadingTestedData_flag = 0;
        }

        private void CB_DRM_MRR_7_5_SAVE_SelectedIndexChanged(object sender, EventArgs e)
        {
            gReadingTestedData_flag = 1;
            get_drm_mrr_7_5_params(CB_DRM_MRR_7_5_SAVE.SelectedIndex);
            gReadingTestedData_flag = 0;
        }

        private void CB_DRM_MRR_7_6_SAVE_SelectedIndexChanged(object sender, EventArgs e)
        {
            gReadingTestedData_flag = 1;
            get_drm_mrr_7_6_params(CB_DRM_MRR_7_6_SAVE.SelectedIndex);
            gReadingTestedData_flag = 0;
        }

        private void CB_DRM_MRR_7_7_SAVE_SelectedIndexChanged(object sender, EventArgs e)
        {
            gReadingTestedData_flag = 1;
            get_drm_mrr_7_7_params(CB_DRM_MRR_7_7_SAVE.SelectedIndex);
            gReadingTestedData_flag = 0;
        }

        private void BT_DRM_MRR_SAVE_PARAMS_7_4_Click(object sender, EventArgs e)
        {
            // The current controls are first written into the selected slot and then saved through
            // save_ini_tested_val. If the reading flag is set, the slot write is skipped, but the
            // save call still runs.
            save_drm_mrr_7_4_params(CB_DRM_MRR_7_4_SAVE.SelectedIndex);
            save_ini_tested_val();
        }

        private void BT_DRM_MRR_SAVE_PARAMS_7_5_Click(object sender, EventArgs e)
        {
            save_drm_mrr_7_5_params(this.CB_DRM_MRR_7_5_SAVE.SelectedIndex);
            save_ini_tested_val();
        }

        private void BT_DRM_MRR_SAVE_PARAMS_7_6_Click(object sender, EventArgs e)
        {
            save_drm_mrr_7_6_params(this.CB_DRM_MRR_7_6_SAVE.SelectedIndex);
            save_ini_tested_val();
        }

        private void BT_DRM_MRR_SAVE_PARAMS_7_7_Click(object sender, EventArgs e)
        {
            save_drm_mrr_7_7_params(this.CB_DRM_MRR_7_7_SAVE.SelectedIndex);
            save_ini_tested_val();
        }

        private void BT_DRM_MRR_SAVE_PARAMS_7_8_Click(object sender, EventArgs e)
        {
            // 7.8 and 7.9 have no slot selector, so their buttons and change handlers always use
            // slot 0.
            save_drm_mrr_7_8_params(0);
            save_ini_tested_val();
        }

        private void BT_DRM_MRR_SAVE_PARAMS_7_9_Click(object sender, EventArgs e)
        {
            save_drm_mrr_7_9_params(0);
            save_ini_tested_val();
        }

        private void NUM_MRR_7_4_WANT_POW_ValueChanged(object sender, EventArgs e)
        {
            // Any change to a 7.4 control rewrites all three 7.4 values of the current slot in
            // memory. Only the save button then calls save_ini_tested_val.
            save_drm_mrr_7_4_params(CB_DRM_MRR_7_4_SAVE.SelectedIndex);
        }

        private void NUM_MRR_7_4_WANT_FREQ_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_4_params(CB_DRM_MRR_7_4_SAVE.SelectedIndex);
        }

        private void CB_MRR_7_4_WANT_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_4_params(CB_DRM_MRR_7_4_SAVE.SelectedIndex);
        }

        private void NUM_MRR_7_5_WANT_POW_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_5_params(this.CB_DRM_MRR_7_5_SAVE.SelectedIndex);
        }

        private void NUM_MRR_7_5_WANT_FREQ_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_5_params(this.CB_DRM_MRR_7_5_SAVE.SelectedIndex);
        }

        private void CB_MRR_7_5_WANT_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_5_params(this.CB_DRM_MRR_7_5_SAVE.SelectedIndex);
        }

        private void NUM_MRR_7_6_WANT_POW_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_6_params(this.CB_DRM_MRR_7_6_SAVE.SelectedIndex);
        }

        private void NUM_MRR_7_6_WANT_FREQ_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_6_params(this.CB_DRM_MRR_7_6_SAVE.SelectedIndex);
        }

        private void CB_MRR_7_6_WANT_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_6_params(this.CB_DRM_MRR_7_6_SAVE.SelectedIndex);
        }

        /// <summary>
        /// Changing the spacing combo box also recomputes uwPow, since save_drm_mrr_7_6_params
        /// rewrites every 7.6 field.
        /// </summary>
        private void CB_MRR_7_6_UNWANT_FSPACE_SelectedIndexChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_6_params(this.CB_DRM_MRR_7_6_SAVE.SelectedIndex);
        }

        /// <summary>
        /// Changing Spec changes the derived uwPow of the current slot on the same call.
        /// </summary>
        private void NUM_MRR_7_6_SPEC_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_6_params(this.CB_DRM_MRR_7_6_SAVE.SelectedIndex);
        }

        private void NUM_MRR_7_7_WANT_POW_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_7_params(this.CB_DRM_MRR_7_7_SAVE.SelectedIndex);
        }

        private void NUM_MRR_7_7_WANT_FREQ_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_7_params(this.CB_DRM_MRR_7_7_SAVE.SelectedIndex);
        }

        private void CB_MRR_7_7_WANT_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_7_params(this.CB_DRM_MRR_7_7_SAVE.SelectedIndex);
        }

        private void NUM_MRR_7_7_UNWANT_FREQ_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_7_params(this.CB_DRM_MRR_7_7_SAVE.SelectedIndex);
        }

        /// <summary>
        /// As with 7.6, a Spec change rewrites uwPow as wanted power plus Spec.
        /// </summary>
        private void NUM_MRR_7_7_SPEC_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_7_params(this.CB_DRM_MRR_7_7_SAVE.SelectedIndex);
        }

        private void NUM_MRR_7_8_WANT_POW_ValueChanged(object sender, EventArgs e)
        {
            // The 7.8 handlers all write to slot 0, whatever slot the other sections have
            // selected.
            save_drm_mrr_7_8_params(0);
        }

        private void NUM_MRR_7_8_WANT_FREQ_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_8_params(0);
        }

        private void CB_MRR_7_8_WANT_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_8_params(0);
        }

        private void NUM_MRR_7_8_UNWANT_FREQ_1_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_8_params(0);
        }

        private void NUM_MRR_7_8_UNWANT_FREQ_2_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_8_params(0);
        }

        private void NUM_MRR_7_8_SPEC_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_8_params(0);
        }

        /// <summary>
        /// The 7.9 handlers mirror 7.8 and likewise write only to slot 0.
        /// </summary>
        private void NUM_MRR_7_9_WANT_POW_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_9_params(0);
        }

        private void NUM_MRR_7_9_WANT_FREQ_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_9_params(0);
        }

        private void CB_MRR_7_9_WANT_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_9_params(0);
        }

        private void NUM_MRR_7_9_UNWANT_FREQ_1_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_9_params(0);
        }

        private void NUM_MRR_7_9_UNWANT_FREQ_2_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_9_params(0);
        }

        private void NUM_MRR_7_9_SPEC_ValueChanged(object sender, EventArgs e)
        {
            save_drm_mrr_7_9_params(0);
        }

        private void BT_CLEAR_SPY_Click(object sender, EventArgs e)
        {
            // Empties the spy text box; nothing is saved first.
            RTB_SPY.Clear();
        }

        private void RTB_DEBUG_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere in the debug box clears all of its text.
            RTB_DEBUG.Clear();
        }

        private void BT_MouseUp(object sender, MouseEventArgs e)
        {
            // This handler is shared by several buttons, and the cast means it may only be
            // attached to Button controls; the matching MouseDown handler sets the pressed image.
            set_btn_release_img((Button)sender);
        }

        private void BT_MouseDown(object sender, MouseEventArgs e)
        {
            set_btn_click_img((Button)sender);
        }

        private void NUM_RTX_START_VALUE_ValueChanged(object sender, EventArgs e)
        {
            // The cast applies after the multiply, so a value of 2.5 gives a track bar value of 25.
            // The value is also where the next stream starts, as a scroll of the track bar sets.
            TRB_START_P.Value = (int)(NUM_RTX_START_VALUE.Value * 10);
            rmt.gRtxStartPosition = (double)NUM_RTX_START_VALUE.Value;
        }

        private void LBox_DrawItem(System.Object sender, DrawItemEventArgs e)
        {
            ListBox listBox = (ListBox)sender;

            // An index of -1 is passed when there is no item to draw, for example in an empty
            // list, so the handler returns early.
            if (e.Index < 0)
            {
                return;
            }

            // For a selected item, the event args are rebuilt with the Selected bit cleared by XOR
            // and with an Ivory back colour. DrawBackground then paints Ivory instead of the
            // system highlight colour.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e = new DrawItemEventArgs(e.Graphics,
                                          e.Font,
                                          e.Bounds,
                                          e.Index,
                                          e.State ^ DrawItemState.Selected,
                                          e.ForeColor,
                                          Color.Ivory);//background color
            }
            e.DrawBackground();
            // Item text is always drawn with a black brush using the item's ToString, whether or
            // not the item is selected.
            e.Graphics.DrawString(listBox.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();

        }

        /// <summary>
        /// These two handlers are wired to the panel but have empty bodies.
        /// </summary>
        private void PN_DL_OPTION_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void PN_DL_OPTION_MouseMove(object sender, MouseEventArgs e)
        {
        }

        #region Save Spy file
        // Save
        private void BT_SPY_SAVE_Click(object sender, EventArgs e)
        {
            // file_name starts empty so that the error messages below can show it even if building
            // the name fails.
            string file_name = "";
            try
            {
                // DateTime.Now.ToString follows the current culture, so the replacements turn
                // colons, spaces and slashes into underscores; other separators, such as dots, are
                // kept as they are.
                file_name = "SPY_" + System.DateTime.Now.ToString() + ".txt";
                file_name = file_name.Replace(":", "_").Replace(" ", "_").Replace("/", "_");
                // The text is saved as plain text, without formatting, under a relative name, so
                // it lands in the process's current directory.
                RTB_SPY.SaveFile(file_name, RichTextBoxStreamType.PlainText);
            }
            catch (Exception)
            {
                MessageBox.Show("cannot save file\n" + file_name);
            }

            try
            {
                // The open step runs even if saving failed, in which case both messages appear in
                // turn. Process.Start with a file path opens it with the program that the shell
                // associates with .txt files.
                System.Diagnostics.Process.Start(file_name);
            }
            catch (Exception)
            {
                MessageBox.Show("cannot open file\n" + file_name);
            }
        }
        #endregion
        // Open current path
        private void TB_CUR_PATH_MouseClick(object sender, MouseEventArgs e)
        {
            // The path text is handed to the shell, so a folder path opens in the file browser; a
            // bad path gives the message instead.
            try { System.Diagnostics.Process.Start(TB_CUR_PATH.Text); }
            catch (Exception) { MessageBox.Show("cannot open folder\n" + TB_CUR_PATH.Text); }
        }


        // update file selection status
        private void LST_XFER_FILES_MouseUp(object sender, MouseEventArgs e)
        {
            // While the flag is 1, the KeyUp handler below returns at once. Both counters are
            // zeroed before update_files_info is called with the list and its count label.
            this.gBlock_update_pc_flist = 1;

            pc_files_dl_dupl_nums = 0;
            pc_files_dl_sele_nums = 0;

            update_files_info(LST_XFER_FILES, LB_NUM_XFER_FILES, 1);

            this.gBlock_update_pc_flist = 0;
        }

        // Delete files
        // Ctrl+A : Select all
        private void LST_XFER_FILES_KeyUp(object sender, KeyEventArgs e)
        {
            // A key release that arrives while an update holds the block flag is ignored.
            if (this.gBlock_update_pc_flist == 1)
            {
                return;
            }
            try
            {
                if (LST_XFER_FILES.Focused == true)
                {
                    // block "a" key
                    if (e.Control == true || e.KeyCode != Keys.A)
                    {
                        // Ctrl + A
                        if (e.Control == true && e.KeyCode == Keys.A)
                        {
                            for (int i = 0; i < LST_XFER_FILES.Items.Count; i++)
                            {
                                LST_XFER_FILES.SetSelected(i, true);
                            }
                            // The flag is set here and cleared only at the end of this block. If
                            // anything throws before then, the catch leaves it at 1, and later key
                            // releases return early until a mouse release on the list clears it.
                            this.gBlock_update_pc_flist = 1;

                            pc_files_dl_dupl_nums = 0;
                            pc_files_dl_sele_nums = 0;

                            update_files_info(LST_XFER_FILES, LB_NUM_XFER_FILES, 1);
                        }
                        else if (e.KeyCode == Keys.Delete)
                        {
                            // PC file deletion is called directly from this handler; no new Thread
                            // is created here, unlike for the device file list.
                            del_pc_files_thr();
                        }
                    }

                    // Up and Down arrows refresh the file info without zeroing the two counters
                    // first, unlike the mouse and Ctrl+A paths.
                    if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                    {
                        update_files_info(LST_XFER_FILES, LB_NUM_XFER_FILES, 1);
                    }

                    this.gBlock_update_pc_flist = 0;
                }

            }
            catch
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer component container is disposed only on an explicit Dispose and only if
            // it was created; base.Dispose always runs afterwards.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
