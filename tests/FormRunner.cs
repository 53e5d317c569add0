using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DMR.Tests
{
    /// <summary>
    /// Drives the program's windows without a person: a timer acts on a dialog that a menu
    /// or a host opened modally and closes it when the act left it open, so no test waits on it.
    /// </summary>
    internal static class FormRunner
    {
        public static void ClickAndActOnDialog(ToolStripItem item, Action<Form> act)
        {
            ActOnDialog(item.PerformClick, act);
        }

        public static void ActOnDialog(Action open, Action<Form> act)
        {
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                if (!dialog.Modal)
                {
                    return;
                }
                timer.Stop();
                try
                {
                    act(dialog);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (dialog.DialogResult == DialogResult.None)
                {
                    dialog.Close();
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (failure != null)
            {
                throw failure;
            }
        }

        public static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Delivers a character to a control as typing does (WM_CHAR).
        /// </summary>
        public static void Type(Control control, string text)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in text)
            {
                wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
            }
        }
    }
}
