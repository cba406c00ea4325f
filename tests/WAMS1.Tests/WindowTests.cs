/*
 * Drives the Assets window through its named controls in xunit facts. The facts check what the
 * window shows after load, how the mode ticks switch which boxes can be edited, the picture
 * tooltip, and that the about label opens an About form. Each fact opens a fresh window with the
 * inherited Open helper. The load fact seeds tblAsset with Sql before reopening, so the second
 * window sees the new rows.
 */
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace WAMS1.Tests
{
    public class WindowTests : WindowTest
    {
        [Fact]
        public void LoadShowsNextIdNamesAndNewTagPrompt()
        {
            Assets empty = Open();
            // With an empty table, the next id label reads 0.
            Assert.Equal("0", Get<Label>(empty, "label5").Text);
            empty.Close();

            Sql("INSERT INTO tblAsset VALUES (4, 'Printer', 'Laser', 'Grey', 'SN4', 'E4', '2026-01-02');" +
                "INSERT INTO tblAsset VALUES (9, 'Desk', 'Oak', 'Brown', 'SN9', 'E9', '2026-01-03');");
            Assets window = Open();
            // The next id is one above the largest id inserted, 9 + 1 = 10, not the row count plus
            // one.
            Assert.Equal("10", Get<Label>(window, "label5").Text);
            ComboBox names = Get<ComboBox>(window, "cmbName");
            // Names are bound as DataRowView items in insertion order and read through the
            // assetName column.
            Assert.Equal(new[] { "Printer", "Desk" }, names.Items.Cast<DataRowView>().Select(r => r["assetName"].ToString()));
            Assert.Equal("Need to replace the tag...Scan a new one", Get<TextBox>(window, "tagIDTextBox2").Text);
        }

        [Fact]
        public void ModeTicksKeepOneModeTicked()
        {
            Assets window = Open();
            CheckBox single = Get<CheckBox>(window, "chkSingle");
            CheckBox multi = Get<CheckBox>(window, "chkMulti");
            Get<TextBox>(window, "assetSNTextBox").Text = "SN1";

            // Ticking multi clears single, empties and disables the serial and tag boxes, and
            // enables the count box with a default of 3.
            multi.Checked = true;
            Assert.True(multi.Checked);
            Assert.False(single.Checked);
            Assert.Equal("", Get<TextBox>(window, "assetSNTextBox").Text);
            Assert.False(Get<TextBox>(window, "assetSNTextBox").Enabled);
            Assert.False(Get<TextBox>(window, "tagIDTextBox").Enabled);
            Assert.True(Get<TextBox>(window, "txtAssCount").Enabled);
            Assert.Equal("3", Get<TextBox>(window, "txtAssCount").Text);

            // Ticking single again unticks multi, so exactly one mode stays ticked.
            single.Checked = true;
            Assert.True(single.Checked);
            Assert.False(multi.Checked);
        }

        [Fact]
        public void PictureClickAttachesBatchTooltip()
        {
            Assets window = Open();
            Click(window, "pictureBox1");
            string tip = Get<ToolTip>(window, "toolTip1").GetToolTip(Get<PictureBox>(window, "pictureBox1"));
            Assert.Contains("its asset number added to the name", tip);
        }

        [Fact]
        public void AboutUsOpensAbout()
        {
            Assets window = Open();
            Click(window, "label6");
            // Assert.Single also fails if any other About form is already open.
            Assert.Single(Application.OpenForms.OfType<About>());
        }
    }
}
