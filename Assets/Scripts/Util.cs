using System.IO;
using System.Security.Cryptography;
using UnityEngine;

/// <summary>
/// Local folders of downloaded resources and the file check of the update.
/// </summary>
public static class Util
{
    /// <summary>The resource folder of the old update (files.txt), ends with "/".</summary>
    public static string DataPath
    {
        get { return Application.persistentDataPath + "/" + AppConst.AppName.ToLower() + "/"; }
    }

    /// <summary>The root of the per-version resource folders (AppConst.ResourceName), ends with "/".</summary>
    public static string DataPath_NEW
    {
        get { return Application.persistentDataPath + "/"; }
    }

    /// <summary>
    /// MD5 of the file's bytes as 32 lower-case hex digits, as the update's file list has it.
    /// </summary>
    public static string md5file(string file)
    {
        using (FileStream stream = File.OpenRead(file))
        using (MD5 md5 = MD5.Create())
        {
            return HashUtilities.ArrayToString(md5.ComputeHash(stream));
        }
    }
}
