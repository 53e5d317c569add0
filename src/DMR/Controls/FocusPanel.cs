using System;
using System.Windows.Forms;

namespace DMR.Controls
{
	internal class FocusPanel : Panel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnClick(EventArgs e)
		{
			// Focus is requested before Click listeners run, so they see the result.
			Focus();
			base.OnClick(e);
		}
	}
}
