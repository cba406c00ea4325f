/*
 * Drives the Assets window through WindowTest's helpers, which reach its controls by private field
 * name: a test sets fields, clicks buttons, and then checks the rows of tblAsset, the message box
 * texts and which Assets windows are still open. The create side is covered by single and batch
 * saves and by clearing. The edit side is covered by lookups by tag, serial number and name, and
 * by saving and clearing an asset once it is loaded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WAMS1.Tests
{
    public class AssetTests : WindowTest
    {
        /// <summary>
        /// The text that the edit side's new-tag box shows once an asset has been loaded, as the
        /// test at 539 checks.
        /// </summary>
        private const string Prompt = "Need to replace the tag...Scan a new one";

        /// <summary>
        /// Sets Text on the private field directly, so it works for a text box, a combo box or a
        /// count box alike, and no key events are raised.
        /// </summary>
        private static void Type(Form window, string box, string text)
        {
            Get<Control>(window, box).Text = text;
        }

        /// <summary>
        /// Ids 1 to 3, with tag E2 shared by assets 2 and 3, so a lookup by E2 has two matches and
        /// the verify test expects Desk, the lower id.
        /// </summary>
        private void AddAssets()
        {
            Sql("INSERT INTO tblAsset VALUES (1, 'Printer', 'Laser', 'Grey', 'SN1', 'E1', '2026-01-02 00:00:00');" +
                "INSERT INTO tblAsset VALUES (2, 'Desk', 'Oak', 'Brown', 'SN2', 'E2', '2026-01-03 00:00:00');" +
                "INSERT INTO tblAsset VALUES (3, 'Chair', 'Pine', 'White', 'SN3', 'E2', '2026-01-04 00:00:00');");
        }

        /// <summary>
        /// The serial number and tag are built from the name, so "Scanner" gives SN-Scanner and
        /// E-Scanner. The fixed date lets the date column in Rows be compared as 2026-03-04.
        /// </summary>
        private static void FillCreateSide(Form window, string name)
        {
            Type(window, "assetNameTextBox", name);
            Type(window, "assetDescriptionTextBox", "Flatbed");
            Type(window, "assetColourTextBox", "Black");
            Type(window, "assetSNTextBox", "SN-" + name);
            Type(window, "tagIDTextBox", "E-" + name);
            Get<DateTimePicker>(window, "createDateDateTimePicker").Value = new DateTime(2026, 3, 4);
        }

        [Fact]
        public void SingleAssetSaveAndNewThenSaveAndClose()
        {
            Assets window = Open();
            FillCreateSide(window, "Scanner");
            Click(window, "btnSave1");

            Assert.Equal(new[] { "0|Scanner|Flatbed|Black|SN-Scanner|E-Scanner|2026-03-04" }, Rows());
            Assert.Equal(new[] { "Asset created successfully..." }, Messages);
            Assets reopened = OnlyWindow();
            Assert.NotSame(window, reopened);
            Assert.Equal("1", Get<Label>(reopened, "label5").Text);

            FillCreateSide(reopened, "Phone");
            Click(reopened, "btnSave2");
            Assert.Equal("1|Phone|Flatbed|Black|SN-Phone|E-Phone|2026-03-04", Rows()[1]);
            Assert.Empty(Application.OpenForms.OfType<Assets>());
        }

        [Fact]
        public void BatchSaveAndCloseNamesRowsByTheirIds()
        {
            Sql("INSERT INTO tblAsset (id, assetName) VALUES (6, 'Old');");
            Assets window = Open();
            Get<CheckBox>(window, "chkMulti").Checked = true;
            FillCreateSide(window, "Laptop");
            Click(window, "btnSave2");

            Assert.Equal(new[] { "6|Old|||||", "7|Laptop7|Flatbed|Black|||2026-03-04", "8|Laptop8|Flatbed|Black|||2026-03-04", "9|Laptop9|Flatbed|Black|||2026-03-04" }, Rows());
            Assert.Equal(new[] { "Multi Asset created successfully...NO RFID TAG OR SERIAL NUMBER ASSIGNED" }, Messages);
            Assert.Empty(Application.OpenForms.OfType<Assets>());
        }

        [Fact]
        public void BatchWithCountNotANumberWarnsBlankCountMakesThreeAndReopensAtNextId()
        {
            Assets window = Open();
            Get<CheckBox>(window, "chkMulti").Checked = true;
            Type(window, "assetNameTextBox", "Cam");
            Type(window, "txtAssCount", "three");
            Click(window, "btnSave1");
            Assert.Empty(Rows());
            Assert.Single(Messages);
            Assert.Same(window, OnlyWindow());

            Type(window, "txtAssCount", "");
            Click(window, "btnSave1");

            Assert.Equal(new[] { "Cam0", "Cam1", "Cam2" }, Rows().Select(r => r.Split('|')[1]));
            Assert.Equal("3", Get<Label>(OnlyWindow(), "label5").Text);
        }

        [Fact]
        public void ClearAllOnCreateSideKeepsId()
        {
            AddAssets();
            Assets window = Open();
            FillCreateSide(window, "Scanner");
            Click(window, "btnClear1");

            foreach (string box in new[] { "assetNameTextBox", "assetDescriptionTextBox", "assetColourTextBox", "assetSNTextBox", "tagIDTextBox" })
                Assert.Equal("", Get<TextBox>(window, box).Text);
            Assert.Equal("4", Get<Label>(window, "label5").Text);
        }

        /// <summary>
        /// Joins the id label, tag, name, description, colour, serial number and date. An empty
        /// edit side starts with six bars, which the checks at 543 and 581 use.
        /// </summary>
        private static string EditFields(Form window)
        {
            return string.Join("|", Get<Label>(window, "label1").Text, Get<TextBox>(window, "tagIDTextBox1").Text,
                Get<ComboBox>(window, "cmbName").Text, Get<TextBox>(window, "assetDescriptionTextBox1").Text,
                Get<TextBox>(window, "assetColourTextBox1").Text, Get<TextBox>(window, "assetSNTextBox1").Text,
                Get<DateTimePicker>(window, "createDateDateTimePicker1").Value.ToString("yyyy-MM-dd"));
        }

        [Fact]
        public void VerifyByTagLoadsFirstAssetWithTag()
        {
            AddAssets();
            Assets window = Open();
            Type(window, "tagIDTextBox1", "E2");
            Click(window, "btnVerify");
            Assert.Equal("2|E2|Desk|Oak|Brown|SN2|2026-01-03", EditFields(window));
        }

        [Fact]
        public void VerifyBySerialNumberLoadsAssetWithItsTag()
        {
            AddAssets();
            Assets window = Open();
            Click(window, "btnClear2");
            Type(window, "assetSNTextBox1", "SN3");
            Click(window, "btnVerSN");
            Assert.Equal("3|E2|Chair|Pine|White|SN3|2026-01-04", EditFields(window));
        }

        [Fact]
        public void UnknownTagIsEmptiedUnknownSerialNumberKept()
        {
            AddAssets();
            Assets window = Open();
            Type(window, "tagIDTextBox1", "NOPE");
            Click(window, "btnVerify");
            Assert.Equal("", Get<TextBox>(window, "tagIDTextBox1").Text);

            Type(window, "assetSNTextBox1", "NOPE");
            Click(window, "btnVerSN");
            Assert.Equal("NOPE", Get<TextBox>(window, "assetSNTextBox1").Text);
            Assert.Equal(new[] { "Tag or Serial No does not exist...", "Tag or Serial No does not exist..." }, Messages);
        }

        [Fact]
        public void VerifyByNameAndChoosingInList()
        {
            AddAssets();
            Assets window = Open();
            Get<ComboBox>(window, "cmbName").Text = "Desk";
            Click(window, "btnNameVer");
            Assert.Equal("2|E2|Desk|Oak|Brown|SN2|2026-01-03", EditFields(window));

            Get<ComboBox>(window, "cmbName").SelectedIndex = 0;
            Assert.Equal("1|E1|Printer|Laser|Grey|SN1|2026-01-02", EditFields(window));
        }

        [Fact]
        public void SaveEditKeepsTagUnderPromptThenNewTagWins()
        {
            AddAssets();
            Assets window = Open();
            Type(window, "tagIDTextBox1", "E1");
            Click(window, "btnVerify");
            Assert.Equal(Prompt, Get<TextBox>(window, "tagIDTextBox2").Text);
            Type(window, "assetColourTextBox1", "Blue");
            Click(window, "btnSaveNew2");
            Assert.Equal("1|Printer|Laser|Blue|SN1|E1|2026-01-02", Rows()[0]);
            Assert.StartsWith("||||||", EditFields(window));
            Assert.Equal("Asset updated successfully...", Messages.Single());

            Type(window, "tagIDTextBox1", "E1");
            Click(window, "btnVerify");
            Type(window, "tagIDTextBox2", "E9");
            Click(window, "btnSaveClose2");
            Assert.Equal("1|Printer|Laser|Blue|SN1|E9|2026-01-02", Rows()[0]);
            Assert.Empty(Application.OpenForms.OfType<Assets>());
        }

        [Fact]
        public void SaveEditRefusedWithoutTagOrSerialNumber()
        {
            AddAssets();
            Assets window = Open();
            Type(window, "tagIDTextBox1", "E1");
            Click(window, "btnVerify");
            Type(window, "assetSNTextBox1", "");
            Type(window, "assetColourTextBox1", "Blue");
            Click(window, "btnSaveNew2");
            Type(window, "assetSNTextBox1", "SN1");
            Type(window, "tagIDTextBox1", "");
            Click(window, "btnSaveClose2");

            Assert.Equal("1|Printer|Laser|Grey|SN1|E1|2026-01-02", Rows()[0]);
            Assert.Equal(2, Messages.Count(m => m.StartsWith("You cannot save as the Tag ID or Serial Number is missing.")));
            Assert.Single(Application.OpenForms.OfType<Assets>());
        }

        [Fact]
        public void ClearAllOnEditSideEmptiesFieldsAndId()
        {
            AddAssets();
            Assets window = Open();
            Type(window, "tagIDTextBox1", "E1");
            Click(window, "btnVerify");
            Click(window, "btnClear2");
            Assert.StartsWith("||||||", EditFields(window));
            Assert.Equal("", Get<TextBox>(window, "tagIDTextBox2").Text);
        }

        [Fact]
        public void ScanNewTagCopiesNewTagIntoTagId()
        {
            Assets window = Open();
            Type(window, "tagIDTextBox2", "E77");
            Click(window, "btnNewTag");
            Assert.Equal("E77", Get<TextBox>(window, "tagIDTextBox1").Text);
        }
    }
}
