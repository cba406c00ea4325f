/*
 * Manages the asset records in tblAsset, kept in the WAMSDB.sdf SQL Server Compact file in the
 * current directory. On the create side, one asset or a batch of assets is inserted. Their ids
 * start at the number in label5, which the load sets to the highest stored id plus one. On the
 * edit side, a lookup by tag, serial number or name fills the fields and puts the row's id in
 * label1, and the edit saves then update the row with that id. A lookup must therefore come before
 * an edit save. Each handler opens and closes its own connection. The SCAN buttons fill a tag box
 * from a reader whose address and port come from application settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SqlServerCe;

namespace WAMS1
{
    public partial class Assets : Form
    {
        private int idNo = 0;
        /// <summary>
        /// Placed in tagIDTextBox2 at load. Both edit saves treat this exact text the same as an
        /// empty box, so the text must match character for character.
        /// </summary>
        private const string NewTagPrompt = "Need to replace the tag...Scan a new one";

        /// <summary>
        /// InitializeComponent also wires the events, including Load to Assets_Load and both SCAN
        /// buttons to btnScan_Click. A form built this way therefore computes its next id when it
        /// is shown.
        /// </summary>
        public Assets()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ticking puts the create side into batch mode. Batch rows get no serial number or tag, so
        /// those boxes are emptied and locked, and the count box opens with a default of 3.
        /// Unticking returns at once, which also stops the loop when chkSingle_CheckedChanged
        /// unticks this box.
        /// </summary>
        private void chkMulti_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkMulti.Checked)
                return;
            chkSingle.Checked = false;
            assetSNTextBox.Text = "";
            assetSNTextBox.Enabled = false;
            tagIDTextBox.Text = "";
            tagIDTextBox.Enabled = false;
            txtAssCount.Enabled = true;
            txtAssCount.Text = "3";
        }

        /// <summary>
        /// Ticking Single unticks Multi. That runs chkMulti_CheckedChanged, which returns early
        /// because Multi is now unchecked. Unticking Single changes nothing else, so both boxes can
        /// be clear. The save handlers then take the single path, because they test only chkMulti.
        /// </summary>
        private void chkSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSingle.Checked)
                chkMulti.Checked = false;
        }

        private void tblAssetBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {

        }

        //Method to recall last created id
        private void GetID()
        {
            // Any failure here, such as a missing database file or a non-numeric id, is shown in a
            // warning box. label5 then keeps whatever it held before.
            try
            {
                using (SqlCeConnection myCon = new SqlCeConnection("Data Source=" + Environment.CurrentDirectory + @"\WAMSDB.sdf;Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=True"))
                {
                    //Need to open connection
                    myCon.Open();
                    // Sorting by id descending makes the first row read the one with the highest
                    // id.
                    using (SqlCeCommand myCmd = new SqlCeCommand("SELECT * FROM tblAsset ORDER BY id DESC;", myCon))
                    {
                        // This first pass only counts rows. It tells an empty table apart from one
                        // that has rows before the command is run again.
                        SqlCeDataReader myReader = myCmd.ExecuteReader();
                        int count = 0;
                        while (myReader.Read())
                        {
                            count++;
                        }
                        myReader.Close();
                        // With an empty table, label5 is left unchanged, so it keeps the
                        // designer's "0" and the first asset created gets id 0.
                        if (count >= 1)
                        {
                            // The command is run a second time, and only its first row is read,
                            // which is the highest id.
                            SqlCeDataReader datReader = myCmd.ExecuteReader();
                            if (datReader.Read())
                            {
                                string id = datReader["id"].ToString();

                                WAMS1.Properties.Settings.Default.createID = id;
                                WAMS1.Properties.Settings.Default.Save();
                                // The next free id is the stored highest id plus one. For example,
                                // a top id of "41" is saved to createID and label5 shows "42". A
                                // non-numeric id makes Convert.ToInt32 throw, and the catch below
                                // reports it.
                                label5.Text = (Convert.ToInt32(WAMS1.Properties.Settings.Default.createID) + 1).ToString();
                            }
                            datReader.Close();
                        }
                        else
                        {
                        }
                    }
                    myCon.Close();
                    // Refreshes the name list in the edit side's combo box on the same success
                    // path.
                    LoadCMB();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "AT RAMS - System Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Binds the edit side's name combo box to every asset row. Any error is swallowed, so the
        /// list can stay empty with no message.
        /// </summary>
        private void LoadCMB()
        {
            try
            {
                using (SqlCeConnection myCon = new SqlCeConnection("Data Source=" + Environment.CurrentDirectory + @"\WAMSDB.sdf;Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=True"))
                {
                    DataTable datatbl = new DataTable();
                    myCon.Open();

                    using (SqlCeCommand myCmd = new SqlCeCommand("SELECT * FROM tblAsset;", myCon))
                    {
                        datatbl.Load(myCmd.ExecuteReader());
                        cmbName.DataSource = datatbl;
                        // Columns are taken by position: the first column becomes the value and
                        // the second becomes the displayed text. The combo box therefore shows
                        // whatever column the table holds second.
                        cmbName.ValueMember = datatbl.Columns[0].ColumnName;
                        cmbName.DisplayMember = datatbl.Columns[1].ColumnName;
                    }
                        myCon.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs when the form is shown. It fills label5 and the combo box from the database, then
        /// primes the new-tag box.
        /// </summary>
        private void Assets_Load(object sender, EventArgs e)
        {
            //Load
            GetID();
            // This prompt is placed in the new-tag box. Any other text left there takes priority as
            // the tag when an edit is saved.
            tagIDTextBox2.Text = NewTagPrompt;
            // GetID has already called LoadCMB on success. This call binds the list again and
            // still runs when GetID failed.
            LoadCMB();
            // Guards the label before the save handlers call Convert.ToInt32 on it.
            if (string.IsNullOrEmpty(label5.Text))
                label5.Text = "0";
        }

        /// <summary>
        /// Creates a batch of assets with consecutive ids, starting at the id shown in label5, when
        /// "Multiple Assets At Once" is ticked, else one asset with that id. Then it reopens the form.
        /// </summary>
        private void btnSave1_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty label counts as id 0 rather than making the conversion below throw.
                if (string.IsNullOrEmpty(label5.Text))
                    label5.Text = "0";
                // Non-numeric text here throws a FormatException, which the catch turns into a
                // warning. In that case nothing is saved and the form stays open.
                int id = Convert.ToInt32(label5.Text);
                if (chkMulti.Checked)
                {
                    // An empty count box falls back to the same default of 3 that ticking Multi
                    // puts in.
                    if (string.IsNullOrEmpty(txtAssCount.Text))
                        txtAssCount.Text = "3";
                    // A count of 0 or less skips the loop, but the success message below is still
                    // shown. Non-numeric text throws and is reported by the catch.
                    int assCount = Convert.ToInt32(txtAssCount.Text);
                    using (SqlCeConnection myCon = new SqlCeConnection("Data Source=" + Environment.CurrentDirectory + @"\WAMSDB.sdf;Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=True"))
                    {

                        // One connection serves every insert in the batch. No transaction is used,
                        // so rows inserted before a failure stay in the table.
                        myCon.Open();
                        for (int i = 0; i < assCount; i++)
                        {
                            if (i == assCount)
                            {
                                break;

                            }
                            //Create
                            using (SqlCeCommand myCmd = new SqlCeCommand("INSERT INTO tblAsset (id,assetName,assetDescription,assetColour,createDate) VALUES (@id,@assetName,@assetDescription,@assetColour,@createDate);", myCon))
                            {
                                myCmd.Parameters.AddWithValue("@id", id);
                                // The running id is added to the typed name so batch rows can be
                                // told apart. For example, "Laptop" with label5 at 42 and a count
                                // of 3 gives ids 42, 43 and 44, named "Laptop42", "Laptop43" and
                                // "Laptop44".
                                myCmd.Parameters.AddWithValue("@assetName", assetNameTextBox.Text + id.ToString());
                                myCmd.Parameters.AddWithValue("@assetDescription", assetDescriptionTextBox.Text);
                                myCmd.Parameters.AddWithValue("@assetColour", assetColourTextBox.Text);
                                myCmd.Parameters.AddWithValue("@assetSN", assetNameTextBox.Text + id.ToString());
                                myCmd.Parameters.AddWithValue("@tagID", tagIDTextBox1.Text);
                                myCmd.Parameters.AddWithValue("@createDate", createDateDateTimePicker.Value);
                                // The statement writes only the id, name, description, colour and
                                // date. Batch rows are created without a serial number or tag,
                                // which the message below says.
                                myCmd.ExecuteNonQuery();
                                // Moves on to the next consecutive id for the next row.
                                id = id + 1;
                            }
                        }
                        MessageBox.Show("Multi Asset created successfully...NO RFID TAG OR SERIAL NUMBER ASSIGNED", "AT RAMS - System Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        this.Close();
                        // A new form is shown in place of the closed one. Its load reads the new
                        // highest id, so label5 moves past the rows just inserted.
                        new Assets().Show();
                    }
                }
                else
                {
                    // SaveSingle has no catch of its own. An insert failure therefore reaches the
                    // catch below, and the form is then neither closed nor reopened.
                    SaveSingle(id);
                    this.Close();
                    new Assets().Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "AT RAMS - System Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Does the same work as btnSave1_Click, but closes the form afterwards.
        /// </summary>
        private void btnSave2_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(label5.Text))
                    label5.Text = "0";
                // Follows btnSave1_Click's path, with the same empty-label and non-numeric rules.
                int id = Convert.ToInt32(label5.Text);
                if (chkMulti.Checked)
                {
                    if (string.IsNullOrEmpty(txtAssCount.Text))
                        txtAssCount.Text = "3";
                    // A count of 0 or less gives no rows but still shows the success message.
                    int assCount = Convert.ToInt32(txtAssCount.Text);
                    using (SqlCeConnection myCon = new SqlCeConnection("Data Source=" + Environment.CurrentDirectory + @"\WAMSDB.sdf;Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=True"))
                    {

                        myCon.Open();
                        for (int i = 0; i < assCount; i++)
                        {
                            if (i == assCount)
                            {
                                break;

                            }
                            //Create
                            using (SqlCeCommand myCmd = new SqlCeCommand("INSERT INTO tblAsset (id,assetName,assetDescription,assetColour,createDate) VALUES (@id,@assetName,@assetDescription,@assetColour,@createDate);", myCon))
                            {
                                myCmd.Parameters.AddWithValue("@id", id);
                                // Batch names are the typed name plus each row's id, as in
                                // btnSave1_Click.
                                myCmd.Parameters.AddWithValue("@assetName", assetNameTextBox.Text + id.ToString());
                                myCmd.Parameters.AddWithValue("@assetDescription", assetDescriptionTextBox.Text);
                                myCmd.Parameters.AddWithValue("@assetColour", assetColourTextBox.Text);
                                myCmd.Parameters.AddWithValue("@assetSN", assetNameTextBox.Text + id.ToString());
                                myCmd.Parameters.AddWithValue("@tagID", tagIDTextBox1.Text);
                                myCmd.Parameters.AddWithValue("@createDate", createDateDateTimePicker.Value);
                                myCmd.ExecuteNonQuery();
                                // Each row takes the next consecutive id after the one just
                                // inserted.
                                id = id + 1;
                            }
                        }
                        MessageBox.Show("Multi Asset created successfully...NO RFID TAG OR SERIAL NUMBER ASSIGNED", "AT RAMS - System Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        // Unlike btnSave1_Click, no new form is opened after closing.
                        this.Close();
                    }
                }
                else
                {
                    // On success the form closes. If the insert throws, the form stays open after
                    // the warning.
                    SaveSingle(id);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "AT RAMS - System Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Creates one asset with the given id and the details as typed, its serial number and tag
        /// included.
        /// </summary>
        private void SaveSingle(int id)
        {
            // Unlike the batch insert, this statement also writes the serial number and tag typed
            // on the create side. Either one may be empty, because nothing here checks them.
            using (SqlCeConnection myCon = new SqlCeConnection("Data Source=" + Environment.CurrentDirectory + @"\WAMSDB.sdf;Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=True"))
            {
                myCon.Open();
                using (SqlCeCommand myCmd = new SqlCeCommand("INSERT INTO tblAsset (id,assetName,assetDescription,assetColour,assetSN,tagID,createDate) VALUES (@id,@assetName,@assetDescription,@assetColour,@assetSN,@tagID,@createDate);", myCon))
                {
                    myCmd.Parameters.AddWithValue("@id", id);
                    myCmd.Parameters.AddWithValue("@assetName", assetNameTextBox.Text);
                    myCmd.Parameters.AddWithValue("@assetDescription", assetDescriptionTextBox.Text);
                    myCmd.Parameters.AddWithValue("@assetColour", assetColourTextBox.Text);
                    myCmd.Parameters.AddWithValue("@assetSN", assetSNTextBox.Text);
                    myCmd.Parameters.AddWithValue("@tagID", tagIDTextBox.Text);
                    myCmd.Parameters.AddWithValue("@createDate", createDateDateTimePicker.Value);
                    myCmd.ExecuteNonQuery();
                }
                myCon.Close();
            }
            // This is reached only after the insert has succeeded, because a thrown exception
            // skips it.
            MessageBox.Show("Asset created successfully...", "AT RAMS - System Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Updates the asset whose id a lookup put into label1, then clears the edit side for the
        /// next asset. The create side and the combo box's bound list are left as they are.
        /// </summary>
        private void btnSaveNew2_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the current tag box and the serial box must hold text before anything is
                // written. Either box may still be filled by a lookup or typed by hand.
                if (string.IsNullOrEmpty(tagIDTextBox1.Text) || string.IsNullOrEmpty(assetSNTextBox1.Text))
                {
                    MessageBox.Show("You cannot save as the Tag ID or Serial Number is missing. Please rectify and then continue...", "AT RAMS - System Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                string tagID = "";
                using (SqlCeConnection myCon = new SqlCeConnection("Data Source=" + Environment.CurrentDirectory + @"\WAMSDB.sdf;Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=True"))
                {
                    myCon.Open();
                    // The id is read from label1, so a lookup (Verify, name or serial) has to run
                    // first.
                    using (SqlCeCommand myCmd = new SqlCeCommand("SELECT * FROM tblAsset WHERE id=@id;", myCon))
                    {
                        myCmd.Parameters.AddWithValue("@id", label1.Text);
                        SqlCeDataReader myReader = myCmd.ExecuteReader();
                        int count = 0;
                        while (myReader.Read())
                        {
                            count++;
                        }
                        myReader.Close();
                        // Only an exact single match is updated. No match, or more than one row
                        // with that id, falls into the empty branch, and the method ends with no
                        // message.
                        if (count == 1)
                        {
                            using (SqlCeCommand myCmd1 = new SqlCeCommand("UPDATE tblAsset SET assetName=@assetName,assetDescription=@assetDescription,assetColour=@assetColour,assetSN=@assetSN,tagID=@tagID,createDate=@createDate WHERE id=@id;", myCon))
                            {
                                // A replacement tag in tagIDTextBox2 takes priority. When it is
                                // blank or still the load's prompt, the tag in tagIDTextBox1 is kept.
                                if (string.IsNullOrEmpty(tagIDTextBox2.Text) || tagIDTextBox2.Text == NewTagPrompt)
                                    tagID = tagIDTextBox1.Text;
                                // Worked example: tagIDTextBox1 "A1" with tagIDTextBox2 "B2" saves
                                // "B2". With tagIDTextBox2 empty or still the prompt, "A1" is
                                // kept.
                                if (!string.IsNullOrEmpty(tagIDTextBox2.Text) && tagIDTextBox2.Text != NewTagPrompt)
                                    tagID = tagIDTextBox2.Text;
                                myCmd1.Parameters.AddWithValue("@id", label1.Text);
                                // The name comes from the combo box's text, so a name typed there
                                // replaces the stored name.
                                myCmd1.Parameters.AddWithValue("@assetName", cmbName.Text);
                                myCmd1.Parameters.AddWithValue("@assetDescription", assetDescriptionTextBox1.Text);
                                myCmd1.Parameters.AddWithValue("@assetColour", assetColourTextBox1.Text);
                                myCmd1.Parameters.AddWithValue("@assetSN", assetSNTextBox1.Text);
                                myCmd1.Parameters.AddWithValue("@tagID", tagID);
                                // The createDate column is overwritten with the edit side's date
                                // picker, the one labelled Update Date.
                                myCmd1.Parameters.AddWithValue("@createDate", createDateDateTimePicker1.Value);
                                myCmd1.ExecuteNonQuery();
                                MessageBox.Show("Asset updated successfully...", "AT RAMS - System Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                label1.Text = "";
                                cmbName.Text = "";
                                assetDescriptionTextBox1.Text = "";
                                assetColourTextBox1.Text = "";
                                assetSNTextBox1.Text = "";
                                // The new-tag box is emptied rather than reset to the prompt. The
                                // tag rule above treats both the same way.
                                tagIDTextBox2.Text = "";
                                tagIDTextBox1.Text = "";
                            }
                        }
                        else
                        {
                        }
                    }
                    myCon.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "AT RAMS - System Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Runs the same check, lookup and update as btnSaveNew2_Click. It closes the form on
        /// success instead of clearing the fields.
        /// </summary>
        private void btnSaveClose2_Click(object sender, EventArgs e)
        {
            try
            {
                // The same rule as the other edit save: a missing tag or serial number stops the
                // save with a warning.
                if (string.IsNullOrEmpty(tagIDTextBox1.Text) || string.IsNullOrEmpty(assetSNTextBox1.Text))
                {
                    MessageBox.Show("You cannot save as the Tag ID or Serial Number is missing. Please rectify and then continue...", "AT RAMS - System Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                string tagID = "";
                using (SqlCeConnection myCon = new SqlCeConnection("Data Source=" + Environment.CurrentDirectory + @"\WAMSDB.sdf;Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=True"))
                {
                    myCon.Open();
                    // The target row is found by the id held in label1.
                    using (SqlCeCommand myCmd = new SqlCeCommand("SELECT * FROM tblAsset WHERE id=@id;", myCon))
                    {
                        myCmd.Parameters.AddWithValue("@id", label1.Text);
                        SqlCeDataReader myReader = myCmd.ExecuteReader();
                        int count = 0;
                        while (myReader.Read())
                        {
                            count++;
                        }
                        myReader.Close();
                        // Without exactly one row for that id, nothing is written and the form
                        // stays open with no message.
                        if (count == 1)
                        {
                            using (SqlCeCommand myCmd1 = new SqlCeCommand("UPDATE tblAsset SET assetName=@assetName,assetDescription=@assetDescription,assetColour=@assetColour,assetSN=@assetSN,tagID=@tagID,createDate=@createDate WHERE id=@id;", myCon))
                            {
                                // The new tag wins over the current one whenever it is neither
                                // blank nor the prompt.
                                if (string.IsNullOrEmpty(tagIDTextBox2.Text) || tagIDTextBox2.Text == NewTagPrompt)
                                    tagID = tagIDTextBox1.Text;
                                // Worked example: tagIDTextBox1 "A1" with tagIDTextBox2 empty
                                // saves "A1".
                                if (!string.IsNullOrEmpty(tagIDTextBox2.Text) && tagIDTextBox2.Text != NewTagPrompt)
                                    tagID = tagIDTextBox2.Text;
                                myCmd1.Parameters.AddWithValue("@id", label1.Text);
                                myCmd1.Parameters.AddWithValue("@assetName", cmbName.Text);
                                myCmd1.Parameters.AddWithValue("@assetDescription", assetDescriptionTextBox1.Text);
                                myCmd1.Parameters.AddWithValue("@assetColour", assetColourTextBox1.Text);
                                myCmd1.Parameters.AddWithValue("@assetSN", assetSNTextBox1.Text);
                                myCmd1.Parameters.AddWithValue("@tagID", tagID);
                                myCmd1.Parameters.AddWithValue("@createDate", createDateDateTimePicker1.Value);
                                myCmd1.ExecuteNonQuery();
                                MessageBox.Show("Asset updated successfully...", "AT RAMS - System Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                // The form closes only after a successful update. On failure the
                                // catch shows a warning and the form stays open.
                                this.Close();
                            }
                        }
                        else
                        {
                        }
                    }
                    myCon.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "AT RAMS - System Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Finds an asset by the tag in tagIDTextBox1 and copies its details into the edit side.
        /// The tag box itself is left as typed or scanned.
        /// </summary>
        private void btnVerify_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlCeConnection myCon = new SqlCeConnection("Data Source=" + Environment.CurrentDirectory + @"\WAMSDB.sdf;Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=True"))
                {
                    myCon.Open();
                    using (SqlCeCommand myCmd = new SqlCeCommand("SELECT * FROM tblAsset WHERE tagID=@tagID;", myCon))
                    {
                        // The match is exact, so an empty tag box only finds rows whose tag is
                        // stored as an empty string.
                        myCmd.Parameters.AddWithValue("@tagID", tagIDTextBox1.Text);
                        SqlCeDataReader myReader = myCmd.ExecuteReader();
                        int count = 0;
                        while (myReader.Read())
                        {
                            count++;
                        }
                        myReader.Close();
                        if (count >= 1)
                        {
                            // The command is run again to read the first matching row. If several
                            // rows share the tag, only that first one is shown.
                            SqlCeDataReader datReader = myCmd.ExecuteReader();
                            if (datReader.Read())
                            {
                                string id = datReader["id"].ToString();
                                string assetname = datReader["assetName"].ToString();
                                string assetdescription = datReader["assetDescription"].ToString();
                                string assetcolour = datReader["assetColour"].ToString();
                                string assetSN = datReader["assetSN"].ToString();
                                string createdate = datReader["createDate"].ToString();

                                //Allocate values
                                label1.Text = id;
                                cmbName.Text = assetname;
                                assetDescriptionTextBox1.Text = assetdescription;
                                assetColourTextBox1.Text = assetcolour;
                                assetSNTextBox1.Text = assetSN;
                                // Fields are assigned in order. A date that does not parse throws
                                // after the earlier fields are already filled, and the empty catch
                                // hides it.
                                createDateDateTimePicker1.Value = Convert.ToDateTime(createdate);
                            }
                            datReader.Close();
                        }
                        else
                        {
                            MessageBox.Show("Tag or Serial No does not exist...", "AT RAMS - System Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            // The unknown tag is cleared, so an edit save is refused until a tag
                            // is present again.
                            tagIDTextBox1.Text = "";
                            return;
                        }
                    }
                    myCon.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Finds an asset by the serial number in assetSNTextBox1 and fills every edit field,
        /// including the current tag.
        /// </summary>
        private void btnVerSN_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlCeConnection myCon = new SqlCeConnection("Data Source=" + Environment.CurrentDirectory + @"\WAMSDB.sdf;Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=True"))
                {
                    myCon.Open();
                    using (SqlCeCommand myCmd = new SqlCeCommand("SELECT * FROM tblAsset WHERE assetSN=@assetSN;", myCon))
                    {
                        myCmd.Parameters.AddWithValue("@assetSN", assetSNTextBox1.Text);
                        SqlCeDataReader myReader = myCmd.ExecuteReader();
                        int count = 0;
                        while (myReader.Read())
                        {
                            count++;
                        }
                        myReader.Close();
                        if (count >= 1)
                        {
                            // Only the first row with that serial number is shown.
                            SqlCeDataReader datReader = myCmd.ExecuteReader();
                            if (datReader.Read())
                            {
                                string id = datReader["id"].ToString();
                                string tagid = datReader["tagID"].ToString();
                                string assetname = datReader["assetName"].ToString();
                                string assetdescription = datReader["assetDescription"].ToString();
                                string assetcolour = datReader["assetColour"].ToString();
                                string assetSN = datReader["assetSN"].ToString();
                                string createdate = datReader["createDate"].ToString();

                                //Allocate values
                                label1.Text = id;
                                tagIDTextBox1.Text = tagid;
                                cmbName.Text = assetname;
                                assetDescriptionTextBox1.Text = assetdescription;
                                assetColourTextBox1.Text = assetcolour;
                                assetSNTextBox1.Text = assetSN;
                                // A date parse failure leaves the fields set before it filled and
                                // shows nothing, because the catch is empty.
                                createDateDateTimePicker1.Value = Convert.ToDateTime(createdate);
                            }
                            datReader.Close();
                        }
                        else
                        {
                            MessageBox.Show("Tag or Serial No does not exist...", "AT RAMS - System Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            // The fields already on screen are left as they were.
                            return;
                        }
                    }
                    myCon.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Empties the create side's text boxes. label5's next id, the date and the batch settings
        /// are left unchanged.
        /// </summary>
        private void btnClear1_Click(object sender, EventArgs e)
        {
            idTextBox.Text = "";
            assetNameTextBox.Text = "";
            assetDescriptionTextBox.Text = "";
            assetColourTextBox.Text = "";
            assetSNTextBox.Text = "";
            tagIDTextBox.Text = "";
        }

        /// <summary>
        /// Empties the edit side, label1 included. An edit save then has no id from a lookup until
        /// Verify, a name or a serial lookup runs again.
        /// </summary>
        private void btnClear2_Click(object sender, EventArgs e)
        {
            label1.Text = "";
            cmbName.Text = "";
            assetDescriptionTextBox1.Text = "";
            assetColourTextBox1.Text = "";
            assetSNTextBox1.Text = "";
            tagIDTextBox2.Text = "";
            tagIDTextBox1.Text = "";
        }

        /// <summary>
        /// Copies the new-tag box into the current-tag box. If the prompt is still there, the
        /// prompt text is what gets copied.
        /// </summary>
        private void btnNewTag_Click(object sender, EventArgs e)
        {
            try
            {
                tagIDTextBox1.Text = tagIDTextBox2.Text;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Looks up an asset by the exact text in the name combo box and fills the edit fields. It
        /// reports a missing name with the shared not-found message.
        /// </summary>
        private void btnNameVer_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlCeConnection myCon = new SqlCeConnection("Data Source=" + Environment.CurrentDirectory + @"\WAMSDB.sdf;Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=True"))
                {
                    myCon.Open();
                    using (SqlCeCommand myCmd = new SqlCeCommand("SELECT * FROM tblAsset WHERE assetName=@assetName;", myCon))
                    {
                        myCmd.Parameters.AddWithValue("@assetName", cmbName.Text);
                        SqlCeDataReader myReader = myCmd.ExecuteReader();
                        int count = 0;
                        while (myReader.Read())
                        {
                            count++;
                        }
                        myReader.Close();
                        if (count >= 1)
                        {
                            // Names are not forced to be unique, so only the first matching row is
                            // loaded.
                            SqlCeDataReader datReader = myCmd.ExecuteReader();
                            if (datReader.Read())
                            {
                                string id = datReader["id"].ToString();
                                string tagid = datReader["tagID"].ToString();
                                string assetname = datReader["assetName"].ToString();
                                string assetdescription = datReader["assetDescription"].ToString();
                                string assetcolour = datReader["assetColour"].ToString();
                                string assetSN = datReader["assetSN"].ToString();
                                string createdate = datReader["createDate"].ToString();

                                //Allocate values
                                label1.Text = id;
                                tagIDTextBox1.Text = tagid;
                                cmbName.Text = assetname;
                                assetDescriptionTextBox1.Text = assetdescription;
                                assetColourTextBox1.Text = assetcolour;
                                assetSNTextBox1.Text = assetSN;
                                // As in the other lookups, a date that fails to parse stops the
                                // fill part way, and nothing is shown.
                                createDateDateTimePicker1.Value = Convert.ToDateTime(createdate);
                            }
                            datReader.Close();
                        }
                        else
                        {
                            MessageBox.Show("Tag or Serial No does not exist...", "AT RAMS - System Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    myCon.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does the same name lookup as btnNameVer_Click each time the selected item changes. No
        /// match is ignored without any message.
        /// </summary>
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                using (SqlCeConnection myCon = new SqlCeConnection("Data Source=" + Environment.CurrentDirectory + @"\WAMSDB.sdf;Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=True"))
                {
                    myCon.Open();
                    using (SqlCeCommand myCmd = new SqlCeCommand("SELECT * FROM tblAsset WHERE assetName=@assetName;", myCon))
                    {
                        myCmd.Parameters.AddWithValue("@assetName", cmbName.Text);
                        SqlCeDataReader myReader = myCmd.ExecuteReader();
                        int count = 0;
                        while (myReader.Read())
                        {
                            count++;
                        }
                        myReader.Close();
                        if (count >= 1)
                        {
                            SqlCeDataReader datReader = myCmd.ExecuteReader();
                            if (datReader.Read())
                            {
                                string id = datReader["id"].ToString();
                                string tagid = datReader["tagID"].ToString();
                                string assetname = datReader["assetName"].ToString();
                                string assetdescription = datReader["assetDescription"].ToString();
                                string assetcolour = datReader["assetColour"].ToString();
                                string assetSN = datReader["assetSN"].ToString();
                                string createdate = datReader["createDate"].ToString();

                                //Allocate values
                                label1.Text = id;
                                tagIDTextBox1.Text = tagid;
                                // The combo box's text is set to the stored name of the row found.
                                cmbName.Text = assetname;
                                assetDescriptionTextBox1.Text = assetdescription;
                                assetColourTextBox1.Text = assetcolour;
                                assetSNTextBox1.Text = assetSN;
                                createDateDateTimePicker1.Value = Convert.ToDateTime(createdate);
                            }
                            datReader.Close();
                        }
                        else
                        {
                        }
                    }
                    myCon.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Attaches the help text to the icon on click. The tooltip then appears when the pointer
        /// rests on the icon.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.pictureBox1, "When creating multiple assets at once, the system will use the generic information (asset type, description etc) from the Text Boxes below. Each asset will then be created and its asset number added to the name so that you can differentiate between the various assets. Later on you can then assign serial numbers and Tag ID's per asset.");
        }

        /// <summary>
        /// Opens the reader and puts the first tag it reads into the tag box beside the SCAN button
        /// clicked: Tag ID on the create side, tag ID on the edit side. The tag comes on a timer
        /// thread, so the box is set on the window's thread.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            // Both SCAN buttons share this handler, and the sender decides which tag box is
            // filled. btnScan fills the create side's box, and any other sender fills the edit
            // side's box.
            TextBox tagBox = sender == btnScan ? tagIDTextBox : tagIDTextBox1;
            // A new reader object is created for each click, configured from the saved reader
            // address and port.
            MarkTrace reader = new MarkTrace();
            reader.tcpAddress = WAMS1.Properties.Settings.Default.readerAddress;
            reader.tcpPort = WAMS1.Properties.Settings.Default.readerPort;
            List<string> infoMsg;
            // When the reader fails to open, its info messages are joined one per line into the
            // warning, and the reader is closed first.
            if (!reader.OpenADReader(out infoMsg))
            {
                reader.CloseReader();
                MessageBox.Show(string.Join(Environment.NewLine, infoMsg), "AT RAMS - System Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // Set to null first so that the delegate can refer to itself and unsubscribe.
            EventHandler<TagArgs> onTag = null;
            onTag = delegate(object s, TagArgs tag)
            {
                // Unsubscribing on the first event means a single scan fills the box once. Later
                // tags from the same read are ignored.
                reader.NewTagEvent -= onTag;
                // The text box and the reader are handled on the form's thread, because the event
                // is raised off that thread.
                BeginInvoke((MethodInvoker)delegate
                {
                    tagBox.Text = tag.EPC;
                    reader.CloseReader();
                });
            };
            reader.NewTagEvent += onTag;
            // Starting after subscribing makes sure the first tag reported reaches the handler.
            reader.StartReader();
        }

        private void label6_Click(object sender, EventArgs e)
        {
            // Each click opens a new About window without blocking this form.
            new About().Show();
        }
    }
}
