/*
 * Declares the factory-reset dialog's controls, builds and lays them out in InitializeComponent,
 * and wires the buttons, worker and form events to the handlers in the other part of the class;
 * Dispose releases the designer components before the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mixerdev1004se
{
    public partial class FormFactoryReset : mixerdev1004seBaseForm
    {
        private System.Windows.Forms.CheckedListBox checkedListBoxStep;
        private System.Windows.Forms.Button buttonCheckAll;
        private System.Windows.Forms.Button buttonUncheckAll;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonFactoryReset;
        private Label labelFWUpdateString;
        private TextBox textBoxConfigure;
        private ProgressBar progressBarConfigure;
        /// <summary>
        /// Created with cancellation support, which CancelAsync in the closing handler needs, and
        /// with DoWork and RunWorkerCompleted wired to the run handlers.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components;

        public FormFactoryReset()
        {
            // If building the controls throws, the half-built form and its children are disposed
            // before the exception is rethrown.
            try
            {
                //
                // Windows Form 設計工具支援的必要項
                //
                InitializeComponent();
            }
            catch
            {
                base.Dispose(true);// Dispose the CustomDialog and ALL children of it
                throw;
            }
        }

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally makes the base form dispose even if releasing the components throws.
                try
                {
                    Dispose_MyvarClear();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        private void Dispose_MyvarClear()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        #region Windows Form 設計工具產生的程式碼
        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkedListBoxStep = new System.Windows.Forms.CheckedListBox();
            this.buttonCheckAll = new System.Windows.Forms.Button();
            this.buttonUncheckAll = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonFactoryReset = new System.Windows.Forms.Button();
            this.labelFWUpdateString = new System.Windows.Forms.Label();
            this.textBoxConfigure = new System.Windows.Forms.TextBox();
            this.progressBarConfigure = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkedListBoxStep
            // 
            this.checkedListBoxStep.FormattingEnabled = true;
            this.checkedListBoxStep.Location = new System.Drawing.Point(6, 21);
            this.checkedListBoxStep.Name = "checkedListBoxStep";
            this.checkedListBoxStep.Size = new System.Drawing.Size(332, 208);
            this.checkedListBoxStep.TabIndex = 0;
            // 
            // buttonCheckAll
            // 
            this.buttonCheckAll.Location = new System.Drawing.Point(6, 237);
            this.buttonCheckAll.Name = "buttonCheckAll";
            this.buttonCheckAll.Size = new System.Drawing.Size(75, 23);
            this.buttonCheckAll.TabIndex = 1;
            this.buttonCheckAll.Text = "Check All";
            this.buttonCheckAll.UseVisualStyleBackColor = true;
            this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
            // 
            // buttonUncheckAll
            // 
            this.buttonUncheckAll.Location = new System.Drawing.Point(87, 237);
            this.buttonUncheckAll.Name = "buttonUncheckAll";
            this.buttonUncheckAll.Size = new System.Drawing.Size(75, 23);
            this.buttonUncheckAll.TabIndex = 2;
            this.buttonUncheckAll.Text = "Uncheck All";
            this.buttonUncheckAll.UseVisualStyleBackColor = true;
            this.buttonUncheckAll.Click += new System.EventHandler(this.buttonUncheckAll_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkedListBoxStep);
            this.groupBox1.Controls.Add(this.buttonUncheckAll);
            this.groupBox1.Controls.Add(this.buttonFactoryReset);
            this.groupBox1.Controls.Add(this.buttonCheckAll);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 266);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Factory Reset Step Select";
            // 
            // buttonFactoryReset
            // 
            this.buttonFactoryReset.Location = new System.Drawing.Point(232, 237);
            this.buttonFactoryReset.Name = "buttonFactoryReset";
            this.buttonFactoryReset.Size = new System.Drawing.Size(106, 23);
            this.buttonFactoryReset.TabIndex = 4;
            this.buttonFactoryReset.Text = "Factory Reset";
            this.buttonFactoryReset.UseVisualStyleBackColor = true;
            this.buttonFactoryReset.Click += new System.EventHandler(this.buttonFactoryReset_Click);
            // 
            // labelFWUpdateString
            // 
            this.labelFWUpdateString.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelFWUpdateString.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelFWUpdateString.Location = new System.Drawing.Point(16, 379);
            this.labelFWUpdateString.Name = "labelFWUpdateString";
            this.labelFWUpdateString.Size = new System.Drawing.Size(189, 18);
            this.labelFWUpdateString.TabIndex = 42;
            this.labelFWUpdateString.Text = "Wait for update..";
            this.labelFWUpdateString.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxConfigure
            // 
            this.textBoxConfigure.Location = new System.Drawing.Point(18, 284);
            this.textBoxConfigure.Multiline = true;
            this.textBoxConfigure.Name = "textBoxConfigure";
            this.textBoxConfigure.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxConfigure.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxConfigure.Size = new System.Drawing.Size(332, 87);
            this.textBoxConfigure.TabIndex = 43;
            // 
            // progressBarConfigure
            // 
            this.progressBarConfigure.Location = new System.Drawing.Point(211, 382);
            this.progressBarConfigure.Name = "progressBarConfigure";
            this.progressBarConfigure.Size = new System.Drawing.Size(139, 15);
            this.progressBarConfigure.TabIndex = 44;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // FormFactoryReset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 403);
            this.Controls.Add(this.progressBarConfigure);
            this.Controls.Add(this.textBoxConfigure);
            this.Controls.Add(this.labelFWUpdateString);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFactoryReset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Factory Reset Setting";
            this.Shown += new System.EventHandler(this.FormFactoryReset_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFactoryReset_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFactoryReset_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
