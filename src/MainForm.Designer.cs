namespace rename
{
    partial class MainForm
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
            this.lblFolder = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.btnFolder = new System.Windows.Forms.Button();
            this.lblTarget = new System.Windows.Forms.Label();
            this.txtTarget = new System.Windows.Forms.TextBox();
            this.btnTarget = new System.Windows.Forms.Button();
            this.lblType = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.grpResize = new System.Windows.Forms.GroupBox();
            this.rdoNone = new System.Windows.Forms.RadioButton();
            this.rdoPercent = new System.Windows.Forms.RadioButton();
            this.rdoSize = new System.Windows.Forms.RadioButton();
            this.nudPercent = new System.Windows.Forms.NumericUpDown();
            this.nudWidth = new System.Windows.Forms.NumericUpDown();
            this.nudHeight = new System.Windows.Forms.NumericUpDown();
            this.lblFormat = new System.Windows.Forms.Label();
            this.cboFormat = new System.Windows.Forms.ComboBox();
            this.btnRename = new System.Windows.Forms.Button();
            this.lstResult = new System.Windows.Forms.ListBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.grpResize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFolder
            // 
            this.lblFolder.AutoSize = true;
            this.lblFolder.Location = new System.Drawing.Point(12, 15);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Text = "Source folder:";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(100, 12);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(360, 20);
            // 
            // btnFolder
            // 
            this.btnFolder.Image = global::rename.Properties.Resources.Folder_Open;
            this.btnFolder.Location = new System.Drawing.Point(466, 10);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(26, 23);
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // lblTarget
            // 
            this.lblTarget.AutoSize = true;
            this.lblTarget.Location = new System.Drawing.Point(12, 44);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Text = "Target folder:";
            // 
            // txtTarget
            // 
            this.txtTarget.Location = new System.Drawing.Point(100, 41);
            this.txtTarget.Name = "txtTarget";
            this.txtTarget.Size = new System.Drawing.Size(360, 20);
            // 
            // btnTarget
            // 
            this.btnTarget.Image = global::rename.Properties.Resources.Folder_Open;
            this.btnTarget.Location = new System.Drawing.Point(466, 39);
            this.btnTarget.Name = "btnTarget";
            this.btnTarget.Size = new System.Drawing.Size(26, 23);
            this.btnTarget.Click += new System.EventHandler(this.btnTarget_Click);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 73);
            this.lblType.Name = "lblType";
            this.lblType.Text = "File type:";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Location = new System.Drawing.Point(100, 70);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(150, 21);
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 102);
            this.lblName.Name = "lblName";
            this.lblName.Text = "New name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(100, 99);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(150, 20);
            // 
            // grpResize
            // 
            this.grpResize.Controls.Add(this.rdoNone);
            this.grpResize.Controls.Add(this.rdoPercent);
            this.grpResize.Controls.Add(this.rdoSize);
            this.grpResize.Controls.Add(this.nudPercent);
            this.grpResize.Controls.Add(this.nudWidth);
            this.grpResize.Controls.Add(this.nudHeight);
            this.grpResize.Controls.Add(this.lblFormat);
            this.grpResize.Controls.Add(this.cboFormat);
            this.grpResize.Location = new System.Drawing.Point(12, 128);
            this.grpResize.Name = "grpResize";
            this.grpResize.Size = new System.Drawing.Size(480, 105);
            this.grpResize.Text = "Resize";
            // 
            // rdoNone
            // 
            this.rdoNone.AutoSize = true;
            this.rdoNone.Checked = true;
            this.rdoNone.Location = new System.Drawing.Point(10, 20);
            this.rdoNone.Name = "rdoNone";
            this.rdoNone.Text = "None";
            // 
            // rdoPercent
            // 
            this.rdoPercent.AutoSize = true;
            this.rdoPercent.Location = new System.Drawing.Point(10, 46);
            this.rdoPercent.Name = "rdoPercent";
            this.rdoPercent.Text = "Percent";
            // 
            // rdoSize
            // 
            this.rdoSize.AutoSize = true;
            this.rdoSize.Location = new System.Drawing.Point(10, 72);
            this.rdoSize.Name = "rdoSize";
            this.rdoSize.Text = "Size";
            // 
            // nudPercent
            // 
            this.nudPercent.Location = new System.Drawing.Point(120, 45);
            this.nudPercent.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudPercent.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPercent.Name = "nudPercent";
            this.nudPercent.Size = new System.Drawing.Size(70, 20);
            this.nudPercent.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nudWidth
            // 
            this.nudWidth.Location = new System.Drawing.Point(120, 71);
            this.nudWidth.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.nudWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudWidth.Name = "nudWidth";
            this.nudWidth.Size = new System.Drawing.Size(70, 20);
            this.nudWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudHeight
            // 
            this.nudHeight.Location = new System.Drawing.Point(200, 71);
            this.nudHeight.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.nudHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new System.Drawing.Size(70, 20);
            this.nudHeight.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(300, 22);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Text = "Format:";
            // 
            // cboFormat
            // 
            this.cboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormat.Location = new System.Drawing.Point(350, 19);
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.Size = new System.Drawing.Size(120, 21);
            // 
            // btnRename
            // 
            this.btnRename.Image = global::rename.Properties.Resources.Rename;
            this.btnRename.Location = new System.Drawing.Point(12, 242);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(100, 30);
            this.btnRename.Text = "Rename";
            this.btnRename.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // lstResult
            // 
            this.lstResult.Location = new System.Drawing.Point(12, 280);
            this.lstResult.Name = "lstResult";
            this.lstResult.Size = new System.Drawing.Size(480, 160);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 448);
            this.lblStatus.Name = "lblStatus";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 472);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.btnFolder);
            this.Controls.Add(this.lblTarget);
            this.Controls.Add(this.txtTarget);
            this.Controls.Add(this.btnTarget);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.grpResize);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.lstResult);
            this.Controls.Add(this.lblStatus);
            this.Name = "MainForm";
            this.Text = "rename";
            this.grpResize.ResumeLayout(false);
            this.grpResize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Button btnFolder;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.TextBox txtTarget;
        private System.Windows.Forms.Button btnTarget;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.GroupBox grpResize;
        private System.Windows.Forms.RadioButton rdoNone;
        private System.Windows.Forms.RadioButton rdoPercent;
        private System.Windows.Forms.RadioButton rdoSize;
        private System.Windows.Forms.NumericUpDown nudPercent;
        private System.Windows.Forms.NumericUpDown nudWidth;
        private System.Windows.Forms.NumericUpDown nudHeight;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.ComboBox cboFormat;
        private System.Windows.Forms.Button btnRename;
        private System.Windows.Forms.ListBox lstResult;
        private System.Windows.Forms.Label lblStatus;
    }
}
