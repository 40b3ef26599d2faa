namespace DranoTor.Watchdog.DranoTorUpdates {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void NewerVersionAvailableCompletedEventHandler(object sender, NewerVersionAvailableCompletedEventArgs e);
}
