namespace BELLAVIA.RetentionTimeMassList
{
    partial class CTimeMassListDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CTimeMassListDlg));
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.OkBtn = new System.Windows.Forms.Button();
            this.RetTimeUnitTitle = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.OpenCsv = new System.Windows.Forms.Button();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SingleMassRangeTxB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.MassRgMode = new System.Windows.Forms.ComboBox();
            this.RetTimeUnit = new System.Windows.Forms.ComboBox();
            this.plusminus = new System.Windows.Forms.Label();
            this.OpenBtn = new System.Windows.Forms.Button();
            this.SaveAsBtn = new System.Windows.Forms.Button();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.ApplyBtn = new System.Windows.Forms.Button();
            this.ReadOnlyLbl = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.VersionDummy = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Location = new System.Drawing.Point(141, 9);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.Size = new System.Drawing.Size(392, 377);
            this.dataGridView.TabIndex = 1;
            this.dataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_RowValidating);
            this.dataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView_RowsAdded);
            this.dataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView_CellValidating);
            this.dataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_RowsRemoved);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelBtn.Location = new System.Drawing.Point(324, 400);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(85, 25);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // OkBtn
            // 
            this.OkBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkBtn.Location = new System.Drawing.Point(215, 400);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(85, 25);
            this.OkBtn.TabIndex = 2;
            this.OkBtn.Text = "OK";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OK_Click);
            // 
            // RetTimeUnitTitle
            // 
            this.RetTimeUnitTitle.AutoSize = true;
            this.RetTimeUnitTitle.Location = new System.Drawing.Point(15, 66);
            this.RetTimeUnitTitle.Name = "RetTimeUnitTitle";
            this.RetTimeUnitTitle.Size = new System.Drawing.Size(95, 13);
            this.RetTimeUnitTitle.TabIndex = 5;
            this.RetTimeUnitTitle.Text = "Retention time unit";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // OpenCsv
            // 
            this.OpenCsv.Location = new System.Drawing.Point(548, 10);
            this.OpenCsv.Name = "OpenCsv";
            this.OpenCsv.Size = new System.Drawing.Size(73, 25);
            this.OpenCsv.TabIndex = 10;
            this.OpenCsv.Text = "&CSV...";
            this.OpenCsv.UseVisualStyleBackColor = true;
            this.OpenCsv.Click += new System.EventHandler(this.OpenCsv_Click);
            // 
            // CloseBtn
            // 
            this.CloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CloseBtn.Location = new System.Drawing.Point(324, 400);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(85, 25);
            this.CloseBtn.TabIndex = 12;
            this.CloseBtn.Text = "Close";
            this.CloseBtn.UseVisualStyleBackColor = true;
            this.CloseBtn.Visible = false;
            this.CloseBtn.Click += new System.EventHandler(this.Close_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Mass range mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Single mass width";
            // 
            // SingleMassRangeTxB
            // 
            this.SingleMassRangeTxB.Location = new System.Drawing.Point(29, 140);
            this.SingleMassRangeTxB.Name = "SingleMassRangeTxB";
            this.SingleMassRangeTxB.Size = new System.Drawing.Size(57, 20);
            this.SingleMassRangeTxB.TabIndex = 17;
            this.SingleMassRangeTxB.Validating += new System.ComponentModel.CancelEventHandler(this.SingleMassRange_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(100, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "m/z";
            // 
            // MassRgMode
            // 
            this.MassRgMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MassRgMode.FormattingEnabled = true;
            this.MassRgMode.Location = new System.Drawing.Point(18, 29);
            this.MassRgMode.Name = "MassRgMode";
            this.MassRgMode.Size = new System.Drawing.Size(89, 21);
            this.MassRgMode.TabIndex = 19;
            this.MassRgMode.SelectedValueChanged += new System.EventHandler(this.MassRgMode_SelectedValueChanged);
            // 
            // RetTimeUnit
            // 
            this.RetTimeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RetTimeUnit.FormattingEnabled = true;
            this.RetTimeUnit.Location = new System.Drawing.Point(17, 84);
            this.RetTimeUnit.Name = "RetTimeUnit";
            this.RetTimeUnit.Size = new System.Drawing.Size(91, 21);
            this.RetTimeUnit.TabIndex = 20;
            this.RetTimeUnit.SelectedValueChanged += new System.EventHandler(this.RetTimeUnit_SelectedValueChanged);
            // 
            // plusminus
            // 
            this.plusminus.AutoSize = true;
            this.plusminus.Location = new System.Drawing.Point(15, 143);
            this.plusminus.Name = "plusminus";
            this.plusminus.Size = new System.Drawing.Size(13, 13);
            this.plusminus.TabIndex = 21;
            this.plusminus.Text = "+";
            // 
            // OpenBtn
            // 
            this.OpenBtn.Location = new System.Drawing.Point(548, 115);
            this.OpenBtn.Name = "OpenBtn";
            this.OpenBtn.Size = new System.Drawing.Size(73, 24);
            this.OpenBtn.TabIndex = 23;
            this.OpenBtn.Text = "&Open...";
            this.OpenBtn.UseVisualStyleBackColor = true;
            this.OpenBtn.Visible = false;
            this.OpenBtn.Click += new System.EventHandler(this.Open_Click);
            // 
            // SaveAsBtn
            // 
            this.SaveAsBtn.Location = new System.Drawing.Point(548, 167);
            this.SaveAsBtn.Name = "SaveAsBtn";
            this.SaveAsBtn.Size = new System.Drawing.Size(73, 24);
            this.SaveAsBtn.TabIndex = 24;
            this.SaveAsBtn.Text = "Save &As...";
            this.SaveAsBtn.UseVisualStyleBackColor = true;
            this.SaveAsBtn.Visible = false;
            this.SaveAsBtn.Click += new System.EventHandler(this.SaveAs_Click);
            // 
            // SaveBtn
            // 
            this.SaveBtn.Location = new System.Drawing.Point(548, 63);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(73, 24);
            this.SaveBtn.TabIndex = 24;
            this.SaveBtn.Text = "&Save";
            this.SaveBtn.UseVisualStyleBackColor = true;
            this.SaveBtn.Visible = false;
            this.SaveBtn.Click += new System.EventHandler(this.Save_Click);
            // 
            // ApplyBtn
            // 
            this.ApplyBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ApplyBtn.Location = new System.Drawing.Point(215, 400);
            this.ApplyBtn.Name = "ApplyBtn";
            this.ApplyBtn.Size = new System.Drawing.Size(85, 25);
            this.ApplyBtn.TabIndex = 24;
            this.ApplyBtn.Text = "Apply";
            this.ApplyBtn.UseVisualStyleBackColor = true;
            this.ApplyBtn.Visible = false;
            this.ApplyBtn.Click += new System.EventHandler(this.Apply_Click);
            // 
            // ReadOnlyLbl
            // 
            this.ReadOnlyLbl.AutoSize = true;
            this.ReadOnlyLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReadOnlyLbl.ForeColor = System.Drawing.Color.Maroon;
            this.ReadOnlyLbl.Location = new System.Drawing.Point(554, 216);
            this.ReadOnlyLbl.Name = "ReadOnlyLbl";
            this.ReadOnlyLbl.Size = new System.Drawing.Size(62, 13);
            this.ReadOnlyLbl.TabIndex = 25;
            this.ReadOnlyLbl.Text = "ReadOnly";
            this.ReadOnlyLbl.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VersionDummy});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(156, 48);
            // 
            // VersionDummy
            // 
            this.VersionDummy.Name = "VersionDummy";
            this.VersionDummy.Size = new System.Drawing.Size(155, 22);
            this.VersionDummy.Text = "VersionDummy";
            // 
            // CTimeMassListDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 433);
            this.Controls.Add(this.ReadOnlyLbl);
            this.Controls.Add(this.ApplyBtn);
            this.Controls.Add(this.SaveBtn);
            this.Controls.Add(this.SaveAsBtn);
            this.Controls.Add(this.OpenBtn);
            this.Controls.Add(this.plusminus);
            this.Controls.Add(this.RetTimeUnit);
            this.Controls.Add(this.MassRgMode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SingleMassRangeTxB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CloseBtn);
            this.Controls.Add(this.OpenCsv);
            this.Controls.Add(this.RetTimeUnitTitle);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.dataGridView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(640, 1200);
            this.Name = "CTimeMassListDlg";
            this.Shown += new System.EventHandler(this.TimeMassListDlg_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimeMassListDlg_FormClosing);
            this.Load += new System.EventHandler(this.CTimeMassListDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
