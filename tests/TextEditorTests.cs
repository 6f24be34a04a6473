/*
 * Types into the UTILITY tab's label box and reads back the hex, byte count, length limits and
 * colours the form computes, for several character sets and for the DLS headline. Open returns a
 * form already switched to the UTILITY tab, and each test disposes it.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace mutil_rwc2010.Tests
{
    /// <summary>The UTILITY tab's label text encoder, typed into and set through the form.</summary>
    public class TextEditorTests
    {
        static FormHost Open()
        {
            var h = new FormHost();
            h.Open();
            h.Get<Button>("BT_DATA_EDIT").PerformClick();
            return h;
        }

        [Fact]
        public void Body_is_encoded_in_each_character_set_with_its_byte_count()
        {
            using (var h = Open())
            {
                var body = h.Get<RichTextBox>("RTB_LABEL");
                var hex = h.Get<RichTextBox>("RTB_TEXT_HEX");
                var count = h.Get<Label>("LB_CUR_TEXT_LENG");
                var type = h.Get<ComboBox>("CB_TEXT_TYPE");

                // Each of the five characters takes one byte under EBU_LATIN, so the count reads
                // 5; the hex-space box only puts spaces between bytes.
                body.Text = "Aé$Ł中";
                Assert.Equal("EBU_LATIN", type.Text);
                Assert.Equal("4182AB5E3F", hex.Text);
                Assert.Equal("5", count.Text);
                h.Get<CheckBox>("CK_UTIL_HEX_SPACE").Checked = true;
                Assert.Equal("41 82 AB 5E 3F", hex.Text);
                h.Get<CheckBox>("CK_UTIL_HEX_SPACE").Checked = false;

                // UCS_2 uses two bytes per character, high byte first as 0041 for A shows, so 5
                // characters count 10.
                type.SelectedIndex = type.FindStringExact("UCS_2");
                Assert.Equal("004100E9002401414E2D", hex.Text);
                Assert.Equal("10", count.Text);

                type.SelectedIndex = type.FindStringExact("UTF_8");
                // UTF-8 takes 1, 2 and 3 bytes for A, é and €: 6 in all.
                body.Text = "Aé€";
                Assert.Equal("41C3A9E282AC", hex.Text);
                Assert.Equal("6", count.Text);

                // RDS with label index 0 switches the set to RDS_CODE, where é and $ give 82 and
                // AB as under EBU_LATIN, but ¤ gives 24.
                h.Get<RadioButton>("RBT_RDS").Checked = true;
                h.Get<ComboBox>("CB_LABELS_ATO_PROT").SelectedIndex = 0;
                Assert.Equal("RDS_CODE", type.Text);
                body.Text = "é$¤";
                Assert.Equal("82AB24", hex.Text);
            }
        }

        [Fact]
        public void Body_over_its_limit_turns_red_and_set_cuts_it_to_the_valid_length()
        {
            using (var h = Open())
            {
                var body = h.Get<RichTextBox>("RTB_LABEL");
                var type = h.Get<ComboBox>("CB_TEXT_TYPE");
                type.SelectedIndex = type.FindStringExact("UCS_2");
                // Ten UCS_2 characters make 20 bytes, over the limit, so the count turns red and
                // the valid length reads 8 characters, that is 16 bytes.
                body.Text = "0123456789";
                Assert.Equal("20", h.Get<Label>("LB_CUR_TEXT_LENG").Text);
                Assert.Equal(Color.Red, h.Get<Label>("LB_CUR_TEXT_LENG").ForeColor);
                Assert.Equal("8", h.Get<Label>("LB_CUR_TEXT_RTB_LENG").Text);

                // Set cuts the body to those 8 characters, and the count goes back to black.
                h.Get<Button>("BT_SET_LABEL").PerformClick();
                Assert.Equal("01234567", body.Text);
                Assert.Equal(Color.Black, h.Get<Label>("LB_CUR_TEXT_LENG").ForeColor);
            }
        }

        [Fact]
        public void Dls_headline_is_encoded_and_limited_on_its_own()
        {
            using (var h = Open())
            {
                // Label index 3 shows the headline panel, whose text is encoded, counted and
                // limited apart from the body.
                h.Get<ComboBox>("CB_LABELS_ATO_PROT").SelectedIndex = 3;
                Assert.True(h.Get<Panel>("PN_LABEL_HEADLINE").Visible);
                var headline = h.Get<RichTextBox>("RTB_HEADLINE");
                h.Get<RichTextBox>("RTB_LABEL").Text = "news";
                // 40 one-byte H characters make 40 bytes, over the headline's limit, while the
                // 4-byte body stays black; set cuts the headline to 32 characters and leaves the
                // body as typed.
                headline.Text = new string('H', 40);
                Assert.Equal("48", h.Get<RichTextBox>("RTB_HEADLINE_HEX").Text.Substring(0, 2));
                Assert.Equal("40", h.Get<Label>("LB_HEADLINE_LENG").Text);
                Assert.Equal(Color.Red, h.Get<Label>("LB_HEADLINE_LENG").ForeColor);
                Assert.Equal(Color.Black, h.Get<Label>("LB_CUR_TEXT_LENG").ForeColor);
                Assert.Equal("6E657773", h.Get<RichTextBox>("RTB_TEXT_HEX").Text);

                h.Get<Button>("BT_SET_LABEL").PerformClick();
                Assert.Equal(32, headline.Text.Length);
                Assert.Equal("news", h.Get<RichTextBox>("RTB_LABEL").Text);
            }
        }
    }
}
