namespace DMR
{
    partial class IntroScreenForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region "窗体初始化":
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.chkWriteIntroScreen = new System.Windows.Forms.CheckBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtIntroScreen = new System.Windows.Forms.TextBox();
            this.lblIntroScreen = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkWriteIntroScreen
            // 
            this.chkWriteIntroScreen.AutoSize = true;
            this.chkWriteIntroScreen.Location = new System.Drawing.Point(134, 33);
            this.chkWriteIntroScreen.Name = "chkWriteIntroScreen";
            this.chkWriteIntroScreen.Size = new System.Drawing.Size(114, 16);
            this.chkWriteIntroScreen.TabIndex = 0;
            this.chkWriteIntroScreen.Text = "写入开机画面(&W)";
            this.chkWriteIntroScreen.UseVisualStyleBackColor = true;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(462, 65);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "浏览(&B)";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtIntroScreen
            // 
            this.txtIntroScreen.Location = new System.Drawing.Point(134, 67);
            this.txtIntroScreen.Name = "txtIntroScreen";
            this.txtIntroScreen.ReadOnly = true;
            this.txtIntroScreen.Size = new System.Drawing.Size(310, 21);
            this.txtIntroScreen.TabIndex = 2;
            // 
            // lblIntroScreen
            // 
            this.lblIntroScreen.Location = new System.Drawing.Point(17, 67);
            this.lblIntroScreen.Name = "lblIntroScreen";
            this.lblIntroScreen.Size = new System.Drawing.Size(111, 21);
            this.lblIntroScreen.TabIndex = 3;
            this.lblIntroScreen.Text = "开机画面文件:";
            this.lblIntroScreen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IntroScreenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 121);
            this.Controls.Add(this.lblIntroScreen);
            this.Controls.Add(this.txtIntroScreen);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.chkWriteIntroScreen);
            this.Name = "IntroScreenForm";
            this.Text = "启动画面";
            this.Load += new System.EventHandler(this.IntroScreenForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IntroScreenForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkWriteIntroScreen;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtIntroScreen;
        private System.Windows.Forms.Label lblIntroScreen;

        #endregion
    }
}
