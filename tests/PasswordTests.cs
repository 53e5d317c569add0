using System.Windows.Forms;
using PasswordDialog;
using Xunit;
using YRftZ0nY9y1MokHJKbc;

namespace DMR.Tests
{
    public class PasswordTests
    {
        private static DialogResult ShowAndAct(PasswordForm form, System.Action<ValidatedTextBox, Button> act)
        {
            DialogResult result = DialogResult.None;
            FormRunner.ActOnDialog(() => result = form.ShowDialog(), dialog =>
                act((ValidatedTextBox)dialog.Controls["txtPwd"], (Button)dialog.Controls["btnOk"]));
            return result;
        }

        [Fact]
        public void WrongPasswordKeepsTheDialogOpenAndTheRightOneClosesItWithOk()
        {
            using (PasswordForm form = new PasswordForm())
            {
                DialogResult result = ShowAndAct(form, (txtPwd, btnOk) =>
                {
                    FormRunner.Type(txtPwd.AdvTextBoxBase, "secret");
                    Assert.Equal("secret", txtPwd.Text);
                    Assert.NotEqual('\0', txtPwd.AdvTextBoxBase.PasswordChar);
                    btnOk.PerformClick();
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    txtPwd.Text = "PASSWORD_PLACEHOLDER";
                    btnOk.PerformClick();
                });
                Assert.Equal(DialogResult.OK, result);
            }
        }

        [Fact]
        public void CancelClosesWithCancel()
        {
            using (PasswordForm form = new PasswordForm())
            {
                Assert.Equal(DialogResult.Cancel, ShowAndAct(form, (txtPwd, btnOk) => ((Button)form.CancelButton).PerformClick()));
            }
        }
    }
}
