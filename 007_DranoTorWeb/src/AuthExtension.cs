using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Security;
using DranoTor.BusinessLogic.Managers;

/// <summary>
/// Web Service SOAP extension class to validate the "AuthHeader" SOAP header and set the current User's identity before processing.
/// </summary>
public class AuthExtension : SoapExtension
{
    public override void ProcessMessage(SoapMessage message)
    {
        // Test for after deserialize, which fires when a SoapService is invoked...
        if (message.Stage == SoapMessageStage.AfterDeserialize)
        {
            // Check for AuthHeader message...
            foreach (SoapHeader header in message.Headers)
            {
                // Only the first AuthHeader is used; its success returns at once and skips the
                // missing-header fault.
                if (header is AuthHeader)
                {
                    // We should only allow the web service to except after this authentication point...
                    try
                    {
                        // Cast the header to an AuthHeader...
                        AuthHeader authenticationHeader = (AuthHeader)header;

                        // Authenticate the UserIdentity...
                        authenticationHeader.UserIdentity = AuthManager.AuthUser(authenticationHeader.UserName, authenticationHeader.Password, false);
                        return;
                    }
                    catch (SecurityException ex)
                    {
                        // Security failures become client faults carrying their message; any other
                        // error is reported as a server fault.
                        throw new SoapException(ex.Message, SoapException.ClientFaultCode);
                    }
                    catch(Exception ex)
                    {
                        throw new SoapException(string.Format("Unexpected error occurred: {0}", ex.Message), SoapException.ServerFaultCode);
                    }
                }
            }

            // Failed to find an AuthHeader...
            throw new SoapException("Unauthorized access attempt; SOAP authentication header missing", SoapException.ClientFaultCode);
        }
    }

    #region In / Out stream accessor distinctions...

    /// <summary>
    /// Ignored by ASP.NET Web Service SOAP extensions
    /// </summary>
    public override object GetInitializer(Type type)
    {
        // The returned value is handed to Initialize, which ignores it.
        return GetType(); // Just a dummy object as per the documentation...
    }

    /// <summary>
    /// Ignored by ASP.NET Web Service SOAP extensions
    /// </summary>
    public override object GetInitializer(LogicalMethodInfo info, SoapExtensionAttribute attribute)
    {
        return null;
    }

    public override void Initialize(object initializer)
    {
    }

    #endregion
}
