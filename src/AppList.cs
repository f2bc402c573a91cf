/*
 * Wraps a list of AppData as a non-generic ICollection so XmlSerializer can store it: serializing
 * reads items through Count and the int indexer, and loading rebuilds it through Add.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace SPackInstaller
{
public class AppList:ICollection 
{
    private  List<AppData>  lstArray = new List<AppData>();
    public AppData this[int index] {
        get {
            return lstArray[index];
        }
    }

    public void CopyTo(Array a,int index)
    {
        // The target array must be an AppData[]; any other array type makes the cast throw.
        lstArray.CopyTo((AppData[]) a,index);
    }
    public int Count
    {
        get
        {
            return lstArray.Count;
        }
    }
    public object SyncRoot
    {
        get
        {
            return this;
        }
    }
    public bool IsSynchronized
    {
        get
        {
            return false;
        }
    }
    public IEnumerator GetEnumerator()
    {
        return lstArray.GetEnumerator();
    }
    public void Add(AppData newField)
    {
        lstArray.Add(newField);
    }

   public bool Contains(string app_name)
   {
       foreach(AppData tmp in lstArray)
       {
          if(tmp.AppName==app_name)
             return true;
       }
       return false;
   }

   /// <summary>
   /// Gives the first exact, case-sensitive AppName match, or -1 if none, e.g. on an empty list.
   /// </summary>
   public int Find(string app_name)
   {
       for(int i=0;i<lstArray.Count;i++)
       {
          if(lstArray[i].AppName==app_name)
             return i;
       }
       return -1;
   }
   }//public class AppList:ICollection
}//
