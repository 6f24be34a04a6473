/*
 * Checks that opening the form lists the content files found in contents_files with their sizes,
 * and that a mouse-up on the list sets the file count box from the current selection.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mutil_rwc2010.Tests
{
    public class PcFileListTests
    {
        [Fact]
        public void Contents_files_are_listed_with_sizes_in_type_order_and_the_count_follows_the_selection()
        {
            using (var h = new FormHost())
            {
                Directory.CreateDirectory(Path.Combine(h.Dir, "contents_files"));
                File.WriteAllBytes(Path.Combine(h.Dir, "contents_files", "b.wav"), new byte[1048576]);
                File.WriteAllBytes(Path.Combine(h.Dir, "contents_files", "a.wav"), new byte[10]);
                // 2097152 and 1048576 bytes are expected to show as 2.000 MB and 1.000 MB.
                // notes.txt must not appear, since only three items are expected.
                File.WriteAllBytes(Path.Combine(h.Dir, "contents_files", "z.dmb"), new byte[2097152]);
                File.WriteAllText(Path.Combine(h.Dir, "contents_files", "notes.txt"), "not a content file");
                h.Open();
                var list = h.Get<ListBox>("LST_XFER_FILES");
                var items = list.Items.Cast<object>().Select(o => o.ToString()).ToArray();
                Assert.Equal(3, items.Length);
                // z.dmb comes first although its name sorts last, because .dmb files precede .wav
                // files; a.wav and b.wav then follow by name.
                Assert.EndsWith("z.dmb", items[0]);
                Assert.Contains("2.000 MB", items[0]);
                Assert.EndsWith("a.wav", items[1]);
                Assert.EndsWith("b.wav", items[2]);
                Assert.Contains("1.000 MB", items[2]);

                var count = h.Get<TextBox>("LB_NUM_XFER_FILES");
                list.ClearSelected();
                // The count box is set on mouse-up. With nothing selected it shows the total, "3
                // files", and with two rows selected it shows "2/3 files".
                FormHost.Raise(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal("3 files", count.Text);
                list.SetSelected(0, true);
                list.SetSelected(2, true);
                FormHost.Raise(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal("2/3 files", count.Text);
            }
        }
    }
}
