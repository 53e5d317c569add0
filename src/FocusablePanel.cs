/*
 * Panel that takes keyboard focus when clicked, before Click handlers run.
 */
using System;
using System.Windows.Forms;

class FocusablePanel : Panel
{
    protected override void OnClick(EventArgs e)
    {
        this.Focus();
        base.OnClick(e);
    }
}
