/*
 * Guards the program with SingleInstance's mutex, asks a localized yes/no question, runs an
 * uninstall shortcut from the all-users application data folder on Yes, then releases the mutex;
 * otherwise it only writes a trace message.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ZenneVio.RenmeVex.Utils;
using ZenneVio.RenmeVex.Controls;

namespace UninstallLink
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            if (SingleInstance.CreateMutex())
            {
                // resource language
                var resourceCulture = new ResourceCulture();
                // Set before Caption and Title are read, so the dialog text comes from the culture
                // in resourceCulture.CI.
                Resources.Strings.Culture = resourceCulture.CI;
                var frmDialog = new FrmDialog(Resources.Strings.Caption, Resources.Strings.Title,
                                              ZenneVio.RenmeVex.Utils.Common.MyDialogType.YesNo);
                if (frmDialog.ShowDialog() == DialogResult.Yes)
                {
                    const string company = "ZenneVio";
                    const string productName = "Photo Software";

                    string allUserAppdataUrl = Folder.AllUserAppdata;

                    // The shortcut is looked up under the all-users application data folder, not
                    // the user's documents folder.
                    string userdataPath = allUserAppdataUrl + "\\" + company + "\\" + productName + "\\" + "UserData" + "\\" +"Uninstall Photo Software.lnk";
                    // A .lnk path can only be opened through the shell, which resolves the
                    // shortcut's target.
                    Process.Start(userdataPath);
                }

                // Reached after both Yes and No answers, so the mutex is freed either way.
                SingleInstance.ReleaseMutex();
            }
            else
            {
                ZenneVio.RenmeVex.Utils.TraceMiddleware.Information("Uninstall ZenneVio Photo Software HandleRunningInstance");
            }
        }
    }
}
