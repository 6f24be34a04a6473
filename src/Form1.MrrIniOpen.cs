/*
 * Loads the tested values for six DRM_MRR_7_x sections (7_4 to 7_9) from the INI file named by
 * INI_TESTED_VAL_FNAME into the matching drmMrr7xEnv fields. set_tested_val_default runs first,
 * then the file is opened; if opening throws, the method returns with only that call's effects in
 * place. Otherwise it reads each section by key name and adds wPow and Spec to get uwPow. It then
 * calls every get_drm_mrr_7_x_params with 0, with gReadingTestedData_flag held at 1 for the whole
 * span.
 */
using System;
using System.Windows.Forms;

namespace LORDENIA
{
    public partial class Form1 : Form
    {
        //************************************
        // MethodName:    open_ini_tested_val
        // Access:        private 
        // Returns:       void
        //************************************
        private void open_ini_tested_val()
        {
            // This runs before the file is opened, so whatever it sets is what remains when the
            // open fails and the method returns early.
            set_tested_val_default();
            var ini_ = new IniFile();
            try
            {
                // Any exception while opening the file ends the method at the catch below. In that
                // case the flag is not raised, no field is read and no get_drm_mrr_7_x_params call
                // is made.
                ini_.INIFile(INI_TESTED_VAL_FNAME);
            }
            catch (Exception)
            {
                // The exception is swallowed without a message, unlike the 7_9 block further down.
                return;
            }

            // The flag is 1 from here until the last line, so it covers every read and all six
            // get_drm_mrr_7_x_params calls. It is cleared only when the method reaches its end
            // normally.
            gReadingTestedData_flag = 1;
            // Section 7_4 fills indices 0 to 3 of wFreq, wPow and wBw, one test at a time. Each
            // read passes the section name, a key built as TEST_n_FIELD, and a literal.
            drmMrr74Env.wFreq[0] = ini_.IniReadValue("DRM_MRR_7_4", "TEST_0_WFREQ", 531);
            drmMrr74Env.wPow[0] = ini_.IniReadValue("DRM_MRR_7_4", "TEST_0_WPOW", 8);
            drmMrr74Env.wBw[0] = ini_.IniReadValue("DRM_MRR_7_4", "TEST_0_WBW", 0);
            drmMrr74Env.wFreq[1] = ini_.IniReadValue("DRM_MRR_7_4", "TEST_1_WFREQ", 999);
            drmMrr74Env.wPow[1] = ini_.IniReadValue("DRM_MRR_7_4", "TEST_1_WPOW", 8);
            drmMrr74Env.wBw[1] = ini_.IniReadValue("DRM_MRR_7_4", "TEST_1_WBW", 0);
            drmMrr74Env.wFreq[2] = ini_.IniReadValue("DRM_MRR_7_4", "TEST_2_WFREQ", 1404);
            drmMrr74Env.wPow[2] = ini_.IniReadValue("DRM_MRR_7_4", "TEST_2_WPOW", 8);
            drmMrr74Env.wBw[2] = ini_.IniReadValue("DRM_MRR_7_4", "TEST_2_WBW", 0);
            drmMrr74Env.wFreq[3] = ini_.IniReadValue("DRM_MRR_7_4", "TEST_3_WFREQ", 1629);
            drmMrr74Env.wPow[3] = ini_.IniReadValue("DRM_MRR_7_4", "TEST_3_WPOW", 8);
            drmMrr74Env.wBw[3] = ini_.IniReadValue("DRM_MRR_7_4", "TEST_3_WBW", 0);

            // Section 7_5 fills only indices 0 to 2 of each array, field by field rather than test
            // by test. The literals passed for wBw differ per test (0, 3, 5), while those for
            // wFreq and wPow are the same for all three.
            drmMrr75Env.wFreq[0] = ini_.IniReadValue("DRM_MRR_7_5", "TEST_0_WFREQ", 999);
            drmMrr75Env.wFreq[1] = ini_.IniReadValue("DRM_MRR_7_5", "TEST_1_WFREQ", 999);
            drmMrr75Env.wFreq[2] = ini_.IniReadValue("DRM_MRR_7_5", "TEST_2_WFREQ", 999);
            drmMrr75Env.wPow[0] = ini_.IniReadValue("DRM_MRR_7_5", "TEST_0_WPOW", 117);
            drmMrr75Env.wPow[1] = ini_.IniReadValue("DRM_MRR_7_5", "TEST_1_WPOW", 117);
            drmMrr75Env.wPow[2] = ini_.IniReadValue("DRM_MRR_7_5", "TEST_2_WPOW", 117);
            drmMrr75Env.wBw[0] = ini_.IniReadValue("DRM_MRR_7_5", "TEST_0_WBW", 0);
            drmMrr75Env.wBw[1] = ini_.IniReadValue("DRM_MRR_7_5", "TEST_1_WBW", 3);
            drmMrr75Env.wBw[2] = ini_.IniReadValue("DRM_MRR_7_5", "TEST_2_WBW", 5);

            // Section 7_6 has sixteen tests, 0 to 15. The wFreq literals come in repeated pairs:
            // 540 and 1620 at indices 0 to 3, then 549 and 1611, 558 and 1602, and 567 and 1593.
            drmMrr76Env.wFreq[0] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_0_WFREQ", 540);
            drmMrr76Env.wFreq[1] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_1_WFREQ", 1620);
            drmMrr76Env.wFreq[2] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_2_WFREQ", 540);
            drmMrr76Env.wFreq[3] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_3_WFREQ", 1620);
            drmMrr76Env.wFreq[4] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_4_WFREQ", 549);
            drmMrr76Env.wFreq[5] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_5_WFREQ", 1611);
            drmMrr76Env.wFreq[6] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_6_WFREQ", 549);
            drmMrr76Env.wFreq[7] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_7_WFREQ", 1611);
            drmMrr76Env.wFreq[8] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_8_WFREQ", 558);
            drmMrr76Env.wFreq[9] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_9_WFREQ", 1602);
            drmMrr76Env.wFreq[10] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_10_WFREQ", 558);
            drmMrr76Env.wFreq[11] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_11_WFREQ", 1602);
            drmMrr76Env.wFreq[12] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_12_WFREQ", 567);
            drmMrr76Env.wFreq[13] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_13_WFREQ", 1593);
            drmMrr76Env.wFreq[14] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_14_WFREQ", 567);
            drmMrr76Env.wFreq[15] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_15_WFREQ", 1593);

            // The uwFreq literals step up once per pair of indices: 0 for tests 0 and 1, 1 for
            // tests 2 and 3, and so on up to 7 for tests 14 and 15.
            drmMrr76Env.uwFreq[0] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_0_UWFREQ", 0);
            drmMrr76Env.uwFreq[1] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_1_UWFREQ", 0);
            drmMrr76Env.uwFreq[2] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_2_UWFREQ", 1);
            drmMrr76Env.uwFreq[3] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_3_UWFREQ", 1);
            drmMrr76Env.uwFreq[4] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_4_UWFREQ", 2);
            drmMrr76Env.uwFreq[5] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_5_UWFREQ", 2);
            drmMrr76Env.uwFreq[6] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_6_UWFREQ", 3);
            drmMrr76Env.uwFreq[7] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_7_UWFREQ", 3);
            drmMrr76Env.uwFreq[8] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_8_UWFREQ", 4);
            drmMrr76Env.uwFreq[9] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_9_UWFREQ", 4);
            drmMrr76Env.uwFreq[10] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_10_UWFREQ", 5);
            drmMrr76Env.uwFreq[11] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_11_UWFREQ", 5);
            drmMrr76Env.uwFreq[12] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_12_UWFREQ", 6);
            drmMrr76Env.uwFreq[13] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_13_UWFREQ", 6);
            drmMrr76Env.uwFreq[14] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_14_UWFREQ", 7);
            drmMrr76Env.uwFreq[15] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_15_UWFREQ", 7);

            // The Spec literals change every four tests: 25 for tests 0 to 3, 35 for 4 to 7, 45
            // for 8 to 11 and 50 for 12 to 15.
            drmMrr76Env.Spec[0] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_0_SPEC", 25);
            drmMrr76Env.Spec[1] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_1_SPEC", 25);
            drmMrr76Env.Spec[2] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_2_SPEC", 25);
            drmMrr76Env.Spec[3] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_3_SPEC", 25);
            drmMrr76Env.Spec[4] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_4_SPEC", 35);
            drmMrr76Env.Spec[5] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_5_SPEC", 35);
            drmMrr76Env.Spec[6] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_6_SPEC", 35);
            drmMrr76Env.Spec[7] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_7_SPEC", 35);
            drmMrr76Env.Spec[8] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_8_SPEC", 45);
            drmMrr76Env.Spec[9] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_9_SPEC", 45);
            drmMrr76Env.Spec[10] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_10_SPEC", 45);
            drmMrr76Env.Spec[11] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_11_SPEC", 45);
            drmMrr76Env.Spec[12] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_12_SPEC", 50);
            drmMrr76Env.Spec[13] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_13_SPEC", 50);
            drmMrr76Env.Spec[14] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_14_SPEC", 50);
            drmMrr76Env.Spec[15] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_15_SPEC", 50);

            // All sixteen wPow reads pass 18. These reads have to finish before the uwPow sums
            // below, which use whatever wPow holds at that point.
            drmMrr76Env.wPow[0] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_0_WPOW", 18);
            drmMrr76Env.wPow[1] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_1_WPOW", 18);
            drmMrr76Env.wPow[2] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_2_WPOW", 18);
            drmMrr76Env.wPow[3] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_3_WPOW", 18);
            drmMrr76Env.wPow[4] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_4_WPOW", 18);
            drmMrr76Env.wPow[5] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_5_WPOW", 18);
            drmMrr76Env.wPow[6] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_6_WPOW", 18);
            drmMrr76Env.wPow[7] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_7_WPOW", 18);
            drmMrr76Env.wPow[8] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_8_WPOW", 18);
            drmMrr76Env.wPow[9] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_9_WPOW", 18);
            drmMrr76Env.wPow[10] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_10_WPOW", 18);
            drmMrr76Env.wPow[11] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_11_WPOW", 18);
            drmMrr76Env.wPow[12] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_12_WPOW", 18);
            drmMrr76Env.wPow[13] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_13_WPOW", 18);
            drmMrr76Env.wPow[14] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_14_WPOW", 18);
            drmMrr76Env.wPow[15] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_15_WPOW", 18);

            // uwPow is computed, not read, from the wPow and Spec values just loaded. For example,
            // if test 0 reads 18 and 25, uwPow[0] is 43; if test 15 reads 18 and 50, uwPow[15] is
            // 68. Moving these sums above the reads would make them use the values from before
            // this method ran.
            drmMrr76Env.uwPow[0] = drmMrr76Env.wPow[0] + drmMrr76Env.Spec[0];
            drmMrr76Env.uwPow[1] = drmMrr76Env.wPow[1] + drmMrr76Env.Spec[1];
            drmMrr76Env.uwPow[2] = drmMrr76Env.wPow[2] + drmMrr76Env.Spec[2];
            drmMrr76Env.uwPow[3] = drmMrr76Env.wPow[3] + drmMrr76Env.Spec[3];
            drmMrr76Env.uwPow[4] = drmMrr76Env.wPow[4] + drmMrr76Env.Spec[4];
            drmMrr76Env.uwPow[5] = drmMrr76Env.wPow[5] + drmMrr76Env.Spec[5];
            drmMrr76Env.uwPow[6] = drmMrr76Env.wPow[6] + drmMrr76Env.Spec[6];
            drmMrr76Env.uwPow[7] = drmMrr76Env.wPow[7] + drmMrr76Env.Spec[7];
            drmMrr76Env.uwPow[8] = drmMrr76Env.wPow[8] + drmMrr76Env.Spec[8];
            drmMrr76Env.uwPow[9] = drmMrr76Env.wPow[9] + drmMrr76Env.Spec[9];
            drmMrr76Env.uwPow[10] = drmMrr76Env.wPow[10] + drmMrr76Env.Spec[10];
            drmMrr76Env.uwPow[11] = drmMrr76Env.wPow[11] + drmMrr76Env.Spec[11];
            drmMrr76Env.uwPow[12] = drmMrr76Env.wPow[12] + drmMrr76Env.Spec[12];
            drmMrr76Env.uwPow[13] = drmMrr76Env.wPow[13] + drmMrr76Env.Spec[13];
            drmMrr76Env.uwPow[14] = drmMrr76Env.wPow[14] + drmMrr76Env.Spec[14];
            drmMrr76Env.uwPow[15] = drmMrr76Env.wPow[15] + drmMrr76Env.Spec[15];

            // wBw for 7_6 is read after the uwPow sums, which do not depend on it. Its literals
            // run 0,0,1,1,2,2, then 3 for tests 6 to 11, then 4,4,5,5.
            drmMrr76Env.wBw[0] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_0_WBW", 0);
            drmMrr76Env.wBw[1] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_1_WBW", 0);
            drmMrr76Env.wBw[2] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_2_WBW", 1);
            drmMrr76Env.wBw[3] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_3_WBW", 1);
            drmMrr76Env.wBw[4] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_4_WBW", 2);
            drmMrr76Env.wBw[5] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_5_WBW", 2);
            drmMrr76Env.wBw[6] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_6_WBW", 3);
            drmMrr76Env.wBw[7] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_7_WBW", 3);
            drmMrr76Env.wBw[8] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_8_WBW", 3);
            drmMrr76Env.wBw[9] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_9_WBW", 3);
            drmMrr76Env.wBw[10] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_10_WBW", 3);
            drmMrr76Env.wBw[11] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_11_WBW", 3);
            drmMrr76Env.wBw[12] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_12_WBW", 4);
            drmMrr76Env.wBw[13] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_13_WBW", 4);
            drmMrr76Env.wBw[14] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_14_WBW", 5);
            drmMrr76Env.wBw[15] = ini_.IniReadValue("DRM_MRR_7_6", "TEST_15_WBW", 5);

            // Section 7_7 has two tests. Their wFreq literals (540, 1620) are swapped in the
            // uwFreq literals below.
            drmMrr77Env.wFreq[0] = ini_.IniReadValue("DRM_MRR_7_7", "TEST_0_WFREQ", 540);
            drmMrr77Env.wFreq[1] = ini_.IniReadValue("DRM_MRR_7_7", "TEST_1_WFREQ", 1620);
            drmMrr77Env.wPow[0] = ini_.IniReadValue("DRM_MRR_7_7", "TEST_0_WPOW", 28);
            drmMrr77Env.wPow[1] = ini_.IniReadValue("DRM_MRR_7_7", "TEST_1_WPOW", 28);
            // In this section uwFreq is read from the file, while in 7_6 the same key name is read
            // with small literals stepping from 0 to 7.
            drmMrr77Env.uwFreq[0] = ini_.IniReadValue("DRM_MRR_7_7", "TEST_0_UWFREQ", 1620);
            drmMrr77Env.uwFreq[1] = ini_.IniReadValue("DRM_MRR_7_7", "TEST_1_UWFREQ", 540);
            drmMrr77Env.wBw[0] = ini_.IniReadValue("DRM_MRR_7_7", "TEST_0_WBW", 1);
            drmMrr77Env.wBw[1] = ini_.IniReadValue("DRM_MRR_7_7", "TEST_1_WBW", 1);
            drmMrr77Env.Spec[0] = ini_.IniReadValue("DRM_MRR_7_7", "TEST_0_SPEC", 60);
            drmMrr77Env.Spec[1] = ini_.IniReadValue("DRM_MRR_7_7", "TEST_1_SPEC", 60);
            // The uwPow sums come after both the wPow and Spec reads of this section. For example,
            // 28 + 60 gives 88 for each test when those are the values read.
            drmMrr77Env.uwPow[0] = drmMrr77Env.wPow[0] + drmMrr77Env.Spec[0];
            drmMrr77Env.uwPow[1] = drmMrr77Env.wPow[1] + drmMrr77Env.Spec[1];

            // Section 7_8 has a single test and is the first section to read a second unwanted
            // frequency, uwFreq2, besides uwFreq.
            drmMrr78Env.wFreq[0] = ini_.IniReadValue("DRM_MRR_7_8", "TEST_0_WFREQ", 999);
            drmMrr78Env.uwFreq[0] = ini_.IniReadValue("DRM_MRR_7_8", "TEST_0_UWFREQ", 531);
            drmMrr78Env.uwFreq2[0] = ini_.IniReadValue("DRM_MRR_7_8", "TEST_0_UWFREQ2", 1620);
            drmMrr78Env.wPow[0] = ini_.IniReadValue("DRM_MRR_7_8", "TEST_0_WPOW", 11);
            drmMrr78Env.wBw[0] = ini_.IniReadValue("DRM_MRR_7_8", "TEST_0_WBW", 1);
            drmMrr78Env.Spec[0] = ini_.IniReadValue("DRM_MRR_7_8", "TEST_0_SPEC", 60);
            // For example, with wPow 11 and Spec 60, uwPow[0] is 71.
            drmMrr78Env.uwPow[0] = drmMrr78Env.wPow[0] + drmMrr78Env.Spec[0];

            // Only section 7_9 has its own try block. An exception here is shown to the user, and
            // the method still goes on to the get_drm_mrr_7_x_params calls and clears the flag. An
            // exception in an earlier section has no such handling in this method.
            try
            {
                drmMrr79Env.wFreq[0] = ini_.IniReadValue("DRM_MRR_7_9", "TEST_0_WFREQ", 999);
                // The literals here are non-integer (998.93 and 999.07), so these calls pass a
                // double where the other sections pass whole numbers.
                drmMrr79Env.uwFreq[0] = ini_.IniReadValue("DRM_MRR_7_9", "TEST_0_UWFREQ", 998.93);
                drmMrr79Env.uwFreq2[0] = ini_.IniReadValue("DRM_MRR_7_9", "TEST_0_UWFREQ2", 999.07);
                drmMrr79Env.wBw[0] = ini_.IniReadValue("DRM_MRR_7_9", "TEST_0_WBW", 1);
                drmMrr79Env.wPow[0] = ini_.IniReadValue("DRM_MRR_7_9", "TEST_0_WPOW", 28);
                // Spec can be negative here. For example, with wPow 28 and Spec -5, uwPow[0] comes
                // to 23, below wPow.
                drmMrr79Env.Spec[0] = ini_.IniReadValue("DRM_MRR_7_9", "TEST_0_SPEC", -5);
                drmMrr79Env.uwPow[0] = drmMrr79Env.wPow[0] + drmMrr79Env.Spec[0];
            }
            catch (Exception e)
            {
                // The full exception text, including the stack trace, is shown in a modal message
                // box. The method waits until the user closes it.
                MessageBox.Show(e.ToString());
            }
            // All six get_drm_mrr_7_x_params calls run after every section has been read, each
            // with 0, and in section order 7_4 to 7_9. gReadingTestedData_flag is still 1 during
            // these calls.
            get_drm_mrr_7_4_params(0);
            get_drm_mrr_7_5_params(0);
            get_drm_mrr_7_6_params(0);
            get_drm_mrr_7_7_params(0);
            get_drm_mrr_7_8_params(0);
            get_drm_mrr_7_9_params(0);
            // Clearing the flag here marks the end of both the reads and the six calls above.
            gReadingTestedData_flag = 0;
        }
    }
}
