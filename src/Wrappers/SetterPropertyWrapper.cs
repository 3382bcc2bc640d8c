/*
 * Designer half of a fixed-size, centred upgrade-progress form with a progress bar and two labels.
 * InitializeComponent wires the background worker's DoWork, ProgressChanged and RunWorkerCompleted
 * events and the form's Load event to the class's handler methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using mentor.Pools;
using mentor.Definitions;
using mentor.Visitors;
using mentor.Configurations;
using mentor.Managers;
using mentor.Mappers;

namespace mentor.Wrappers
{
    internal partial class SetterPropertyWrapper : Form
    {
        /// <summary>
        /// WorkerReportsProgress is set true, so ReportProgress raises ProgressChanged rather than
        /// throwing InvalidOperationException.
        /// </summary>
        internal BackgroundWorker workerFilterUpgrade;
        internal ProgressBar pbUpgradeProgress;
        internal Label lblTip;
        /// <summary>
        /// Starts as "0%" and sits to the right of lblTip.
        /// </summary>
        internal Label lblUpgradeProgress;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The finally block ensures base.Dispose still runs if disposing components throws.
            try
            {
                // Components are released only on explicit disposal, not from the finalizer path
                // where disposing is false.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetterPropertyWrapper));
            this.workerFilterUpgrade = new System.ComponentModel.BackgroundWorker();
            this.pbUpgradeProgress = new System.Windows.Forms.ProgressBar();
            this.lblTip = new System.Windows.Forms.Label();
            this.lblUpgradeProgress = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // workerFilterUpgrade
            // 
            this.workerFilterUpgrade.WorkerReportsProgress = true;
            this.workerFilterUpgrade.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerFilterUpgradeDoWork);
            this.workerFilterUpgrade.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.WorkerFilterUpgradeProgressChanged);
            this.workerFilterUpgrade.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerFilterUpgradeRunWorkerCompleted);
            // 
            // pbUpgradeProgress
            // 
            this.pbUpgradeProgress.Location = new System.Drawing.Point(23, 43);
            this.pbUpgradeProgress.Name = "pbUpgradeProgress";
            this.pbUpgradeProgress.Size = new System.Drawing.Size(286, 30);
            this.pbUpgradeProgress.TabIndex = 3;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTip.Location = new System.Drawing.Point(23, 23);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(101, 12);
            this.lblTip.TabIndex = 4;
            this.lblTip.Text = "检测到版本更新：";
            // 
            // lblUpgradeProgress
            // 
            this.lblUpgradeProgress.AutoSize = true;
            this.lblUpgradeProgress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUpgradeProgress.Location = new System.Drawing.Point(148, 23);
            this.lblUpgradeProgress.Name = "lblUpgradeProgress";
            this.lblUpgradeProgress.Size = new System.Drawing.Size(17, 12);
            this.lblUpgradeProgress.TabIndex = 5;
            this.lblUpgradeProgress.Text = "0%";
            // 
            // UPGFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(333, 94);
            this.Controls.Add(this.lblUpgradeProgress);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.pbUpgradeProgress);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UPGFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "版本升级";
            this.Load += new System.EventHandler(this.UpgradeFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
