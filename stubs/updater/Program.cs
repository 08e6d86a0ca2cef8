// Stand-in for updater.exe, the separate updater program that the upgrade dialog downloads and
// starts (not the real updater): when started it only records that it ran, as a line in
// updater.log in its working folder, which is the folder the dialog put it in.
using System;
using System.IO;

static class Program
{
    static void Main()
    {
        File.AppendAllText("updater.log", DateTime.Now.ToString("s") + " updater ran" + Environment.NewLine);
    }
}
