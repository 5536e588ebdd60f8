namespace SRAnalysis.Reports
{
    partial class FrmGlobalReports
    {
        /// <summary>
        /// IContainer required by the designer.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent(string name, string reportName)
        {
            this.components = new System.ComponentModel.Container();
            this.reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.MainReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tsRadarReport = new System.Windows.Forms.ToolStrip();
            ((System.ComponentModel.ISupportInitialize)(this.MainReportBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // MainReportBindingSource
            // 
            this.MainReportBindingSource.DataSource = typeof(SRAnalysis.Reports.InfraccaoGhost);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = name;
            reportDataSource1.Value = this.MainReportBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = reportName;
            this.reportViewer1.Location = new System.Drawing.Point(0, 25);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(726, 445);
            this.reportViewer1.TabIndex = 0;
            // 
            // tsRadarReport
            // 
            this.tsRadarReport.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsRadarReport.Location = new System.Drawing.Point(0, 0);
            this.tsRadarReport.Name = "tsRadarReport";
            this.tsRadarReport.Size = new System.Drawing.Size(726, 25);
            this.tsRadarReport.TabIndex = 2;
            // 
            // FrmGlobalReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 470);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.tsRadarReport);
            this.Name = "FrmGlobalReports";
            this.ShowIcon = false;
            this.Text = "Relatório";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FrmGlobalReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainReportBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource MainReportBindingSource;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.ToolStrip tsRadarReport;
        private Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1;
    }
}
