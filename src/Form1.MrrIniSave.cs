/*
 * Fills the in-memory parameter arrays of the test items with fixed starting values and writes
 * those arrays to an ini file, one section per item. set_tested_val_default sets wanted frequency,
 * power and bandwidth index, plus the unwanted frequency, Spec and derived uwPow where the item
 * has them. save_ini_tested_val reads the same drmMrr7xEnv arrays and writes each slot up to its
 * loop bound. Both methods share the arrays held by Form1, so the file holds whatever the arrays
 * contain when the save runs, whether edited values or defaults.
 */
using System;

namespace LORDENIA
{
    public partial class Form1
    {
        /// <summary>
        /// Writes each test item's values to the settings file, one section per item and one key
        /// per index, such as TEST_3_WFREQ. uwPow is never written; set_tested_val_default derives
        /// it from wPow and Spec.
        /// </summary>
        private void save_ini_tested_val()
        {
            IniFile ini = new IniFile();
            try
            {
                // If the file cannot be opened, return before writing any key, so the caller sees
                // no error.
                ini.INIFile(INI_TESTED_VAL_FNAME);
            }
            catch (Exception)
            {
                // The try covers only the opening, so an exception from a later IniWriteValue is
                // not caught here and reaches the caller.
                return;
            }

            // Each loop bound must stay within the array sizes filled by set_tested_val_default
            // (4, 3, 16, 2 and 1). A larger bound throws IndexOutOfRangeException.
            for (int i = 0; i < 4; i++)
            {
                // Keys are built from the loop index, so slot 2 of 7.4 is stored as TEST_2_WFREQ
                // in section DRM_MRR_7_4. Anything that reads the file back must use the same
                // section and key spellings.
                ini.IniWriteValue("DRM_MRR_7_4", string.Format("TEST_{0}_WFREQ", i), drmMrr74Env.wFreq[i]);
                ini.IniWriteValue("DRM_MRR_7_4", string.Format("TEST_{0}_WPOW", i), drmMrr74Env.wPow[i]);
                ini.IniWriteValue("DRM_MRR_7_4", string.Format("TEST_{0}_WBW", i), drmMrr74Env.wBw[i]);
            }

            // Unlike 7.4, each field here gets its own pass, so the calls write every WFREQ key
            // before any WPOW key.
            for (int i = 0; i < 3; i++)
                ini.IniWriteValue("DRM_MRR_7_5", string.Format("TEST_{0}_WFREQ", i), drmMrr75Env.wFreq[i]);
            for (int i = 0; i < 3; i++)
                ini.IniWriteValue("DRM_MRR_7_5", string.Format("TEST_{0}_WPOW", i), drmMrr75Env.wPow[i]);
            for (int i = 0; i < 3; i++)
                ini.IniWriteValue("DRM_MRR_7_5", string.Format("TEST_{0}_WBW", i), drmMrr75Env.wBw[i]);

            for (int i = 0; i < 16; i++)
                ini.IniWriteValue("DRM_MRR_7_6", string.Format("TEST_{0}_WFREQ", i), drmMrr76Env.wFreq[i]);
            // For 7.6 this value is the frequency-spacing combo index held as a double, not a
            // frequency.
            for (int i = 0; i < 16; i++)
                ini.IniWriteValue("DRM_MRR_7_6", string.Format("TEST_{0}_UWFREQ", i), drmMrr76Env.uwFreq[i]);
            for (int i = 0; i < 16; i++)
                ini.IniWriteValue("DRM_MRR_7_6", string.Format("TEST_{0}_SPEC", i), drmMrr76Env.Spec[i]);
            for (int i = 0; i < 16; i++)
                ini.IniWriteValue("DRM_MRR_7_6", string.Format("TEST_{0}_WPOW", i), drmMrr76Env.wPow[i]);
            for (int i = 0; i < 16; i++)
                ini.IniWriteValue("DRM_MRR_7_6", string.Format("TEST_{0}_WBW", i), drmMrr76Env.wBw[i]);

            for (int i = 0; i < 2; i++)
                ini.IniWriteValue("DRM_MRR_7_7", string.Format("TEST_{0}_WFREQ", i), drmMrr77Env.wFreq[i]);
            for (int i = 0; i < 2; i++)
                ini.IniWriteValue("DRM_MRR_7_7", string.Format("TEST_{0}_WPOW", i), drmMrr77Env.wPow[i]);
            for (int i = 0; i < 2; i++)
                ini.IniWriteValue("DRM_MRR_7_7", string.Format("TEST_{0}_UWFREQ", i), drmMrr77Env.uwFreq[i]);
            for (int i = 0; i < 2; i++)
                ini.IniWriteValue("DRM_MRR_7_7", string.Format("TEST_{0}_WBW", i), drmMrr77Env.wBw[i]);
            for (int i = 0; i < 2; i++)
                ini.IniWriteValue("DRM_MRR_7_7", string.Format("TEST_{0}_SPEC", i), drmMrr77Env.Spec[i]);

            // 7.8 and 7.9 hold a single slot each, so index 0 is written directly. UWFREQ2 is
            // written only in these two sections.
            ini.IniWriteValue("DRM_MRR_7_8", "TEST_0_WFREQ", drmMrr78Env.wFreq[0]);
            ini.IniWriteValue("DRM_MRR_7_8", "TEST_0_UWFREQ", drmMrr78Env.uwFreq[0]);
            ini.IniWriteValue("DRM_MRR_7_8", "TEST_0_UWFREQ2", drmMrr78Env.uwFreq2[0]);
            ini.IniWriteValue("DRM_MRR_7_8", "TEST_0_WPOW", drmMrr78Env.wPow[0]);
            ini.IniWriteValue("DRM_MRR_7_8", "TEST_0_WBW", drmMrr78Env.wBw[0]);
            ini.IniWriteValue("DRM_MRR_7_8", "TEST_0_SPEC", drmMrr78Env.Spec[0]);

            ini.IniWriteValue("DRM_MRR_7_9", "TEST_0_WFREQ", drmMrr79Env.wFreq[0]);
            ini.IniWriteValue("DRM_MRR_7_9", "TEST_0_UWFREQ", drmMrr79Env.uwFreq[0]);
            ini.IniWriteValue("DRM_MRR_7_9", "TEST_0_UWFREQ2", drmMrr79Env.uwFreq2[0]);
            ini.IniWriteValue("DRM_MRR_7_9", "TEST_0_WBW", drmMrr79Env.wBw[0]);
            ini.IniWriteValue("DRM_MRR_7_9", "TEST_0_WPOW", drmMrr79Env.wPow[0]);
            ini.IniWriteValue("DRM_MRR_7_9", "TEST_0_SPEC", drmMrr79Env.Spec[0]);
        }

        /// <summary>
        /// Sets values only in memory and writes nothing to the file, so save_ini_tested_val has to
        /// run afterwards if the defaults are to be kept.
        /// </summary>
        private void set_tested_val_default()
        {
            double[] freq74 = { 531d, 999d, 1404d, 1629d };
            for (int i = 0; i < 4; i++)
            {
                drmMrr74Env.wFreq[i] = freq74[i];
                drmMrr74Env.wPow[i] = 8d;
                // wBw is a combo index, so 0 selects the first bandwidth entry.
                drmMrr74Env.wBw[i] = 0;
            }

            // These are bandwidth combo indices for the three slots.
            int[] bw75 = { 0, 3, 5 };
            for (int i = 0; i < 3; i++)
            {
                drmMrr75Env.wFreq[i] = 999d;
                // All three 7.5 slots share frequency 999 and power 117. They differ only in
                // bandwidth index, which is 0, 3 and 5.
                drmMrr75Env.wPow[i] = 117d;
                drmMrr75Env.wBw[i] = bw75[i];
            }

            // Wanted frequencies alternate low and high in pairs. Spec steps through 25, 35, 45
            // and 50, each value held for four entries.
            double[] freq76 = { 540d, 1620d, 540d, 1620d, 549d, 1611d, 549d, 1611d,
                                558d, 1602d, 558d, 1602d, 567d, 1593d, 567d, 1593d };
            double[] spec76 = { 25d, 25d, 25d, 25d, 35d, 35d, 35d, 35d,
                                45d, 45d, 45d, 45d, 50d, 50d, 50d, 50d };
            // These are the bandwidth combo indices per slot. For example, slot 7 gets index 3 and
            // slot 14 gets index 5.
            int[] bw76 = { 0, 0, 1, 1, 2, 2, 3, 3, 3, 3, 3, 3, 4, 4, 5, 5 };
            for (int i = 0; i < 16; i++)
            {
                // The slot number i indexes all three tables together, so the three tables must
                // stay 16 entries long and in matching order.
                drmMrr76Env.wFreq[i] = freq76[i];
                // Integer division gives the pairs 0, 0, 1, 1, ... 7, 7.
                drmMrr76Env.uwFreq[i] = i / 2;
                drmMrr76Env.Spec[i] = spec76[i];
                drmMrr76Env.wPow[i] = 18d;
                // Must come after wPow and Spec are set in this pass. For example, 18 + 25 = 43 at
                // index 0 and 18 + 50 = 68 at index 15.
                drmMrr76Env.uwPow[i] = drmMrr76Env.wPow[i] + drmMrr76Env.Spec[i];
                drmMrr76Env.wBw[i] = bw76[i];
            }

            // 7.7 fills only slots 0 and 1, which matches its bound of 2 in save_ini_tested_val.
            drmMrr77Env.wFreq[0] = 540d;
            drmMrr77Env.wFreq[1] = 1620d;
            drmMrr77Env.wPow[0] = 28d;
            drmMrr77Env.wPow[1] = 28d;
            // Each entry's unwanted frequency is the other entry's wanted frequency.
            drmMrr77Env.uwFreq[0] = 1620d;
            drmMrr77Env.uwFreq[1] = 540d;
            drmMrr77Env.wBw[0] = 1;
            drmMrr77Env.wBw[1] = 1;
            drmMrr77Env.Spec[0] = 60d;
            drmMrr77Env.Spec[1] = 60d;
            // Both entries come to 28 + 60 = 88.
            drmMrr77Env.uwPow[0] = drmMrr77Env.wPow[0] + drmMrr77Env.Spec[0];
            drmMrr77Env.uwPow[1] = drmMrr77Env.wPow[1] + drmMrr77Env.Spec[1];

            // The single 7.8 slot has two unwanted frequencies, 531 and 1620, one on each side of
            // the wanted 999.
            drmMrr78Env.wFreq[0] = 999d;
            drmMrr78Env.uwFreq[0] = 531d;
            drmMrr78Env.uwFreq2[0] = 1620d;
            drmMrr78Env.wPow[0] = 11d;
            drmMrr78Env.wBw[0] = 1;
            drmMrr78Env.Spec[0] = 60d;
            // 11 + 60 = 71.
            drmMrr78Env.uwPow[0] = drmMrr78Env.wPow[0] + drmMrr78Env.Spec[0];
        }
    }
}
