namespace WAMS1
{
    partial class Assets
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label idLabel;
            System.Windows.Forms.Label assetNameLabel;
            System.Windows.Forms.Label assetDescriptionLabel;
            System.Windows.Forms.Label assetColourLabel;
            System.Windows.Forms.Label assetSNLabel;
            System.Windows.Forms.Label tagIDLabel;
            System.Windows.Forms.Label createDateLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label idLabel1;
            System.Windows.Forms.Label tagIDLabel1;
            System.Windows.Forms.Label assetNameLabel1;
            System.Windows.Forms.Label assetDescriptionLabel1;
            System.Windows.Forms.Label assetColourLabel1;
            System.Windows.Forms.Label assetSNLabel1;
            System.Windows.Forms.Label tagIDLabel2;
            System.Windows.Forms.Label createDateLabel1;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Assets));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtAssCount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnClear1 = new System.Windows.Forms.Button();
            this.btnSave2 = new System.Windows.Forms.Button();
            this.btnSave1 = new System.Windows.Forms.Button();
            this.createDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.btnScan = new System.Windows.Forms.Button();
            this.tagIDTextBox = new System.Windows.Forms.TextBox();
            this.assetSNTextBox = new System.Windows.Forms.TextBox();
            this.assetColourTextBox = new System.Windows.Forms.TextBox();
            this.assetDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.assetNameTextBox = new System.Windows.Forms.TextBox();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.chkMulti = new System.Windows.Forms.CheckBox();
            this.chkSingle = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnVerify = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.btnNameVer = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClear2 = new System.Windows.Forms.Button();
            this.btnVerSN = new System.Windows.Forms.Button();
            this.btnSaveClose2 = new System.Windows.Forms.Button();
            this.btnSaveNew2 = new System.Windows.Forms.Button();
            this.createDateDateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.tagIDTextBox2 = new System.Windows.Forms.TextBox();
            this.btnNewTag = new System.Windows.Forms.Button();
            this.assetSNTextBox1 = new System.Windows.Forms.TextBox();
            this.assetColourTextBox1 = new System.Windows.Forms.TextBox();
            this.assetDescriptionTextBox1 = new System.Windows.Forms.TextBox();
            this.tagIDTextBox1 = new System.Windows.Forms.TextBox();
            this.btnEditScan = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label6 = new System.Windows.Forms.Label();
            idLabel = new System.Windows.Forms.Label();
            assetNameLabel = new System.Windows.Forms.Label();
            assetDescriptionLabel = new System.Windows.Forms.Label();
            assetColourLabel = new System.Windows.Forms.Label();
            assetSNLabel = new System.Windows.Forms.Label();
            tagIDLabel = new System.Windows.Forms.Label();
            createDateLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            idLabel1 = new System.Windows.Forms.Label();
            tagIDLabel1 = new System.Windows.Forms.Label();
            assetNameLabel1 = new System.Windows.Forms.Label();
            assetDescriptionLabel1 = new System.Windows.Forms.Label();
            assetColourLabel1 = new System.Windows.Forms.Label();
            assetSNLabel1 = new System.Windows.Forms.Label();
            tagIDLabel2 = new System.Windows.Forms.Label();
            createDateLabel1 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // idLabel
            // 
            idLabel.AutoSize = true;
            idLabel.Location = new System.Drawing.Point(15, 24);
            idLabel.Name = "idLabel";
            idLabel.Size = new System.Drawing.Size(22, 16);
            idLabel.TabIndex = 0;
            idLabel.Text = "id:";
            // 
            // assetNameLabel
            // 
            assetNameLabel.AutoSize = true;
            assetNameLabel.Location = new System.Drawing.Point(65, 69);
            assetNameLabel.Name = "assetNameLabel";
            assetNameLabel.Size = new System.Drawing.Size(84, 16);
            assetNameLabel.TabIndex = 3;
            assetNameLabel.Text = "Asset Name:";
            // 
            // assetDescriptionLabel
            // 
            assetDescriptionLabel.AutoSize = true;
            assetDescriptionLabel.Location = new System.Drawing.Point(34, 97);
            assetDescriptionLabel.Name = "assetDescriptionLabel";
            assetDescriptionLabel.Size = new System.Drawing.Size(115, 16);
            assetDescriptionLabel.TabIndex = 5;
            assetDescriptionLabel.Text = "Asset Description:";
            // 
            // assetColourLabel
            // 
            assetColourLabel.AutoSize = true;
            assetColourLabel.Location = new System.Drawing.Point(62, 167);
            assetColourLabel.Name = "assetColourLabel";
            assetColourLabel.Size = new System.Drawing.Size(87, 16);
            assetColourLabel.TabIndex = 7;
            assetColourLabel.Text = "Asset Colour:";
            // 
            // assetSNLabel
            // 
            assetSNLabel.AutoSize = true;
            assetSNLabel.Location = new System.Drawing.Point(81, 195);
            assetSNLabel.Name = "assetSNLabel";
            assetSNLabel.Size = new System.Drawing.Size(68, 16);
            assetSNLabel.TabIndex = 9;
            assetSNLabel.Text = "Asset SN:";
            // 
            // tagIDLabel
            // 
            tagIDLabel.AutoSize = true;
            tagIDLabel.Location = new System.Drawing.Point(100, 252);
            tagIDLabel.Name = "tagIDLabel";
            tagIDLabel.Size = new System.Drawing.Size(48, 16);
            tagIDLabel.TabIndex = 11;
            tagIDLabel.Text = "Tag ID:";
            // 
            // createDateLabel
            // 
            createDateLabel.AutoSize = true;
            createDateLabel.Location = new System.Drawing.Point(68, 281);
            createDateLabel.Name = "createDateLabel";
            createDateLabel.Size = new System.Drawing.Size(81, 16);
            createDateLabel.TabIndex = 14;
            createDateLabel.Text = "Create Date:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(149, 302);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(238, 16);
            label2.TabIndex = 16;
            label2.Text = "Leave date out as it is system assigned";
            // 
            // idLabel1
            // 
            idLabel1.AutoSize = true;
            idLabel1.Location = new System.Drawing.Point(17, 24);
            idLabel1.Name = "idLabel1";
            idLabel1.Size = new System.Drawing.Size(22, 16);
            idLabel1.TabIndex = 0;
            idLabel1.Text = "id:";
            // 
            // tagIDLabel1
            // 
            tagIDLabel1.AutoSize = true;
            tagIDLabel1.Location = new System.Drawing.Point(107, 31);
            tagIDLabel1.Name = "tagIDLabel1";
            tagIDLabel1.Size = new System.Drawing.Size(46, 16);
            tagIDLabel1.TabIndex = 14;
            tagIDLabel1.Text = "tag ID:";
            // 
            // assetNameLabel1
            // 
            assetNameLabel1.AutoSize = true;
            assetNameLabel1.Location = new System.Drawing.Point(52, 69);
            assetNameLabel1.Name = "assetNameLabel1";
            assetNameLabel1.Size = new System.Drawing.Size(84, 16);
            assetNameLabel1.TabIndex = 19;
            assetNameLabel1.Text = "Asset Name:";
            // 
            // assetDescriptionLabel1
            // 
            assetDescriptionLabel1.AutoSize = true;
            assetDescriptionLabel1.Location = new System.Drawing.Point(21, 97);
            assetDescriptionLabel1.Name = "assetDescriptionLabel1";
            assetDescriptionLabel1.Size = new System.Drawing.Size(115, 16);
            assetDescriptionLabel1.TabIndex = 20;
            assetDescriptionLabel1.Text = "Asset Description:";
            // 
            // assetColourLabel1
            // 
            assetColourLabel1.AutoSize = true;
            assetColourLabel1.Location = new System.Drawing.Point(49, 167);
            assetColourLabel1.Name = "assetColourLabel1";
            assetColourLabel1.Size = new System.Drawing.Size(87, 16);
            assetColourLabel1.TabIndex = 21;
            assetColourLabel1.Text = "Asset Colour:";
            // 
            // assetSNLabel1
            // 
            assetSNLabel1.AutoSize = true;
            assetSNLabel1.Location = new System.Drawing.Point(68, 195);
            assetSNLabel1.Name = "assetSNLabel1";
            assetSNLabel1.Size = new System.Drawing.Size(68, 16);
            assetSNLabel1.TabIndex = 22;
            assetSNLabel1.Text = "Asset SN:";
            // 
            // tagIDLabel2
            // 
            tagIDLabel2.AutoSize = true;
            tagIDLabel2.Location = new System.Drawing.Point(58, 252);
            tagIDLabel2.Name = "tagIDLabel2";
            tagIDLabel2.Size = new System.Drawing.Size(77, 16);
            tagIDLabel2.TabIndex = 24;
            tagIDLabel2.Text = "New Tag ID:";
            // 
            // createDateLabel1
            // 
            createDateLabel1.AutoSize = true;
            createDateLabel1.Location = new System.Drawing.Point(55, 280);
            createDateLabel1.Name = "createDateLabel1";
            createDateLabel1.Size = new System.Drawing.Size(84, 16);
            createDateLabel1.TabIndex = 25;
            createDateLabel1.Text = "Update Date:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(137, 302);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(238, 16);
            label4.TabIndex = 29;
            label4.Text = "Leave date out as it is system assigned";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(130, 21);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(257, 16);
            label3.TabIndex = 21;
            label3.Text = "How many assets would you like to create:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.chkMulti);
            this.groupBox1.Controls.Add(this.chkSingle);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 456);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Create Assets";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Controls.Add(this.txtAssCount);
            this.groupBox3.Controls.Add(label3);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.btnClear1);
            this.groupBox3.Controls.Add(this.btnSave2);
            this.groupBox3.Controls.Add(this.btnSave1);
            this.groupBox3.Controls.Add(label2);
            this.groupBox3.Controls.Add(createDateLabel);
            this.groupBox3.Controls.Add(this.createDateDateTimePicker);
            this.groupBox3.Controls.Add(this.btnScan);
            this.groupBox3.Controls.Add(tagIDLabel);
            this.groupBox3.Controls.Add(this.tagIDTextBox);
            this.groupBox3.Controls.Add(assetSNLabel);
            this.groupBox3.Controls.Add(this.assetSNTextBox);
            this.groupBox3.Controls.Add(assetColourLabel);
            this.groupBox3.Controls.Add(this.assetColourTextBox);
            this.groupBox3.Controls.Add(assetDescriptionLabel);
            this.groupBox3.Controls.Add(this.assetDescriptionTextBox);
            this.groupBox3.Controls.Add(assetNameLabel);
            this.groupBox3.Controls.Add(this.assetNameTextBox);
            this.groupBox3.Controls.Add(this.idTextBox);
            this.groupBox3.Controls.Add(idLabel);
            this.groupBox3.Location = new System.Drawing.Point(22, 56);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(431, 383);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Enter Asset Details Here";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(286, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(35, 22);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // txtAssCount
            // 
            this.txtAssCount.Enabled = false;
            this.txtAssCount.Location = new System.Drawing.Point(327, 38);
            this.txtAssCount.Name = "txtAssCount";
            this.txtAssCount.Size = new System.Drawing.Size(56, 22);
            this.txtAssCount.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 16);
            this.label5.TabIndex = 20;
            this.label5.Text = "0";
            // 
            // btnClear1
            // 
            this.btnClear1.Location = new System.Drawing.Point(18, 350);
            this.btnClear1.Name = "btnClear1";
            this.btnClear1.Size = new System.Drawing.Size(131, 23);
            this.btnClear1.TabIndex = 19;
            this.btnClear1.Text = "CLEAR ALL";
            this.btnClear1.UseVisualStyleBackColor = true;
            this.btnClear1.Click += new System.EventHandler(this.btnClear1_Click);
            // 
            // btnSave2
            // 
            this.btnSave2.Location = new System.Drawing.Point(153, 350);
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new System.Drawing.Size(230, 23);
            this.btnSave2.TabIndex = 18;
            this.btnSave2.Text = "SAVE && CLOSE";
            this.btnSave2.UseVisualStyleBackColor = true;
            this.btnSave2.Click += new System.EventHandler(this.btnSave2_Click);
            // 
            // btnSave1
            // 
            this.btnSave1.Location = new System.Drawing.Point(153, 321);
            this.btnSave1.Name = "btnSave1";
            this.btnSave1.Size = new System.Drawing.Size(230, 23);
            this.btnSave1.TabIndex = 17;
            this.btnSave1.Text = "SAVE && NEW";
            this.btnSave1.UseVisualStyleBackColor = true;
            this.btnSave1.Click += new System.EventHandler(this.btnSave1_Click);
            // 
            // createDateDateTimePicker
            // 
            this.createDateDateTimePicker.Location = new System.Drawing.Point(153, 277);
            this.createDateDateTimePicker.Name = "createDateDateTimePicker";
            this.createDateDateTimePicker.Size = new System.Drawing.Size(230, 22);
            this.createDateDateTimePicker.TabIndex = 15;
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(308, 220);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(75, 23);
            this.btnScan.TabIndex = 13;
            this.btnScan.Text = "SCAN";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // tagIDTextBox
            // 
            this.tagIDTextBox.Location = new System.Drawing.Point(152, 249);
            this.tagIDTextBox.Name = "tagIDTextBox";
            this.tagIDTextBox.Size = new System.Drawing.Size(231, 22);
            this.tagIDTextBox.TabIndex = 12;
            // 
            // assetSNTextBox
            // 
            this.assetSNTextBox.Location = new System.Drawing.Point(153, 192);
            this.assetSNTextBox.Name = "assetSNTextBox";
            this.assetSNTextBox.Size = new System.Drawing.Size(230, 22);
            this.assetSNTextBox.TabIndex = 10;
            // 
            // assetColourTextBox
            // 
            this.assetColourTextBox.Location = new System.Drawing.Point(153, 164);
            this.assetColourTextBox.Name = "assetColourTextBox";
            this.assetColourTextBox.Size = new System.Drawing.Size(230, 22);
            this.assetColourTextBox.TabIndex = 8;
            // 
            // assetDescriptionTextBox
            // 
            this.assetDescriptionTextBox.Location = new System.Drawing.Point(153, 94);
            this.assetDescriptionTextBox.Multiline = true;
            this.assetDescriptionTextBox.Name = "assetDescriptionTextBox";
            this.assetDescriptionTextBox.Size = new System.Drawing.Size(230, 64);
            this.assetDescriptionTextBox.TabIndex = 6;
            // 
            // assetNameTextBox
            // 
            this.assetNameTextBox.Location = new System.Drawing.Point(153, 66);
            this.assetNameTextBox.Name = "assetNameTextBox";
            this.assetNameTextBox.Size = new System.Drawing.Size(230, 22);
            this.assetNameTextBox.TabIndex = 4;
            // 
            // idTextBox
            // 
            this.idTextBox.Location = new System.Drawing.Point(179, 112);
            this.idTextBox.Name = "idTextBox";
            this.idTextBox.ReadOnly = true;
            this.idTextBox.Size = new System.Drawing.Size(41, 22);
            this.idTextBox.TabIndex = 1;
            // 
            // chkMulti
            // 
            this.chkMulti.AutoSize = true;
            this.chkMulti.Location = new System.Drawing.Point(286, 30);
            this.chkMulti.Name = "chkMulti";
            this.chkMulti.Size = new System.Drawing.Size(167, 20);
            this.chkMulti.TabIndex = 1;
            this.chkMulti.Text = "Multiple Assets At Once";
            this.chkMulti.UseVisualStyleBackColor = true;
            this.chkMulti.CheckedChanged += new System.EventHandler(this.chkMulti_CheckedChanged);
            // 
            // chkSingle
            // 
            this.chkSingle.AutoSize = true;
            this.chkSingle.Checked = true;
            this.chkSingle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSingle.Location = new System.Drawing.Point(22, 30);
            this.chkSingle.Name = "chkSingle";
            this.chkSingle.Size = new System.Drawing.Size(100, 20);
            this.chkSingle.TabIndex = 0;
            this.chkSingle.Text = "Single Asset";
            this.chkSingle.UseVisualStyleBackColor = true;
            this.chkSingle.CheckedChanged += new System.EventHandler(this.chkSingle_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnVerify);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(tagIDLabel1);
            this.groupBox2.Controls.Add(this.tagIDTextBox1);
            this.groupBox2.Controls.Add(this.btnEditScan);
            this.groupBox2.Location = new System.Drawing.Point(489, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(464, 456);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Edit Assets";
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(384, 28);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(60, 23);
            this.btnVerify.TabIndex = 17;
            this.btnVerify.Text = "Verify";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbName);
            this.groupBox4.Controls.Add(this.btnNameVer);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.btnClear2);
            this.groupBox4.Controls.Add(this.btnVerSN);
            this.groupBox4.Controls.Add(label4);
            this.groupBox4.Controls.Add(this.btnSaveClose2);
            this.groupBox4.Controls.Add(this.btnSaveNew2);
            this.groupBox4.Controls.Add(createDateLabel1);
            this.groupBox4.Controls.Add(this.createDateDateTimePicker1);
            this.groupBox4.Controls.Add(tagIDLabel2);
            this.groupBox4.Controls.Add(this.tagIDTextBox2);
            this.groupBox4.Controls.Add(this.btnNewTag);
            this.groupBox4.Controls.Add(assetSNLabel1);
            this.groupBox4.Controls.Add(this.assetSNTextBox1);
            this.groupBox4.Controls.Add(assetColourLabel1);
            this.groupBox4.Controls.Add(this.assetColourTextBox1);
            this.groupBox4.Controls.Add(assetDescriptionLabel1);
            this.groupBox4.Controls.Add(this.assetDescriptionTextBox1);
            this.groupBox4.Controls.Add(assetNameLabel1);
            this.groupBox4.Controls.Add(idLabel1);
            this.groupBox4.Location = new System.Drawing.Point(19, 56);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(425, 383);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Current Asset Details";
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(142, 64);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(177, 24);
            this.cmbName.TabIndex = 33;
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            // 
            // btnNameVer
            // 
            this.btnNameVer.Location = new System.Drawing.Point(325, 66);
            this.btnNameVer.Name = "btnNameVer";
            this.btnNameVer.Size = new System.Drawing.Size(60, 23);
            this.btnNameVer.TabIndex = 32;
            this.btnNameVer.Text = "Verify";
            this.btnNameVer.UseVisualStyleBackColor = true;
            this.btnNameVer.Click += new System.EventHandler(this.btnNameVer_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 31;
            this.label1.Text = "........";
            // 
            // btnClear2
            // 
            this.btnClear2.Location = new System.Drawing.Point(6, 350);
            this.btnClear2.Name = "btnClear2";
            this.btnClear2.Size = new System.Drawing.Size(130, 23);
            this.btnClear2.TabIndex = 30;
            this.btnClear2.Text = "CLEAR ALL";
            this.btnClear2.UseVisualStyleBackColor = true;
            this.btnClear2.Click += new System.EventHandler(this.btnClear2_Click);
            // 
            // btnVerSN
            // 
            this.btnVerSN.Location = new System.Drawing.Point(325, 192);
            this.btnVerSN.Name = "btnVerSN";
            this.btnVerSN.Size = new System.Drawing.Size(60, 23);
            this.btnVerSN.TabIndex = 18;
            this.btnVerSN.Text = "Verify";
            this.btnVerSN.UseVisualStyleBackColor = true;
            this.btnVerSN.Click += new System.EventHandler(this.btnVerSN_Click);
            // 
            // btnSaveClose2
            // 
            this.btnSaveClose2.Location = new System.Drawing.Point(140, 350);
            this.btnSaveClose2.Name = "btnSaveClose2";
            this.btnSaveClose2.Size = new System.Drawing.Size(230, 23);
            this.btnSaveClose2.TabIndex = 28;
            this.btnSaveClose2.Text = "SAVE && CLOSE";
            this.btnSaveClose2.UseVisualStyleBackColor = true;
            this.btnSaveClose2.Click += new System.EventHandler(this.btnSaveClose2_Click);
            // 
            // btnSaveNew2
            // 
            this.btnSaveNew2.Location = new System.Drawing.Point(140, 321);
            this.btnSaveNew2.Name = "btnSaveNew2";
            this.btnSaveNew2.Size = new System.Drawing.Size(230, 23);
            this.btnSaveNew2.TabIndex = 27;
            this.btnSaveNew2.Text = "SAVE && NEW";
            this.btnSaveNew2.UseVisualStyleBackColor = true;
            this.btnSaveNew2.Click += new System.EventHandler(this.btnSaveNew2_Click);
            // 
            // createDateDateTimePicker1
            // 
            this.createDateDateTimePicker1.Location = new System.Drawing.Point(140, 276);
            this.createDateDateTimePicker1.Name = "createDateDateTimePicker1";
            this.createDateDateTimePicker1.Size = new System.Drawing.Size(245, 22);
            this.createDateDateTimePicker1.TabIndex = 26;
            // 
            // tagIDTextBox2
            // 
            this.tagIDTextBox2.Location = new System.Drawing.Point(140, 249);
            this.tagIDTextBox2.Name = "tagIDTextBox2";
            this.tagIDTextBox2.Size = new System.Drawing.Size(245, 22);
            this.tagIDTextBox2.TabIndex = 25;
            // 
            // btnNewTag
            // 
            this.btnNewTag.Location = new System.Drawing.Point(140, 220);
            this.btnNewTag.Name = "btnNewTag";
            this.btnNewTag.Size = new System.Drawing.Size(245, 23);
            this.btnNewTag.TabIndex = 24;
            this.btnNewTag.Text = "SCAN A NEW RFID TAG";
            this.btnNewTag.UseVisualStyleBackColor = true;
            this.btnNewTag.Click += new System.EventHandler(this.btnNewTag_Click);
            // 
            // assetSNTextBox1
            // 
            this.assetSNTextBox1.Location = new System.Drawing.Point(140, 192);
            this.assetSNTextBox1.Name = "assetSNTextBox1";
            this.assetSNTextBox1.Size = new System.Drawing.Size(179, 22);
            this.assetSNTextBox1.TabIndex = 23;
            // 
            // assetColourTextBox1
            // 
            this.assetColourTextBox1.Location = new System.Drawing.Point(140, 164);
            this.assetColourTextBox1.Name = "assetColourTextBox1";
            this.assetColourTextBox1.Size = new System.Drawing.Size(245, 22);
            this.assetColourTextBox1.TabIndex = 22;
            // 
            // assetDescriptionTextBox1
            // 
            this.assetDescriptionTextBox1.Location = new System.Drawing.Point(140, 94);
            this.assetDescriptionTextBox1.Multiline = true;
            this.assetDescriptionTextBox1.Name = "assetDescriptionTextBox1";
            this.assetDescriptionTextBox1.Size = new System.Drawing.Size(245, 64);
            this.assetDescriptionTextBox1.TabIndex = 21;
            // 
            // tagIDTextBox1
            // 
            this.tagIDTextBox1.Location = new System.Drawing.Point(159, 28);
            this.tagIDTextBox1.Name = "tagIDTextBox1";
            this.tagIDTextBox1.Size = new System.Drawing.Size(219, 22);
            this.tagIDTextBox1.TabIndex = 15;
            // 
            // btnEditScan
            // 
            this.btnEditScan.Location = new System.Drawing.Point(19, 27);
            this.btnEditScan.Name = "btnEditScan";
            this.btnEditScan.Size = new System.Drawing.Size(75, 23);
            this.btnEditScan.TabIndex = 14;
            this.btnEditScan.Text = "SCAN";
            this.btnEditScan.UseVisualStyleBackColor = true;
            this.btnEditScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 471);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "About Us";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // Assets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(971, 498);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Assets";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AT RFID Asset Management & Security System - Create & Edit Assets";
            this.Load += new System.EventHandler(this.Assets_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkMulti;
        private System.Windows.Forms.CheckBox chkSingle;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnSave2;
        private System.Windows.Forms.Button btnSave1;
        private System.Windows.Forms.DateTimePicker createDateDateTimePicker;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.TextBox tagIDTextBox;
        private System.Windows.Forms.TextBox assetSNTextBox;
        private System.Windows.Forms.TextBox assetColourTextBox;
        private System.Windows.Forms.TextBox assetDescriptionTextBox;
        private System.Windows.Forms.TextBox assetNameTextBox;
        private System.Windows.Forms.TextBox idTextBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnSaveClose2;
        private System.Windows.Forms.Button btnSaveNew2;
        private System.Windows.Forms.DateTimePicker createDateDateTimePicker1;
        private System.Windows.Forms.TextBox tagIDTextBox2;
        private System.Windows.Forms.Button btnNewTag;
        private System.Windows.Forms.TextBox assetSNTextBox1;
        private System.Windows.Forms.TextBox assetColourTextBox1;
        private System.Windows.Forms.TextBox assetDescriptionTextBox1;
        private System.Windows.Forms.TextBox tagIDTextBox1;
        private System.Windows.Forms.Button btnEditScan;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.Button btnVerSN;
        private System.Windows.Forms.Button btnClear1;
        private System.Windows.Forms.Button btnClear2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAssCount;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.Button btnNameVer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label6;
    }
}
