/*
 * Clicking the panel gives it focus before its Click handlers run.
 */
using System;
using System.Windows.Forms;

namespace App.Controls
{
	internal class FocusablePanel : Panel
	{
		protected override void OnClick(EventArgs e)
		{
			Focus();
			base.OnClick(e);
		}
	}
}
