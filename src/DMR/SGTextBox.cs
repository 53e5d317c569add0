using System;
using System.Windows.Forms;
using ClipboardPaste;

namespace DMR
{
    /// <summary>
    /// A TextBox that lets typing enter only the characters of InputString (null lets all
    /// through); a paste arrives as typed characters and meets the same filter.
    /// </summary>
    public class SGTextBox : TextBox
    {
        private PasteInterceptor pasteInterceptor = new PasteInterceptor();

        public string InputString { get; set; }

        /// <summary>
        /// 0 sets no cap.
        /// </summary>
        public int MaxByteLength { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.pasteInterceptor.AssignHandle(this.Handle);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            this.pasteInterceptor.ReleaseHandle();
            base.OnHandleDestroyed(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Editing keys such as Backspace are control characters and always pass.
            if (this.InputString != null && !char.IsControl(e.KeyChar) && this.InputString.IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
