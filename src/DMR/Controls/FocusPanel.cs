/*
 * Panel that tries to take keyboard focus whenever it is clicked.
 */
using System;
using System.Windows.Forms;

namespace DMR.Controls
{
	internal class FocusPanel : Panel
	{
		protected override void OnClick(EventArgs e)
		{
			// Focus is requested before Click handlers run.
			Focus();
			base.OnClick(e);
		}
	}
}
