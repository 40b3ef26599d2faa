/*
 * Builds small client-side JavaScript snippets as strings for pages to write into their output.
 * Three methods return complete script blocks that reload the opener window and close the popup,
 * close the current window, or show an alert. The fourth returns bare statements meant for an
 * inline event attribute.
 */
using System.Text;


public class NavigationUtil
{
  public NavigationUtil()
  {

  }

  public static string GetRefreshParentCloseScript(string sParentPage)
  {
    StringBuilder sb = new StringBuilder();

    sb.Append("<script language=\"JavaScript\" type=\"text/javascript\">\r\n");
    sb.Append("<!--\r\n");
    // The page path is inserted verbatim between single quotes, so the caller must pass text that
    // is valid inside a JavaScript string literal.
    sb.AppendFormat("opener.location.href = '{0}';\r\n", sParentPage);
    sb.Append("self.close();\r\n");
    sb.Append("// -->\r\n");
    sb.Append("</script>");

    return sb.ToString();
  }

  public static string GetSelfCloseScript()
  {
    StringBuilder sb = new StringBuilder();

    sb.Append("<script language=\"JavaScript\" type=\"text/javascript\">\r\n");
    sb.Append("<!--\r\n");
    sb.Append("self.close();\r\n");
    sb.Append("// -->\r\n");
    sb.Append("</script>");

    return sb.ToString();
  }

  public static string GetAlertScript(string AlertText)
  {
    StringBuilder sb = new StringBuilder();

    sb.Append("<script language=\"JavaScript\" type=\"text/javascript\">\r\n");
    sb.Append("<!--\r\n");
    // The alert text is placed verbatim inside single quotes, so it must not contain an unescaped
    // quote or line break.
    sb.AppendFormat("alert('{0}');\r\n", AlertText);
    sb.Append("// -->\r\n");
    sb.Append("</script>");

    return sb.ToString();
  }

  public static string GetSelfCloseEventScript()
  {
    StringBuilder sb = new StringBuilder();

    // There is no script wrapper here; the trailing return false suits an inline handler such as
    // onclick, where it cancels the element's default action.
    sb.Append("self.close(); return false;");

    return sb.ToString();
  }
}
