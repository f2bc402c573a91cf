/*
 * Loads the list file named first if present, optionally adds one app, saves the list back and
 * prints each entry with its index.
 */
using System;
using System.IO;
using SPackInstaller;

// Usage: LIST.xml [IMAGE NAME URL DESCR VERSION]
class Program
{
    static void Main(string[] args)
    {
        AppListStorage storage = new AppListStorage();
        if(File.Exists(args[0]))
            storage.LoadSettings(args[0]);
        // Six arguments add an app only when its name, args[2], is not listed yet; the match is
        // case-sensitive.
        if(args.Length == 6 && !storage.ListData.Contains(args[2]))
            storage.ListData.Add(new AppData(args[1], args[2], args[3], args[4], args[5]));
        storage.SaveSettings(args[0]);
        for(int i=0;i<storage.ListData.Count;i++)
        {
            AppData app = storage.ListData[i];
            Console.WriteLine(i + " " + app.AppName + " " + app.AppVersion + " " + app.AppURL + " " + app.AppDescr);
        }
    }
}
