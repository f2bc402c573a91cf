/*
 * Describes one application as public string fields defaulting to empty, which XmlSerializer
 * writes and reads as items of an AppList.
 */
using System.Xml.Serialization;
using System.ComponentModel;

namespace SPackInstaller
{
public class AppData//class define application definition
{
   public string AppImagePath="";
   public string AppName="";
   public string AppDescr="";
   public string AppDescrURL="";
   public string AppVersion="";
   public string AppURL="";
   public string AppVersionInstalled="";
   public string AppHomePage="";
   public string Category="";

   public AppData()
   //default constructor needed for serialization
   {
   }

   /// <summary>
   /// Note url precedes descr; fields not passed here stay empty.
   /// </summary>
   public AppData(string image,string name, string url,string descr,string ver)
   {
      AppImagePath = image;
      AppName = name;
      AppDescr = descr;
      AppVersion = ver;
      AppURL = url;
   }
}//public class AppData
}//
