/*
 * Defines a SOAP header that carries a user name and password, both defaulting to empty rather
 * than null, plus a UserIdentity slot that can hold a resolved identity.
 */
using System;

using DranoTor.BusinessLogic;


public class AuthHeader : System.Web.Services.Protocols.SoapHeader
{
	public AuthHeader()
	{
	}

    private UserIdentity _UserIdentity;
    public UserIdentity UserIdentity
    {
        get { return _UserIdentity; }
        set { _UserIdentity = value; }
    }

    private String m_sUserName = string.Empty;
    private string m_sPassword = string.Empty;
    
    public string UserName
    {
        set { m_sUserName = value; }
        get { return m_sUserName; }
    }
    public string Password
    {
        set { m_sPassword = value; }
        get { return m_sPassword; }
    }
}
