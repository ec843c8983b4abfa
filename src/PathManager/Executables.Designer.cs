namespace PathManager
{
    partial class Executables
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ExecsDataSet execsDataSet;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridView dataGridViewExecs;
        private System.Windows.Forms.DataGridView dataGridViewPaths;
        private System.Windows.Forms.BindingSource bindingSourcePaths;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn executableIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pathDataGridViewTextBoxColumn;
        private System.Windows.Forms.TextBox textBoxFilter;
        private System.Windows.Forms.Timer timerSetFilter;
        private System.Windows.Forms.CheckBox checkBoxOverlapped;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.execsDataSet = new ExecsDataSet();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewExecs = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewPaths = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourcePaths = new System.Windows.Forms.BindingSource(this.components);
            this.textBoxFilter = new System.Windows.Forms.TextBox();
            this.timerSetFilter = new System.Windows.Forms.Timer(this.components);
            this.checkBoxOverlapped = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.execsDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExecs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPaths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePaths)).BeginInit();
            this.SuspendLayout();
            // 
            // execsDataSet
            // 
            this.execsDataSet.DataSetName = "ExecsDataSet";
            this.execsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Executables";
            this.bindingSource.DataSource = this.execsDataSet;
            // 
            // dataGridViewExecs
            // 
            this.dataGridViewExecs.AllowUserToAddRows = false;
            this.dataGridViewExecs.AllowUserToDeleteRows = false;
            this.dataGridViewExecs.AllowUserToResizeRows = false;
            this.dataGridViewExecs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewExecs.AutoGenerateColumns = false;
            this.dataGridViewExecs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExecs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn});
            this.dataGridViewExecs.DataSource = this.bindingSource;
            this.dataGridViewExecs.Location = new System.Drawing.Point(12, 38);
            this.dataGridViewExecs.MultiSelect = false;
            this.dataGridViewExecs.Name = "dataGridViewExecs";
            this.dataGridViewExecs.ReadOnly = true;
            this.dataGridViewExecs.RowHeadersVisible = false;
            this.dataGridViewExecs.Size = new System.Drawing.Size(248, 516);
            this.dataGridViewExecs.TabIndex = 0;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "DisplayName";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewPaths
            // 
            this.dataGridViewPaths.AllowUserToAddRows = false;
            this.dataGridViewPaths.AllowUserToDeleteRows = false;
            this.dataGridViewPaths.AllowUserToResizeRows = false;
            this.dataGridViewPaths.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewPaths.AutoGenerateColumns = false;
            this.dataGridViewPaths.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPaths.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dataGridViewPaths.DataSource = this.bindingSourcePaths;
            this.dataGridViewPaths.Location = new System.Drawing.Point(266, 38);
            this.dataGridViewPaths.MultiSelect = false;
            this.dataGridViewPaths.Name = "dataGridViewPaths";
            this.dataGridViewPaths.ReadOnly = true;
            this.dataGridViewPaths.RowHeadersVisible = false;
            this.dataGridViewPaths.Size = new System.Drawing.Size(628, 516);
            this.dataGridViewPaths.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Path";
            this.dataGridViewTextBoxColumn1.HeaderText = "Path";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // bindingSourcePaths
            // 
            this.bindingSourcePaths.DataSource = this.bindingSource;
            this.bindingSourcePaths.DataMember = "FK_Executables_Paths";
            // 
            // textBoxFilter
            // 
            this.textBoxFilter.Location = new System.Drawing.Point(12, 12);
            this.textBoxFilter.Name = "textBoxFilter";
            this.textBoxFilter.Size = new System.Drawing.Size(161, 20);
            this.textBoxFilter.TabIndex = 1;
            this.textBoxFilter.TextChanged += new System.EventHandler(this.textBoxFilter_TextChanged);
            // 
            // timerSetFilter
            // 
            this.timerSetFilter.Enabled = true;
            this.timerSetFilter.Interval = 500;
            this.timerSetFilter.Tick += new System.EventHandler(this.timerSetFilter_Tick);
            // 
            // checkBoxOverlapped
            // 
            this.checkBoxOverlapped.AutoSize = true;
            this.checkBoxOverlapped.Location = new System.Drawing.Point(179, 14);
            this.checkBoxOverlapped.Name = "checkBoxOverlapped";
            this.checkBoxOverlapped.Size = new System.Drawing.Size(81, 17);
            this.checkBoxOverlapped.TabIndex = 2;
            this.checkBoxOverlapped.Text = "Overlapped";
            this.checkBoxOverlapped.UseVisualStyleBackColor = true;
            this.checkBoxOverlapped.CheckedChanged += new System.EventHandler(this.checkBoxOverlapped_CheckedChanged);
            // 
            // Executables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 566);
            this.Controls.Add(this.checkBoxOverlapped);
            this.Controls.Add(this.textBoxFilter);
            this.Controls.Add(this.dataGridViewPaths);
            this.Controls.Add(this.dataGridViewExecs);
            this.Name = "Executables";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File 2 Directory mapping";
            ((System.ComponentModel.ISupportInitialize)(this.execsDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExecs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPaths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePaths)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
