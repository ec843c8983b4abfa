namespace PathManager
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
            this.components = new System.ComponentModel.Container();
            this.dataGridViewPaths = new System.Windows.Forms.DataGridView();
            this.isSystemDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isActiveDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsDeleted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.orderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pathDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsValid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bindingSourcePaths = new System.Windows.Forms.BindingSource(this.components);
            this.pathDataSet = new PathManager.PathDataSet();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonNormalize = new System.Windows.Forms.Button();
            this.checkBoxShowSystemPaths = new System.Windows.Forms.CheckBox();
            this.checkBoxShowValidPaths = new System.Windows.Forms.CheckBox();
            this.checkBoxShowActivePaths = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonRemoveDuplicates = new System.Windows.Forms.Button();
            this.buttonAddPath = new System.Windows.Forms.Button();
            this.checkBoxShowDeletedPaths = new System.Windows.Forms.CheckBox();
            this.buttonRemovePaths = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonViewExec2Path = new System.Windows.Forms.Button();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fKPathsExecsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTipController = new System.Windows.Forms.ToolTip(this.components);
            this.buttonAutoexec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPaths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePaths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKPathsExecsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewPaths
            // 
            this.dataGridViewPaths.AllowUserToAddRows = false;
            this.dataGridViewPaths.AllowUserToDeleteRows = false;
            this.dataGridViewPaths.AllowUserToOrderColumns = true;
            this.dataGridViewPaths.AllowUserToResizeRows = false;
            this.dataGridViewPaths.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewPaths.AutoGenerateColumns = false;
            this.dataGridViewPaths.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewPaths.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPaths.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isSystemDataGridViewCheckBoxColumn,
            this.isActiveDataGridViewCheckBoxColumn,
            this.IsDeleted,
            this.orderDataGridViewTextBoxColumn,
            this.pathDataGridViewTextBoxColumn,
            this.IsValid});
            this.dataGridViewPaths.DataSource = this.bindingSourcePaths;
            this.dataGridViewPaths.GridColor = System.Drawing.Color.White;
            this.dataGridViewPaths.Location = new System.Drawing.Point(12, 35);
            this.dataGridViewPaths.Name = "dataGridViewPaths";
            this.dataGridViewPaths.RowHeadersVisible = false;
            this.dataGridViewPaths.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPaths.Size = new System.Drawing.Size(534, 502);
            this.dataGridViewPaths.TabIndex = 8;
            this.toolTipController.SetToolTip(this.dataGridViewPaths, "Directories in PATH");
            // 
            // isSystemDataGridViewCheckBoxColumn
            // 
            this.isSystemDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.isSystemDataGridViewCheckBoxColumn.DataPropertyName = "IsSystem";
            this.isSystemDataGridViewCheckBoxColumn.HeaderText = "System";
            this.isSystemDataGridViewCheckBoxColumn.Name = "isSystemDataGridViewCheckBoxColumn";
            this.isSystemDataGridViewCheckBoxColumn.ToolTipText = "Is directory in system or user PATH";
            this.isSystemDataGridViewCheckBoxColumn.Width = 47;
            // 
            // isActiveDataGridViewCheckBoxColumn
            // 
            this.isActiveDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.isActiveDataGridViewCheckBoxColumn.DataPropertyName = "IsActive";
            this.isActiveDataGridViewCheckBoxColumn.HeaderText = "Active";
            this.isActiveDataGridViewCheckBoxColumn.Name = "isActiveDataGridViewCheckBoxColumn";
            this.isActiveDataGridViewCheckBoxColumn.ToolTipText = "Is this directory active (used for PATH) or disabled (not used, but store in list" +
                ")";
            this.isActiveDataGridViewCheckBoxColumn.Width = 43;
            // 
            // IsDeleted
            // 
            this.IsDeleted.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.IsDeleted.DataPropertyName = "IsDeleted";
            this.IsDeleted.HeaderText = "Deleted";
            this.IsDeleted.Name = "IsDeleted";
            this.IsDeleted.ToolTipText = "Marker for delete directory on next save";
            this.IsDeleted.Width = 50;
            // 
            // orderDataGridViewTextBoxColumn
            // 
            this.orderDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.orderDataGridViewTextBoxColumn.DataPropertyName = "Order";
            this.orderDataGridViewTextBoxColumn.HeaderText = "Order";
            this.orderDataGridViewTextBoxColumn.Name = "orderDataGridViewTextBoxColumn";
            this.orderDataGridViewTextBoxColumn.Visible = false;
            // 
            // pathDataGridViewTextBoxColumn
            // 
            this.pathDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pathDataGridViewTextBoxColumn.DataPropertyName = "Path";
            this.pathDataGridViewTextBoxColumn.HeaderText = "Path";
            this.pathDataGridViewTextBoxColumn.Name = "pathDataGridViewTextBoxColumn";
            this.pathDataGridViewTextBoxColumn.ToolTipText = "Directory path";
            // 
            // IsValid
            // 
            this.IsValid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.IsValid.DataPropertyName = "IsValid";
            this.IsValid.HeaderText = "Valid";
            this.IsValid.Name = "IsValid";
            this.IsValid.ReadOnly = true;
            this.IsValid.ToolTipText = "Is directory valid";
            this.IsValid.Width = 36;
            // 
            // bindingSourcePaths
            // 
            this.bindingSourcePaths.DataMember = "Paths";
            this.bindingSourcePaths.DataSource = this.pathDataSet;
            // 
            // pathDataSet
            // 
            this.pathDataSet.DataSetName = "PathDataSet";
            this.pathDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefresh.Location = new System.Drawing.Point(781, 485);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(135, 23);
            this.buttonRefresh.TabIndex = 10;
            this.buttonRefresh.Text = "Refresh";
            this.toolTipController.SetToolTip(this.buttonRefresh, "Reject all changes and read data again");
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonNormalize
            // 
            this.buttonNormalize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNormalize.Location = new System.Drawing.Point(781, 182);
            this.buttonNormalize.Name = "buttonNormalize";
            this.buttonNormalize.Size = new System.Drawing.Size(135, 23);
            this.buttonNormalize.TabIndex = 2;
            this.buttonNormalize.Text = "Normalize";
            this.toolTipController.SetToolTip(this.buttonNormalize, "Normalize paths:\r\n1. Path case set as it appeared in file system\r\n2. Remove trail" +
                    "ing \\\r\n3. Replace / with \\");
            this.buttonNormalize.UseVisualStyleBackColor = true;
            this.buttonNormalize.Click += new System.EventHandler(this.buttonNormalize_Click);
            // 
            // checkBoxShowSystemPaths
            // 
            this.checkBoxShowSystemPaths.AutoSize = true;
            this.checkBoxShowSystemPaths.Checked = true;
            this.checkBoxShowSystemPaths.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxShowSystemPaths.Location = new System.Drawing.Point(12, 12);
            this.checkBoxShowSystemPaths.Name = "checkBoxShowSystemPaths";
            this.checkBoxShowSystemPaths.Size = new System.Drawing.Size(90, 17);
            this.checkBoxShowSystemPaths.TabIndex = 4;
            this.checkBoxShowSystemPaths.Text = "Show System";
            this.checkBoxShowSystemPaths.ThreeState = true;
            this.toolTipController.SetToolTip(this.checkBoxShowSystemPaths, "Filter for system/user PATH entries");
            this.checkBoxShowSystemPaths.UseVisualStyleBackColor = true;
            this.checkBoxShowSystemPaths.CheckStateChanged += new System.EventHandler(this.checkBoxShowSystemPaths_CheckStateChanged);
            // 
            // checkBoxShowValidPaths
            // 
            this.checkBoxShowValidPaths.AutoSize = true;
            this.checkBoxShowValidPaths.Checked = true;
            this.checkBoxShowValidPaths.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxShowValidPaths.Location = new System.Drawing.Point(299, 12);
            this.checkBoxShowValidPaths.Name = "checkBoxShowValidPaths";
            this.checkBoxShowValidPaths.Size = new System.Drawing.Size(79, 17);
            this.checkBoxShowValidPaths.TabIndex = 7;
            this.checkBoxShowValidPaths.Text = "Show Valid";
            this.checkBoxShowValidPaths.ThreeState = true;
            this.toolTipController.SetToolTip(this.checkBoxShowValidPaths, "Filter for valid/invalid entries");
            this.checkBoxShowValidPaths.UseVisualStyleBackColor = true;
            this.checkBoxShowValidPaths.CheckStateChanged += new System.EventHandler(this.checkBoxShowSystemPaths_CheckStateChanged);
            // 
            // checkBoxShowActivePaths
            // 
            this.checkBoxShowActivePaths.AutoSize = true;
            this.checkBoxShowActivePaths.Checked = true;
            this.checkBoxShowActivePaths.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxShowActivePaths.Location = new System.Drawing.Point(108, 12);
            this.checkBoxShowActivePaths.Name = "checkBoxShowActivePaths";
            this.checkBoxShowActivePaths.Size = new System.Drawing.Size(86, 17);
            this.checkBoxShowActivePaths.TabIndex = 5;
            this.checkBoxShowActivePaths.Text = "Show Active";
            this.checkBoxShowActivePaths.ThreeState = true;
            this.toolTipController.SetToolTip(this.checkBoxShowActivePaths, "Filter for active/inactive items");
            this.checkBoxShowActivePaths.UseVisualStyleBackColor = true;
            this.checkBoxShowActivePaths.CheckStateChanged += new System.EventHandler(this.checkBoxShowSystemPaths_CheckStateChanged);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(781, 456);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(135, 23);
            this.buttonSave.TabIndex = 9;
            this.buttonSave.Text = "Save";
            this.toolTipController.SetToolTip(this.buttonSave, "Save changes");
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonExit.Location = new System.Drawing.Point(781, 514);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(135, 23);
            this.buttonExit.TabIndex = 11;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonRemoveDuplicates
            // 
            this.buttonRemoveDuplicates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveDuplicates.Location = new System.Drawing.Point(781, 211);
            this.buttonRemoveDuplicates.Name = "buttonRemoveDuplicates";
            this.buttonRemoveDuplicates.Size = new System.Drawing.Size(135, 23);
            this.buttonRemoveDuplicates.TabIndex = 3;
            this.buttonRemoveDuplicates.Text = "Remove Duplicates";
            this.toolTipController.SetToolTip(this.buttonRemoveDuplicates, "Mark duplicates for remove");
            this.buttonRemoveDuplicates.UseVisualStyleBackColor = true;
            this.buttonRemoveDuplicates.Click += new System.EventHandler(this.buttonRemoveDuplicates_Click);
            // 
            // buttonAddPath
            // 
            this.buttonAddPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddPath.Location = new System.Drawing.Point(781, 35);
            this.buttonAddPath.Name = "buttonAddPath";
            this.buttonAddPath.Size = new System.Drawing.Size(135, 23);
            this.buttonAddPath.TabIndex = 0;
            this.buttonAddPath.Text = "Add";
            this.toolTipController.SetToolTip(this.buttonAddPath, "Add new directory to PATH");
            this.buttonAddPath.UseVisualStyleBackColor = true;
            this.buttonAddPath.Click += new System.EventHandler(this.buttonAddPath_Click);
            // 
            // checkBoxShowDeletedPaths
            // 
            this.checkBoxShowDeletedPaths.AutoSize = true;
            this.checkBoxShowDeletedPaths.Checked = true;
            this.checkBoxShowDeletedPaths.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxShowDeletedPaths.Location = new System.Drawing.Point(200, 12);
            this.checkBoxShowDeletedPaths.Name = "checkBoxShowDeletedPaths";
            this.checkBoxShowDeletedPaths.Size = new System.Drawing.Size(93, 17);
            this.checkBoxShowDeletedPaths.TabIndex = 6;
            this.checkBoxShowDeletedPaths.Text = "Show Deleted";
            this.checkBoxShowDeletedPaths.ThreeState = true;
            this.toolTipController.SetToolTip(this.checkBoxShowDeletedPaths, "Filter for deleted items");
            this.checkBoxShowDeletedPaths.UseVisualStyleBackColor = true;
            this.checkBoxShowDeletedPaths.CheckStateChanged += new System.EventHandler(this.checkBoxShowSystemPaths_CheckStateChanged);
            // 
            // buttonRemovePaths
            // 
            this.buttonRemovePaths.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemovePaths.Location = new System.Drawing.Point(781, 64);
            this.buttonRemovePaths.Name = "buttonRemovePaths";
            this.buttonRemovePaths.Size = new System.Drawing.Size(135, 23);
            this.buttonRemovePaths.TabIndex = 1;
            this.buttonRemovePaths.Text = "Remove";
            this.toolTipController.SetToolTip(this.buttonRemovePaths, "Mark selected directories for remove");
            this.buttonRemovePaths.UseVisualStyleBackColor = true;
            this.buttonRemovePaths.Click += new System.EventHandler(this.buttonRemovePaths_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUp.Location = new System.Drawing.Point(781, 109);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(135, 23);
            this.buttonUp.TabIndex = 0;
            this.buttonUp.Text = "Up";
            this.toolTipController.SetToolTip(this.buttonUp, "Move selected directory up in list");
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDown.Location = new System.Drawing.Point(781, 138);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(135, 23);
            this.buttonDown.TabIndex = 1;
            this.buttonDown.Text = "Down";
            this.toolTipController.SetToolTip(this.buttonDown, "Move current directory down in list");
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonViewExec2Path
            // 
            this.buttonViewExec2Path.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonViewExec2Path.Location = new System.Drawing.Point(781, 240);
            this.buttonViewExec2Path.Name = "buttonViewExec2Path";
            this.buttonViewExec2Path.Size = new System.Drawing.Size(135, 23);
            this.buttonViewExec2Path.TabIndex = 3;
            this.buttonViewExec2Path.Text = "View File -> Path";
            this.toolTipController.SetToolTip(this.buttonViewExec2Path, "Show mapping beetween executable file and directory where it placed.\r\nCan be used" +
                    " for detect of hiding one executable by other, it thay lay in different direct" +
                    "ories, but has identical names");
            this.buttonViewExec2Path.UseVisualStyleBackColor = true;
            this.buttonViewExec2Path.Click += new System.EventHandler(this.buttonShowExecs_Click);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn});
            this.dataGridView.DataSource = this.fKPathsExecsBindingSource;
            this.dataGridView.GridColor = System.Drawing.Color.White;
            this.dataGridView.Location = new System.Drawing.Point(552, 35);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.Size = new System.Drawing.Size(223, 502);
            this.dataGridView.TabIndex = 12;
            this.toolTipController.SetToolTip(this.dataGridView, "Executable files in current directory");
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Files";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fKPathsExecsBindingSource
            // 
            this.fKPathsExecsBindingSource.DataSource = this.bindingSourcePaths;
            this.fKPathsExecsBindingSource.DataMember = "FK_Paths_Execs";
            // 
            // toolTipController
            // 
            this.toolTipController.IsBalloon = true;
            this.toolTipController.ToolTipTitle = "Path Manager";
            // 
            // buttonAutoexec
            // 
            this.buttonAutoexec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAutoexec.FlatAppearance.BorderSize = 0;
            this.buttonAutoexec.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.buttonAutoexec.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.buttonAutoexec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAutoexec.Image = global::PathManager.Properties.Resources.AutoExec;
            this.buttonAutoexec.Location = new System.Drawing.Point(12, 514);
            this.buttonAutoexec.Name = "buttonAutoexec";
            this.buttonAutoexec.Size = new System.Drawing.Size(38, 23);
            this.buttonAutoexec.TabIndex = 13;
            this.toolTipController.SetToolTip(this.buttonAutoexec, "Autoexec.bat change PATH.\r\nClick to manually edit autoexec.bat");
            this.buttonAutoexec.UseVisualStyleBackColor = true;
            this.buttonAutoexec.Visible = false;
            this.buttonAutoexec.Click += new System.EventHandler(this.buttonAutoexec_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonExit;
            this.ClientSize = new System.Drawing.Size(928, 549);
            this.Controls.Add(this.buttonAutoexec);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.checkBoxShowDeletedPaths);
            this.Controls.Add(this.checkBoxShowActivePaths);
            this.Controls.Add(this.checkBoxShowValidPaths);
            this.Controls.Add(this.checkBoxShowSystemPaths);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonRemovePaths);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.buttonAddPath);
            this.Controls.Add(this.buttonViewExec2Path);
            this.Controls.Add(this.buttonRemoveDuplicates);
            this.Controls.Add(this.buttonNormalize);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.dataGridViewPaths);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Path Manager";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPaths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePaths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKPathsExecsBindingSource)).EndInit();
            this.bindingSourcePaths.Sort = "IsSystem DESC, Order ASC";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PathDataSet pathDataSet;
        private System.Windows.Forms.DataGridView dataGridViewPaths;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.BindingSource bindingSourcePaths;
        private System.Windows.Forms.Button buttonNormalize;
        private System.Windows.Forms.DataGridViewCheckBoxColumn validDataGridViewCheckBoxColumn;
        private System.Windows.Forms.CheckBox checkBoxShowSystemPaths;
        private System.Windows.Forms.CheckBox checkBoxShowValidPaths;
        private System.Windows.Forms.CheckBox checkBoxShowActivePaths;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonRemoveDuplicates;
        private System.Windows.Forms.Button buttonAddPath;
        private System.Windows.Forms.CheckBox checkBoxShowDeletedPaths;
        private System.Windows.Forms.Button buttonRemovePaths;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonViewExec2Path;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.BindingSource fKPathsExecsBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolTip toolTipController;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSystemDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isActiveDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsDeleted;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pathDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsValid;
        private System.Windows.Forms.Button buttonAutoexec;
    }
}
