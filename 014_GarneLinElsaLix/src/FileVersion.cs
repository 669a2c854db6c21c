/*
 * Holds one file's version number, name and last-modified time.
 */
using System;

namespace GarneLin.ElsaLix
{
    public class FileVersion
    {
        public double version;
        public string fileName;
        public DateTime lastModifiedDate;
    }
}
