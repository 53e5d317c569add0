/*
 * Intercepts paste requests sent to a subclassed window and replays the clipboard text as
 * individual typed characters, so the control receives keystrokes instead of a paste.
 */
namespace ClipboardPaste {
	using System;
	using System.Windows.Forms;
	
	internal class PasteInterceptor : NativeWindow {
        private const int WM_CHAR = 0x0102;
        private const int WM_PASTE = 0x0302;

        protected override void WndProc(ref Message m) {
            if (m.Msg == WM_PASTE) {
                PasteAsCharacters();
                return;
            }

            base.WndProc(ref m);
        }

        private void PasteAsCharacters() {
            char character = '\0';
            Message message;
            string text = Clipboard.GetText();
            for (int index = 0; index < text.Length; index++) {
                character = text[index];
                message = new Message();
                message.HWnd = Handle;
                message.Msg = WM_CHAR;
                message.WParam = (IntPtr)character;
                message.LParam = IntPtr.Zero;
                // Passing each WM_CHAR straight to the default procedure skips this override and
                // handles characters synchronously, in order; a surrogate pair arrives as two
                // messages.
                base.WndProc(ref message);
            }
        }
    }
}
