using System;
using System.Web.Services;
using System.Web.Services.Protocols;

/// <summary>
/// SOAP extension attribute to assocate AuthExtension with a Web Service Method
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class AuthExtensionAttribute : SoapExtensionAttribute
{
    /// <summary>
    /// Priority orders this extension among other SOAP extensions on the same method and can be set
    /// on the attribute.
    /// </summary>
    private int _priority = 1;

    public override int Priority
    {
        get
        {
            return _priority;
        }
        set
        {
            _priority = value;
        }
    }

    public override Type ExtensionType
    {
        get
        {
            // Marking a web method with this attribute makes ASP.NET run AuthExtension for that
            // method.
            return typeof(AuthExtension);
        }
    }
}
