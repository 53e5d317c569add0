using System;
using System.Windows.Forms;
using FirmwareUpdater;
using ItemComboControls;
using PasswordDialog;

namespace DMRExample
{
    /// <summary>
    /// A host for the windows and controls that the main window does not reach:
    /// password | firmware FILE | combo
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            switch (args.Length > 0 ? args[0] : "")
            {
                case "password":
                    using (PasswordForm passwordForm = new PasswordForm())
                    {
                        Console.WriteLine(passwordForm.ShowDialog());
                    }
                    return 0;
                case "firmware":
                    FirmwareUpdateForm firmwareForm = new FirmwareUpdateForm();
                    firmwareForm.Shown += delegate { firmwareForm.UpdateFirmware(args[1]); };
                    Application.Run(firmwareForm);
                    return 0;
                case "combo":
                    Form comboForm = new Form { Text = "Combo" };
                    ItemComboBox combo = new ItemComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                    combo.AddItem("Low power", 0);
                    combo.AddItem("High power", 1);
                    combo.SelectItemByValue(1);
                    Console.WriteLine(combo.GetSelectedValue());
                    comboForm.Controls.Add(combo);
                    Application.Run(comboForm);
                    return 0;
            }
            Console.Error.WriteLine("usage: DMRExample password | firmware FILE | combo");
            return 2;
        }
    }
}
