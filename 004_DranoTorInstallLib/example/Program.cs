// Example host: does what InstallShield does with DranoTor.InstallLib, and no more.
// Usage: DranoTor.InstallLib.Example.exe install|remove|upgrade [Property=Value ...]
//   Property is an InterviewData property (AccountUserName=..., CreateNewAccount=false, ...)
//   or Site.<IISWebSite property> (Site.SiteName=1, Site.ServerBindingPort=8080, ...).
using System;
using System.IO;
using System.Reflection;
using DranoTor.InstallLib;

static class Program
{
    static int Main(string[] args)
    {
        // With no argument the action is install. Any first argument other than remove or upgrade
        // also installs, and the controller choice below tests the same lowercase string, so the
        // mode and the operation agree.
        string action = args.Length > 0 ? args[0].ToLowerInvariant() : "install";
        InterviewData.InstallationMode = action == "remove" ? InterviewData.InstallMode.UnInstall
            : action == "upgrade" ? InterviewData.InstallMode.Upgrade : InterviewData.InstallMode.Install;
        // Removal and upgrade start from the answers the install stored.
        if (InterviewData.InstallationMode != InterviewData.InstallMode.Install)
            InterviewData.ReadFromRegistry();
        // This is assigned after any registry read, so it replaces whatever site that read left.
        // Site.* arguments then adjust it.
        InterviewData.IISWebSite = new IISWebSite { SiteName = "1", ServerComment = "Default Web Site", ServerBindingHostName = "localhost" };
        for (int i = 1; i < args.Length; i++)
        {
            // Splitting at the first '=' only keeps any later '=' inside the value. An argument
            // with no '=' yields a single part and is rejected below.
            string[] pair = args[i].Split(new[] { '=' }, 2);
            object target = null;
            string name = pair[0];
            // InterviewData properties are static, so target stays null for them. Site. properties
            // are set on the IISWebSite instance once the five-character prefix is cut off.
            if (name.StartsWith("Site.")) { target = InterviewData.IISWebSite; name = name.Substring(5); }
            PropertyInfo p = (target == null ? typeof(InterviewData) : typeof(IISWebSite)).GetProperty(name);
            if (p == null || pair.Length < 2) { Console.Error.WriteLine("Unknown argument: " + args[i]); return 2; }
            // Convert.ChangeType turns the text into the property's type; for example "false"
            // becomes a bool and "8080" an int. This runs outside the try block, so text that does
            // not convert throws out of Main.
            p.SetValue(target, Convert.ChangeType(pair[1], p.PropertyType));
        }
        InterviewData.CommitToRegistry();
        Console.WriteLine("{0}: interview data committed to HKLM\\{1}\\Install", InterviewData.InstallationMode, DranoTor.Common.Utility.WinRegistry.RootRegPath);
        // InstallShield's support folder: here the database scripts that the build copies beside the exe.
        DranoTor.Common.Utility.WinRegistry.SetString("Install", "SupportDir", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "support"));

        var controller = new InstallController();
        controller.InstallStepStart += (s, e) => Console.WriteLine("Step start:    " + e.StepDescription);
        controller.InstallStepComplete += (s, e) => Console.WriteLine("Step complete: " + e.StepDescription);
        // The log path is only built here for the messages below; this code never writes to it.
        string log = Path.GetFullPath(Path.Combine(Globals.GetAppRoot(), "install.log"));
        try
        {
            if (action == "remove") controller.RemoveProduct();
            else if (action == "upgrade") controller.UpgradeProduct();
            else controller.InstallProduct();
            Console.WriteLine("Done. Log: " + log);
            return 0;
        }
        catch (Exception ex)
        {
            // Exit codes: 0 on success, 1 when a step throws, 2 for an unknown argument.
            Console.WriteLine("Step failed: {0}: {1}", ex.GetType().FullName, ex.Message);
            Console.WriteLine("Details in the log: " + log);
            return 1;
        }
    }
}
