/*
 * Opens the main form through a FormHost and checks how it starts: where its four main tab pages
 * sit, the captions of the buttons that switch between them, the version at the end of the window
 * title, and the two folders it creates.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mutil_rwc2010.Tests
{
    public class StartTests
    {
        [Fact]
        public void Form_opens_with_four_tabs_title_and_its_folders()
        {
            using (var h = new FormHost())
            {
                var f = h.Open();
                var tabs = h.Get<TabControl>("TAB_MAIN");
                // Each named page must sit at the index matching its place in this list, 0 to 3.
                Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { "TABP_FILE", "TABP_DATA", "TABP_SCRIPT", "TAB_DRM_MRR" }
                    .Select(n => tabs.TabPages.IndexOf(h.Get<TabPage>(n))).ToArray());
                Assert.Equal(new[] { "FILE MANAGER", "UTILITY", "SCRIPTER", "DRM MRR" }, new[] { "BT_FILE", "BT_DATA_EDIT", "BT_SCRIPT", "BT_DRM_MIN_REQ" }
                    .Select(n => h.Get<Button>(n).Text).ToArray());
                Assert.EndsWith(" V2.634", f.Text);
                // Both folders are looked for under the host's directory, not the test's working
                // folder.
                Assert.True(Directory.Exists(Path.Combine(h.Dir, "contents_files")));
                Assert.True(Directory.Exists(Path.Combine(h.Dir, "PIC")));
            }
        }
    }
}
