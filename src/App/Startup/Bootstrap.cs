using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace App.Startup
{
	internal static class Bootstrap
	{
		[STAThread]
		private static void Main ()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new DMR.MainForm());
		}

		private static void ShowFatalError (object e)
		{
			Exception error = (Exception)e;
			MessageBox.Show (error.Message + StringTable.k7eZlXv1jO(22358) + error.StackTrace, StringTable.k7eZlXv1jO(22366));
		}
	}
}

namespace App.Diagnostics
{
	/// <summary>
	/// Measures time elapsed during the execution of multiple subroutines.
	/// </summary>
	internal class ScopedTimer : Stopwatch, IDisposable
	{
		/// <summary>
		/// Initializes a new instance of the ScopedTimer class and starts the stopwatch.
		/// </summary>
		public ScopedTimer()
		{
			Start ();
		}

		/// <summary>
		/// Stops the stopwatch and prints the elapsed milliseconds to the console.
		/// </summary>
		public void Dispose()
		{
			Stop ();
			Console.WriteLine (StringTable.k7eZlXv1jO(28214), ElapsedMilliseconds);
		}
	}
}
