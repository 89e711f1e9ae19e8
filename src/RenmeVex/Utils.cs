/*
 * Groups small shared helpers: a named mutex guarding single-instance startup, the current UI
 * culture, the all-users application data folder, a dialog type enum and a trace wrapper.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace ZenneVio.RenmeVex.Utils
{
    public static class SingleInstance
    {
        private static Mutex mutex;

        public static bool CreateMutex()
        {
            mutex = new Mutex(false, "UninstallLink");
            // WaitOne(0) does not wait: true means this process now owns the mutex and may later
            // call ReleaseMutex.
            return mutex.WaitOne(0);
        }

        public static void ReleaseMutex() => mutex.ReleaseMutex();
    }

    public class ResourceCulture
    {
        public CultureInfo CI => CultureInfo.CurrentUICulture;
    }

    public static class Folder
    {
        public static string AllUserAppdata = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
    }

    public static class Common
    {
        public enum MyDialogType { YesNo }
    }

    public static class TraceMiddleware
    {
        public static void Information(string message) => Trace.TraceInformation(message);
    }
}
