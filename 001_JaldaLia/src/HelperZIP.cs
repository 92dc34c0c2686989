/*
 * Zips the given files into a new archive at filename, with no folders inside it
 * (preserveDirHierarchy is false). Returns true on success, or logs the exception and returns
 * false.
 */
using System;
using System.Collections.Generic;
using JaldaLia.Common;
using Ionic.Zip;

namespace JaldaLia;

internal class HelperZIP
{
    public static bool AddFiles(List<string> files, string filename)
    {
        try
        {
            using (ZipFile zipFile = new ZipFile())
            {
                zipFile.AddFiles(files, false, "");
                zipFile.Save(filename);
            }
            return true;
        }
        catch (Exception e)
        {
            HelperException.LogException(e);
            return false;
        }
    }
}
