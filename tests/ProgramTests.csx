LoadAssembly("System.Windows.Forms");
LoadAssembly("bin/UninstallLink.exe");
using System.Diagnostics; using System.IO; using System.Threading; using System.Threading.Tasks; using System.Windows.Forms; using ZenneVio.RenmeVex.Utils;
var passed = 0;
var main = typeof(Folder).Assembly.EntryPoint;
foreach (var answer in new[] { "No", "Yes" })
{
    Folder.AllUserAppdata = Path.GetTempPath() + Path.GetRandomFileName();
    var link = Directory.CreateDirectory(Folder.AllUserAppdata + "/ZenneVio/Photo Software/UserData").FullName + "/Uninstall Photo Software.lnk";
    File.WriteAllText(link, "#!/bin/sh\ntouch \"$0.ran\"\n");
    Process.Start("chmod", $"+x \"{link}\"").WaitForExit();
    var log = new StringWriter();
    Trace.Listeners.Add(new TextWriterTraceListener(log));
    new Thread(() => main.Invoke(null, null)).Start();
    while (Application.OpenForms.Count == 0) Thread.Sleep(100);
    var dialog = Application.OpenForms[0];
    var second = Task.Run(() => main.Invoke(null, null)).Wait(5000) && log.ToString().Contains("HandleRunningInstance");
    dialog.Invoke((Action)(() => dialog.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick()));
    Thread.Sleep(2000);
    if (second && !dialog.Visible && File.Exists(link + ".ran") == (answer == "Yes")) passed++;
}
Console.WriteLine($"{passed} passed, {2 - passed} failed");
Environment.Exit(2 - passed);
