namespace PasswordDialog
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using YRftZ0nY9y1MokHJKbc;

    /// <summary>
    /// Форма ввода пароля
    /// </summary>
    public class PasswordForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblPwd;
        private ValidatedTextBox txtPwd;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        public PasswordForm()
        {
            this.InitializeComponent();
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (!disposing || (this.components == null))
            {
                base.Dispose(disposing);
            }
            else
            {
                this.components.Dispose();
                base.Dispose(disposing);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!string.Equals(this.txtPwd.Text, "PASSWORD_PLACEHOLDER"))
            {
                this.DialogResult = DialogResult.None;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPwd = new System.Windows.Forms.Label();
            this.txtPwd = new ValidatedTextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPwd
            // 
            this.lblPwd.AutoSize = true;
            this.lblPwd.Location = new System.Drawing.Point(13, 13);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(96, 13);
            this.lblPwd.TabIndex = 0;
            this.lblPwd.Text = "Введите пароль";
            // 
            // txtPwd
            // 
            this.txtPwd.AdvTextBoxBase.BackColor = System.Drawing.Color.White;
            this.txtPwd.AdvTextBoxBase.BorderColor = System.Drawing.Color.Gray;
            this.txtPwd.AdvTextBoxBase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPwd.AdvTextBoxBase.ButtonFace.BgColorLeftBottom = System.Drawing.Color.White;
            this.txtPwd.AdvTextBoxBase.ButtonFace.BgColorLeftTop = System.Drawing.Color.White;
            this.txtPwd.AdvTextBoxBase.ButtonFace.BgColorRightBottom = System.Drawing.Color.White;
            this.txtPwd.AdvTextBoxBase.ButtonFace.BgColorRightTop = System.Drawing.Color.White;
            this.txtPwd.AdvTextBoxBase.ButtonFace.BorderColor = System.Drawing.Color.Gray;
            this.txtPwd.AdvTextBoxBase.ButtonFace.BorderWidth = 50;
            this.txtPwd.AdvTextBoxBase.ButtonFace.Pressed.Image = null;
            this.txtPwd.AdvTextBoxBase.ButtonFaceWidth = 0;
            this.txtPwd.AdvTextBoxBase.Lines = new string[0];
            this.txtPwd.AdvTextBoxBase.Location = new Point(2, 2);
            this.txtPwd.AdvTextBoxBase.MaxLength = 32767;
            this.txtPwd.AdvTextBoxBase.Multiline = false;
            this.txtPwd.AdvTextBoxBase.Name = "txtPwdBase";
            this.txtPwd.AdvTextBoxBase.PasswordChar = '●';
            this.txtPwd.AdvTextBoxBase.ReadOnly = false;
            this.txtPwd.AdvTextBoxBase.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPwd.AdvTextBoxBase.Size = new System.Drawing.Size(179, 20);
            this.txtPwd.AdvTextBoxBase.TabIndex = 0;
            this.txtPwd.AdvTextBoxBase.WordWrap = true;
            this.txtPwd.BackColor = System.Drawing.Color.White;
            this.txtPwd.CurvatureBottomLeft = 1;
            this.txtPwd.CurvatureBottomRight = 1;
            this.txtPwd.CurvatureTopLeft = 1;
            this.txtPwd.CurvatureTopRight = 1;
            this.txtPwd.Location = new System.Drawing.Point(16, 34);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(183, 24);
            this.txtPwd.TabIndex = 0;
            this.txtPwd.TabStop = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(111, 95);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(8, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // PasswordForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(211, 125);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.lblPwd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordForm";
            this.Text = "Авторизация";
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
