/*
 * Handles unhandled UI-thread exceptions: traces the message, shows the exception in a modal
 * dialog, and exits the application if that dialog returns Abort. If the dialog itself fails, it
 * falls back to a message box and exits regardless.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using IWin32Window=System.Windows.Forms.IWin32Window;

using DranoTor.WinClient.Forms;

#endregion

namespace DranoTor.WinClient.Utility
{
	/// <summary>
	/// Wrapper around exception handling.
	/// </summary>
	internal class AppExceptionHandler
	{
		/// <summary>
		/// The signature matches ThreadExceptionEventHandler, so it can be attached to
		/// Application.ThreadException.
		/// </summary>
		public void OnThreadException(object sender, ThreadExceptionEventArgs t)
		{            
			Trace.TraceError("Application-level exception occurred: {0}", t.Exception.Message);
			// Cancel stays the result when the dialog throws, so the Abort check below does not
			// fire on that path.
			DialogResult result = DialogResult.Cancel;
            try
            {
                Trace.TraceError(t.Exception.Message);

                // Only one level of inner exception is traced.
                if (t.Exception.InnerException != null)
                {
                    Trace.TraceError(t.Exception.InnerException.Message);
                }

                ExceptionDisplayForm form = new ExceptionDisplayForm(t.Exception);
                result = form.ShowDialog();
            }
            catch
            {
                try
                {
                    // The button chosen here is ignored; the finally block exits even if showing
                    // the box throws.
                    MessageBox.Show("Fatal Error", "Fatal Error",
                        MessageBoxButtons.AbortRetryIgnore,
                        MessageBoxIcon.Stop);
                }
                finally
                {
                    Application.Exit();
                }
            }

			if(result==DialogResult.Abort)
			{
				Application.Exit();
			}
		}
	}
}
