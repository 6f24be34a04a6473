/*
 * Checks the form's settings file: values changed and then saved on close are read back by a
 * second form in the same folder; with no file the built-in defaults apply; and saving keeps
 * comments, keys and sections the form does not own.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace mutil_rwc2010.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void What_closing_writes_a_new_form_reads_back()
        {
            using (var h = new FormHost())
            {
                var f = h.Open();
                h.Get<TextBox>("TB_EQP_IP_2").Text = "127.0.0.22";
                h.Get<TextBox>("TB_INTF2_IP").Text = "127.0.0.26";
                h.Get<NumericUpDown>("NUM_MRR_7_6_WANT_FREQ").Value = 600;
                h.Get<NumericUpDown>("NUM_MRR_7_6_WANT_POW").Value = 20.5m;
                f.Size = new Size(1200, 700);
                f.Close();

                var g = h.Open();
                Assert.Equal("127.0.0.1", h.Get<TextBox>("TB_EQP_IP_1").Text);
                Assert.Equal("127.0.0.22", h.Get<TextBox>("TB_EQP_IP_2").Text);
                Assert.Equal("127.0.0.26", h.Get<TextBox>("TB_INTF2_IP").Text);
                Assert.Equal(new Size(1200, 700), g.Size);
                Assert.Equal(600m, h.Get<NumericUpDown>("NUM_MRR_7_6_WANT_FREQ").Value);
                // The 20.5 set before closing is expected back as 21 after reopening.
                Assert.Equal(21m, h.Get<NumericUpDown>("NUM_MRR_7_6_WANT_POW").Value);
            }
        }

        [Fact]
        public void Without_files_the_defaults_stand()
        {
            // With no ini written, the expected values are the form's own defaults.
            using (var h = new FormHost(writeIni: false))
            {
                var f = h.Open();
                Assert.Equal("192.168.0.11", h.Get<TextBox>("TB_EQP_IP_1").Text);
                Assert.Equal(new Size(1366, 768), f.Size);
                Assert.Equal(540m, h.Get<NumericUpDown>("NUM_MRR_7_6_WANT_FREQ").Value);
                Assert.Equal(999.07, h.Get<RWC2010WZD.DrmMrrTestEnv>("drmMrr79Env").uwFreq2[0]);
            }
        }

        [Fact]
        public void A_write_keeps_the_other_sections_and_keys()
        {
            using (var h = new FormHost(writeIni: false))
            {
                // The relative path lands in the host's temp folder, which FormHost has made the
                // current directory.
                File.WriteAllText("RWC_UTIL.ini", "; tester addresses\n[ENV]\nIP1=127.0.0.7\nMYKEY=kept\n\n[OTHER]\nA=1\n");
                h.Open().Close();
                string ini = File.ReadAllText("RWC_UTIL.ini");
                Assert.Contains("; tester addresses", ini);
                Assert.Contains("IP1=127.0.0.7", ini);
                Assert.Contains("MYKEY=kept", ini);
                // Removing carriage returns lets the check pass whether the file is written with
                // CRLF or LF line ends.
                Assert.Contains("[OTHER]\nA=1", ini.Replace("\r", ""));
                // IPINF2 is absent from the file, so closing is expected to add it with its
                // default value.
                Assert.Contains("IPINF2=192.168.0.13", ini);
            }
        }
    }
}
