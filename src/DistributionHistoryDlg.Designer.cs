namespace SELLELOR.Applications.DistributionHistory.GUI
{
    partial class DistributionHistoryDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DistributionHistoryDlg));
            this.dataGrid_DistributionHistory = new System.Windows.Forms.DataGridView();
            this.dataTable1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.distributionHistoryDataSet = new DistributionHistoryDataSet();
            this.btn_Close = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.button_About = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_clearHistory = new System.Windows.Forms.Button();
            this.btn_backUp = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_export = new System.Windows.Forms.Button();
            this.groupBox_detail = new System.Windows.Forms.GroupBox();
            this.label_failed = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.label_deleted = new System.Windows.Forms.Label();
            this.label_logTotal = new System.Windows.Forms.Label();
            this.label_logDeleted = new System.Windows.Forms.Label();
            this.label_logFailed = new System.Windows.Forms.Label();
            this.label_LogSuccess = new System.Windows.Forms.Label();
            this.label_success = new System.Windows.Forms.Label();
            this.DistributeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitoringFolderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.destinationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deviceNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.distributionConditionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.informationFileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_DistributionHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distributionHistoryDataSet)).BeginInit();
            this.groupBox_detail.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGrid_DistributionHistory
            // 
            this.dataGrid_DistributionHistory.AllowUserToAddRows = false;
            this.dataGrid_DistributionHistory.AllowUserToDeleteRows = false;
            this.dataGrid_DistributionHistory.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGrid_DistributionHistory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid_DistributionHistory.AutoGenerateColumns = false;
            this.dataGrid_DistributionHistory.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid_DistributionHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_DistributionHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid_DistributionHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid_DistributionHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DistributeNo,
            this.resultDataGridViewTextBoxColumn,
            this.Reason,
            this.dateDataGridViewTextBoxColumn,
            this.fileNameDataGridViewTextBoxColumn,
            this.monitoringFolderDataGridViewTextBoxColumn,
            this.destinationDataGridViewTextBoxColumn,
            this.userIDDataGridViewTextBoxColumn,
            this.deviceNameDataGridViewTextBoxColumn,
            this.distributionConditionDataGridViewTextBoxColumn,
            this.informationFileDataGridViewTextBoxColumn});
            this.dataGrid_DistributionHistory.DataSource = this.dataTable1BindingSource;
            this.dataGrid_DistributionHistory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGrid_DistributionHistory.GridColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.dataGrid_DistributionHistory, "dataGrid_DistributionHistory");
            this.dataGrid_DistributionHistory.MaximumSize = new System.Drawing.Size(700, 200);
            this.dataGrid_DistributionHistory.Name = "dataGrid_DistributionHistory";
            this.dataGrid_DistributionHistory.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGrid_DistributionHistory.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid_DistributionHistory.RowTemplate.Height = 30;
            this.dataGrid_DistributionHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid_DistributionHistory.ShowCellErrors = false;
            this.dataGrid_DistributionHistory.ShowEditingIcon = false;
            this.dataGrid_DistributionHistory.ShowRowErrors = false;
            this.dataGrid_DistributionHistory.VirtualMode = true;
            this.dataGrid_DistributionHistory.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_DistributionHistory_CellFormatting);
            // 
            // dataTable1BindingSource
            // 
            this.dataTable1BindingSource.DataMember = "DataTable1";
            this.dataTable1BindingSource.DataSource = this.distributionHistoryDataSet;
            // 
            // distributionHistoryDataSet
            // 
            this.distributionHistoryDataSet.DataSetName = "DistributionHistoryDataSet";
            this.distributionHistoryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btn_Close
            // 
            resources.ApplyResources(this.btn_Close, "btn_Close");
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            // 
            // button_Help
            // 
            resources.ApplyResources(this.button_Help, "button_Help");
            this.button_Help.BackColor = System.Drawing.Color.Transparent;
            this.button_Help.Name = "button_Help";
            this.button_Help.UseVisualStyleBackColor = false;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // button_About
            // 
            resources.ApplyResources(this.button_About, "button_About");
            this.button_About.Name = "button_About";
            this.button_About.UseVisualStyleBackColor = true;
            this.button_About.Click += new System.EventHandler(this.button_About_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // btn_clearHistory
            // 
            this.btn_clearHistory.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btn_clearHistory, "btn_clearHistory");
            this.btn_clearHistory.Name = "btn_clearHistory";
            this.btn_clearHistory.UseVisualStyleBackColor = false;
            this.btn_clearHistory.Click += new System.EventHandler(this.toolStripButton_Delete_Click);
            // 
            // btn_backUp
            // 
            this.btn_backUp.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btn_backUp, "btn_backUp");
            this.btn_backUp.Name = "btn_backUp";
            this.btn_backUp.UseVisualStyleBackColor = false;
            this.btn_backUp.Click += new System.EventHandler(this.toolStripButton_BackUp_Click);
            // 
            // btn_delete
            // 
            resources.ApplyResources(this.btn_delete, "btn_delete");
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // btn_export
            // 
            resources.ApplyResources(this.btn_export, "btn_export");
            this.btn_export.Name = "btn_export";
            this.btn_export.UseVisualStyleBackColor = true;
            this.btn_export.Click += new System.EventHandler(this.button_export_Click);
            // 
            // groupBox_detail
            // 
            this.groupBox_detail.Controls.Add(this.label_failed);
            this.groupBox_detail.Controls.Add(this.label_total);
            this.groupBox_detail.Controls.Add(this.label_deleted);
            this.groupBox_detail.Controls.Add(this.label_logTotal);
            this.groupBox_detail.Controls.Add(this.label_logDeleted);
            this.groupBox_detail.Controls.Add(this.label_logFailed);
            this.groupBox_detail.Controls.Add(this.label_LogSuccess);
            this.groupBox_detail.Controls.Add(this.label_success);
            resources.ApplyResources(this.groupBox_detail, "groupBox_detail");
            this.groupBox_detail.MaximumSize = new System.Drawing.Size(700, 98);
            this.groupBox_detail.Name = "groupBox_detail";
            this.groupBox_detail.TabStop = false;
            // 
            // label_failed
            // 
            resources.ApplyResources(this.label_failed, "label_failed");
            this.label_failed.Name = "label_failed";
            // 
            // label_total
            // 
            resources.ApplyResources(this.label_total, "label_total");
            this.label_total.Name = "label_total";
            // 
            // label_deleted
            // 
            resources.ApplyResources(this.label_deleted, "label_deleted");
            this.label_deleted.Name = "label_deleted";
            // 
            // label_logTotal
            // 
            resources.ApplyResources(this.label_logTotal, "label_logTotal");
            this.label_logTotal.Name = "label_logTotal";
            // 
            // label_logDeleted
            // 
            resources.ApplyResources(this.label_logDeleted, "label_logDeleted");
            this.label_logDeleted.Name = "label_logDeleted";
            // 
            // label_logFailed
            // 
            resources.ApplyResources(this.label_logFailed, "label_logFailed");
            this.label_logFailed.Name = "label_logFailed";
            // 
            // label_LogSuccess
            // 
            resources.ApplyResources(this.label_LogSuccess, "label_LogSuccess");
            this.label_LogSuccess.Name = "label_LogSuccess";
            // 
            // label_success
            // 
            resources.ApplyResources(this.label_success, "label_success");
            this.label_success.Name = "label_success";
            // 
            // DistributeNo
            // 
            resources.ApplyResources(this.DistributeNo, "DistributeNo");
            this.DistributeNo.Name = "DistributeNo";
            // 
            // resultDataGridViewTextBoxColumn
            // 
            this.resultDataGridViewTextBoxColumn.DataPropertyName = "Result";
            resources.ApplyResources(this.resultDataGridViewTextBoxColumn, "resultDataGridViewTextBoxColumn");
            this.resultDataGridViewTextBoxColumn.Name = "resultDataGridViewTextBoxColumn";
            // 
            // Reason
            // 
            this.Reason.DataPropertyName = "Reason";
            resources.ApplyResources(this.Reason, "Reason");
            this.Reason.Name = "Reason";
            // 
            // dateDataGridViewTextBoxColumn
            // 
            this.dateDataGridViewTextBoxColumn.DataPropertyName = "Date";
            resources.ApplyResources(this.dateDataGridViewTextBoxColumn, "dateDataGridViewTextBoxColumn");
            this.dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            // 
            // fileNameDataGridViewTextBoxColumn
            // 
            this.fileNameDataGridViewTextBoxColumn.DataPropertyName = "FileName";
            resources.ApplyResources(this.fileNameDataGridViewTextBoxColumn, "fileNameDataGridViewTextBoxColumn");
            this.fileNameDataGridViewTextBoxColumn.Name = "fileNameDataGridViewTextBoxColumn";
            // 
            // monitoringFolderDataGridViewTextBoxColumn
            // 
            this.monitoringFolderDataGridViewTextBoxColumn.DataPropertyName = "MonitoringFolder";
            resources.ApplyResources(this.monitoringFolderDataGridViewTextBoxColumn, "monitoringFolderDataGridViewTextBoxColumn");
            this.monitoringFolderDataGridViewTextBoxColumn.Name = "monitoringFolderDataGridViewTextBoxColumn";
            // 
            // destinationDataGridViewTextBoxColumn
            // 
            this.destinationDataGridViewTextBoxColumn.DataPropertyName = "Destination";
            resources.ApplyResources(this.destinationDataGridViewTextBoxColumn, "destinationDataGridViewTextBoxColumn");
            this.destinationDataGridViewTextBoxColumn.Name = "destinationDataGridViewTextBoxColumn";
            // 
            // userIDDataGridViewTextBoxColumn
            // 
            this.userIDDataGridViewTextBoxColumn.DataPropertyName = "UserID";
            resources.ApplyResources(this.userIDDataGridViewTextBoxColumn, "userIDDataGridViewTextBoxColumn");
            this.userIDDataGridViewTextBoxColumn.Name = "userIDDataGridViewTextBoxColumn";
            // 
            // deviceNameDataGridViewTextBoxColumn
            // 
            this.deviceNameDataGridViewTextBoxColumn.DataPropertyName = "DeviceName";
            resources.ApplyResources(this.deviceNameDataGridViewTextBoxColumn, "deviceNameDataGridViewTextBoxColumn");
            this.deviceNameDataGridViewTextBoxColumn.Name = "deviceNameDataGridViewTextBoxColumn";
            // 
            // distributionConditionDataGridViewTextBoxColumn
            // 
            this.distributionConditionDataGridViewTextBoxColumn.DataPropertyName = "DistributionCondition";
            resources.ApplyResources(this.distributionConditionDataGridViewTextBoxColumn, "distributionConditionDataGridViewTextBoxColumn");
            this.distributionConditionDataGridViewTextBoxColumn.Name = "distributionConditionDataGridViewTextBoxColumn";
            // 
            // informationFileDataGridViewTextBoxColumn
            // 
            this.informationFileDataGridViewTextBoxColumn.DataPropertyName = "InformationFile";
            resources.ApplyResources(this.informationFileDataGridViewTextBoxColumn, "informationFileDataGridViewTextBoxColumn");
            this.informationFileDataGridViewTextBoxColumn.Name = "informationFileDataGridViewTextBoxColumn";
            // 
            // DistributionHistoryDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btn_Close;
            this.Controls.Add(this.groupBox_detail);
            this.Controls.Add(this.btn_export);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_backUp);
            this.Controls.Add(this.btn_clearHistory);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.button_About);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.dataGrid_DistributionHistory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DistributionHistoryDlg";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.helpButton_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DistributionHistoryDlg_FormClosing);
            this.Load += new System.EventHandler(this.DistributionHistoryDlg_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DistributionHistoryDlg_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_DistributionHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distributionHistoryDataSet)).EndInit();
            this.groupBox_detail.ResumeLayout(false);
            this.groupBox_detail.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource dataTable1BindingSource;
        private DistributionHistoryDataSet distributionHistoryDataSet;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.Button button_About;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btn_clearHistory;
        private System.Windows.Forms.Button btn_backUp;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.GroupBox groupBox_detail;
        private System.Windows.Forms.Label label_failed;
        private System.Windows.Forms.Label label_total;
        private System.Windows.Forms.Label label_deleted;
        private System.Windows.Forms.Label label_logTotal;
        private System.Windows.Forms.Label label_logDeleted;
        private System.Windows.Forms.Label label_logFailed;
        private System.Windows.Forms.Label label_LogSuccess;
        private System.Windows.Forms.Label label_success;
        private System.Windows.Forms.DataGridView dataGrid_DistributionHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn DistributeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn monitoringFolderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn destinationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn distributionConditionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn informationFileDataGridViewTextBoxColumn;
    }
}
