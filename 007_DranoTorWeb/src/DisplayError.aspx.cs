/*
 * Error page that shows the last unhandled server exception, replacing it with its inner exception
 * when there is one. It logs and traces the message and always clears the error. Full exception
 * text is shown only to local requests.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DranoTor.BusinessLogic.Utility;


public partial class DisplayError : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            Exception ex = Server.GetLastError();
            if (ex == null)
                return;
            // Only one level is unwrapped, so an exception nested two deep still shows its middle
            // wrapper.
            if (ex.InnerException != null)
                ex = ex.InnerException;

            DisplayException(ex);

            Logger.Warning("The following error was displayed to the user: {0}", ex.Message);
            Trace.Warn(ex.Message);
        }
        catch (Exception ex)
        {
            DisplayException(ex);
        }
        finally
        {
            // Clearing the error in finally runs even when displaying the error failed.
            Server.ClearError();
        }
    }

    private void DisplayException(Exception ex)
    {
        TextBoxErrMsg.Text = ex.Message;
        // Remote users see only the message, never the stack trace.
        TextBoxDetails.Visible = Request.IsLocal;
        if (TextBoxDetails.Visible)
            TextBoxDetails.Text = ex.ToString();
    }
}
