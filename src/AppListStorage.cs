/*
 * Saves and loads an AppList as an XML file; ListData holds the list between calls.
 */
using System.IO;
using System.Xml.Serialization;

namespace SPackInstaller
{
public class AppListStorage//saving and loading of xml data
{
    public AppList ListData = new AppList();

    public void SaveSettings(string filename)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(AppList));
        // StreamWriter creates the file or overwrites existing content.
        TextWriter writer = new StreamWriter(filename);
        serializer.Serialize(writer, ListData);
        writer.Close();
    }

    public void LoadSettings(string filename)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(AppList));
        // FileMode.Open throws if the file is absent; ListData is replaced only when
        // deserialization succeeds.
        FileStream reader = new FileStream(filename, FileMode.Open);
        try
        {
            ListData = (AppList)serializer.Deserialize(reader);
        }
        finally
        {
            reader.Close();
        }
    }
}//public class AppListStorage
}//
