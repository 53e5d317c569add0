using ItemComboControls;

namespace DMR
{
    partial class FactorySettingForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkWriteRadioId = new System.Windows.Forms.CheckBox();
            this.lblRadioID = new System.Windows.Forms.Label();
            this.chkOverlapDefault = new System.Windows.Forms.CheckBox();
            this.txtRadioId = new DMR.SGTextBox();
            this.SuspendLayout();
            // 
            // chkWriteRadioId
            // 
            this.chkWriteRadioId.AutoSize = true;
            this.chkWriteRadioId.Location = new System.Drawing.Point(154, 49);
            this.chkWriteRadioId.Name = "chkWriteRadioId";
            this.chkWriteRadioId.Size = new System.Drawing.Size(108, 16);
            this.chkWriteRadioId.TabIndex = 0;
            this.chkWriteRadioId.Text = "Write Radio ID";
            this.chkWriteRadioId.UseVisualStyleBackColor = true;
            // 
            // lblRadioID
            // 
            this.lblRadioID.Location = new System.Drawing.Point(28, 81);
            this.lblRadioID.Name = "lblRadioID";
            this.lblRadioID.Size = new System.Drawing.Size(110, 24);
            this.lblRadioID.TabIndex = 4;
            this.lblRadioID.Text = "Radio ID (0~16776415)";
            this.lblRadioID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkOverlapDefault
            // 
            this.chkOverlapDefault.AutoSize = true;
            this.chkOverlapDefault.Location = new System.Drawing.Point(154, 26);
            this.chkOverlapDefault.Name = "chkOverlapDefault";
            this.chkOverlapDefault.Size = new System.Drawing.Size(114, 16);
            this.chkOverlapDefault.TabIndex = 0;
            this.chkOverlapDefault.Text = "Disable Tx Protect";
            this.chkOverlapDefault.UseVisualStyleBackColor = true;
            // 
            // txtRadioId
            // 
            this.txtRadioId.InputString = null;
            this.txtRadioId.Location = new System.Drawing.Point(154, 81);
            this.txtRadioId.MaxByteLength = 0;
            this.txtRadioId.Name = "txtRadioId";
            this.txtRadioId.Size = new System.Drawing.Size(102, 21);
            this.txtRadioId.TabIndex = 5;
            this.txtRadioId.Leave += new System.EventHandler(this.txtRadioId_Leave);
            this.txtRadioId.Validating += new System.ComponentModel.CancelEventHandler(this.txtRadioId_Validating);
            // 
            // FactorySettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 154);
            this.Controls.Add(this.lblRadioID);
            this.Controls.Add(this.txtRadioId);
            this.Controls.Add(this.chkOverlapDefault);
            this.Controls.Add(this.chkWriteRadioId);
            this.Name = "FactorySettingForm";
            this.Text = "Factory Setting";
            this.Load += new System.EventHandler(this.FactorySettingForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FactorySettingForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkWriteRadioId;
        private System.Windows.Forms.Label lblRadioID;
        private SGTextBox txtRadioId;
        private System.Windows.Forms.CheckBox chkOverlapDefault;
    }
}
