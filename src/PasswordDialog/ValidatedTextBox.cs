namespace YRftZ0nY9y1MokHJKbc
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A bordered box hosting the TextBox AdvTextBoxBase; its Text is the text typed there.
    /// </summary>
    public class ValidatedTextBox : Control, ISupportInitialize
    {
        private AdvTextBox advTextBoxBase = new AdvTextBox();

        public ValidatedTextBox()
        {
            this.Controls.Add(this.advTextBoxBase);
        }

        public AdvTextBox AdvTextBoxBase
        {
            get { return this.advTextBoxBase; }
        }

        public int CurvatureBottomLeft { get; set; }

        public int CurvatureBottomRight { get; set; }

        public int CurvatureTopLeft { get; set; }

        public int CurvatureTopRight { get; set; }

        public override string Text
        {
            get { return this.advTextBoxBase.Text; }
            set { this.advTextBoxBase.Text = value; }
        }

        public void BeginInit()
        {
            this.SuspendLayout();
        }

        public void EndInit()
        {
            this.ResumeLayout();
        }
    }

    public class AdvTextBox : TextBox
    {
        private ButtonFace buttonFace = new ButtonFace();

        public Color BorderColor { get; set; }

        public ButtonFace ButtonFace
        {
            get { return this.buttonFace; }
        }

        public int ButtonFaceWidth { get; set; }
    }

    public class ButtonFace
    {
        private ButtonFaceState pressed = new ButtonFaceState();

        public Color BgColorLeftTop { get; set; }

        public Color BgColorLeftBottom { get; set; }

        public Color BgColorRightTop { get; set; }

        public Color BgColorRightBottom { get; set; }

        public Color BorderColor { get; set; }

        public int BorderWidth { get; set; }

        public ButtonFaceState Pressed
        {
            get { return this.pressed; }
        }
    }

    public class ButtonFaceState
    {
        public Image Image { get; set; }
    }
}
