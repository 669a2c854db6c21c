/*
 * Represents one file referenced by a test, as a leaf item whose path may be rooted or relative to
 * the owning test's folder. Every disk operation goes through GetAbsolutePath, which expands
 * environment strings and resolves relative paths against test.TestFolder. For .sstest files, Tag
 * lazily loads the referenced Test, so CopyTo saves that Test instead of copying bytes. CopyTo
 * then copies the sibling .metadata file, notifies any DocumentTemplateActions, and finally
 * rewrites Path. The Path setter also keeps the test's ScriptPath in step when this file is the
 * test's script.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Windows.Forms;
using log4net;
using NetServ.Net.Json;
using AltaTra;

namespace GarneLin.Test
{
    /// <summary>
    /// A file reference within a test.
    /// </summary>
    [XmlRoot("File")]
    public class TestFile : TestItem
    {
        private static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The path exactly as supplied, possibly relative or containing environment variables; it
        /// is only resolved on demand.
        /// </summary>
        [XmlAttribute("path")]
        private string path;

        /// <summary>
        /// Cache for Tag; it stays null for non-.sstest files and for .sstest files that do not
        /// exist yet.
        /// </summary>
        private object tag;

        /// <summary>
        /// Gets the file name.
        /// </summary>
        [Category("File")]
        [Description("File name")]
        [XmlIgnore]
        public string Name
        {
            // GetFileName only strips directories, so the unexpanded stored path is used;
            // "data\a.txt" gives "a.txt".
            get
            {
                
                return System.IO.Path.GetFileName(this.path);
            }
        }

        /// <summary>
        /// Gets or sets the path of the file. If a fully qualified path is not specified then it is assumed to be
        /// relative to the Test folder.
        /// </summary>
        [Category("File")]
        [Description("Path to this file. If path is not rooted then it assumed to be relative to Test folder.")]
        public string Path
        {
            get { return path; }
            set 
            {
                // The comparison runs before the field changes, so GetAbsolutePath still resolves
                // the old path; assigning first would compare against the new one and miss the
                // script match.
                if (this.test != null && this.test.GetScriptPath().ToUpper() == this.GetAbsolutePath().ToUpper())
                {
                    this.test.ScriptPath = value;
                }
                this.path = value; 
            }
        }

        /// <summary>
        /// Some files, such as .sstest files, contain additional information associated with them. This property 
        /// provides a way to get access to the content of the file in some canonical form. At the moment the only
        /// file type that fits here is the .sstest file, which is the file used to describe the content of a Test.
        /// Thus, when this property is called on a .sstest file, we load it and cache it so that when called again
        /// the cached value is returned.
        /// </summary>
        [Category("Advanced")]
        [Description("Additional properties related to files of this type")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [XmlIgnore]
        public object Tag
        {
            get
            {
                // Only a non-null result is cached, so a missing .sstest file is checked again on
                // every later call.
                if (this.tag == null)
                {
                    // The comparison is exact and on the raw path's extension, so only the
                    // lowercase ".sstest" form triggers loading.
                    if (this.GetExtension() == ".sstest")
                    {
                        if (File.Exists(this.GetAbsolutePath()))
                        {
                            this.tag = Test.Load(this.GetAbsolutePath());
                        }
                    }
                }
                return this.tag;
            }
        }
        /// <summary>
        /// Reports only whether Tag was already loaded; unlike Tag it never touches the disk.
        /// </summary>
        public bool HasTag()
        {
            return (null != this.tag);
        }

        public Test GetTest()
        {
            return this.test;
        }
        
        /// <summary>
        /// Parameterless constructor, required by XmlSerializer when reading a File element.
        /// </summary>
        public TestFile()
        {
        }
        /// <summary>
        /// Does not set the owning test, so a relative path cannot be resolved until the item is
        /// attached.
        /// </summary>
        public TestFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// A file is always a leaf item, never a group.
        /// </summary>
        public override bool IsGroup()
        {
            return false;
        }

        /// <summary>
        /// True is the path specified is relative to the Test path, false if it is fully qualified.
        /// </summary>
        /// <returns>True if the path specified is relative to the Test path, false if it is fully qualified.</returns>
        public bool IsRelativePath()
        {
            // Checks the stored path before environment expansion, so a value that only becomes
            // rooted after expansion still counts as relative here.
            return !System.IO.Path.IsPathRooted(this.Path);
        }

        public string GetAbsolutePath()
        {
            // Expansion happens first so rooting is judged on the real value; a relative result
            // needs a non-null test to supply TestFolder.
            string path = Util.ExpandEnvironmentStrings(this.Path);
            if (System.IO.Path.IsPathRooted(path))
            {
                return System.IO.Path.GetFullPath(path);
            }
            else
            {
                // GetFullPath also collapses ".." segments; with TestFolder "C:\T" and path
                // "..\x.txt" the result is "C:\x.txt".
                return System.IO.Path.GetFullPath(System.IO.Path.Combine(this.test.TestFolder, path));
            }
        }

        /// <summary>
        /// Determine if a path is the same path as this file's path
        /// </summary>
        public bool IsSamePath(string otherPath)
        {
            string thisPath = GetAbsolutePath();
            FileInfo thisFile = new FileInfo(thisPath);
            FileInfo thatFile = new FileInfo(otherPath);
            // FileInfo normalises both paths to full form and ToUpper makes the comparison
            // case-insensitive, so "c:\t\A.txt" equals "C:\T\a.TXT".
            return String.Concat("",thisFile.FullName).ToUpper() == String.Concat("", thatFile.FullName).ToUpper();
        }

        /// <summary>
        /// Determine if a path is the same path as this file's path
        /// </summary>
        public static bool IsSamePath(string myPath, string otherPath)
        {
            // Same comparison as the instance overload but on two arbitrary paths; relative inputs
            // resolve against the process working directory.
            FileInfo thisFile = new FileInfo(myPath);
            FileInfo thatFile = new FileInfo(otherPath);
            return String.Concat("", thisFile.FullName).ToUpper() == String.Concat("", thatFile.FullName).ToUpper();
        }

        public string GetExtension()
        {
            // Returns the extension with its dot, for example ".lstwin", or an empty string if
            // there is none.
            return System.IO.Path.GetExtension(this.path);
        }

        /// <summary>
        /// Copy this file to the new test path... This involves recomputing the Path for this file so that the 
        /// rooted absolute path is correct.
        /// Note: this method also copies over any associated files for the specific file type. For example,
        /// if the file being copied is a ListWindow file (.lstwin), then the associated .ilst file is also 
        /// copied along to the new location, ensuring that the file remains functional during execution
        /// of the Test.
        /// </summary>
        /// <param name="newTestPath"></param>
        public void CopyToNewTestPath(string newTestPath)
        {
            // Rooted paths are left alone, because only relative files need to travel with the
            // test.
            if (IsRelativePath())
            {
                try
                {
                    // The stored relative path is reapplied under the new test's directory, so
                    // "data\a.txt" with newTestPath "D:\N\t.sstest" targets "D:\N\data\a.txt".
                    string newFilePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(newTestPath), this.path);
                    // Files are moved rather than copied when the test is new.
                    this.CopyTo(newFilePath, test.IsNew);
                }
                catch (Exception e)
                {
                    // Failures are logged and shown to the user without being rethrown, so
                    // remaining files can still be processed.
                    log.Error("Error copying file", e);
                    MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// Moves the .metadata file if it exists.
        /// </summary>
        private void CopyMetadata(string fromPath, string toPath, bool isMove)
        {
            try
            {
                // ChangeExtension swaps the final extension, so "C:\T\a.lstwin" looks for
                // "C:\T\a.metadata".
                string fromMetadataPath = System.IO.Path.ChangeExtension(fromPath, ".metadata");
                if (System.IO.File.Exists(fromMetadataPath))
                {
                    toPath = System.IO.Path.ChangeExtension(toPath, ".metadata");
                    // An existing .metadata file at the target is overwritten.
                    System.IO.File.Copy(fromMetadataPath, toPath, true);
                    if (isMove)
                    {
                        System.IO.File.Delete(fromMetadataPath);
                    }
                }
            }
            catch (Exception e)
            {
                // Metadata errors are logged only, so they never abort the main copy.
                log.Error("Error moving .objects file from: " + fromPath + " to " + toPath, e);
            }
        }

        /// <summary>
        /// Copy the file located at this file's path to the newPath.  deleteOld determines if the file is really a 
        /// copy, or just a move to a new location on disk.  In some cases, we want to leave the file in place and not
        /// actually move it, but we need to update the old test object so that it points to the new path.
        /// </summary>
        /// <param name="newPath"></param>
        /// <param name="deleteOld">if true then this is a copy+delete operation, effectively moving the file.</param>
        public void CopyTo(string newPath, bool deleteOld)
        {
            // The source is resolved now, while Path still holds the old location.
            string path = GetAbsolutePath();

            // make sure our directory exists
            if (!Directory.Exists(System.IO.Path.GetDirectoryName(newPath)))
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(newPath));
            }

            // Reading Tag may load the .sstest file from disk at this point.
            object theTag = this.Tag;
            if (theTag is Test)
            {
                Test reference = theTag as Test;
                // this is a test file, so save that test to the new location, instead of copying the file on disk.
                reference.Save(newPath);
                // no need to copy the file, since we just saved above.
            }
            else
            {
                // if the file is already in the correct spot, we don't need to copy it again!
                if (IsSamePath(path, newPath))
                {
                    // Returning here also skips the metadata copy, the file actions and the Path
                    // update, because nothing has moved.
                    return;
                }
                // not a test file, so copy it from one location to the other.
                System.IO.File.Copy(path, newPath, true);
                // A saved Test takes the other branch, so its old file is never deleted, whatever
                // deleteOld says.
                if (deleteOld)
                {
                    System.IO.File.Delete(path);
                }
            }            

            // also copy over the .metadata file, since its basically part of the test file.
            CopyMetadata(path, newPath, test.IsNew);

            // File-type actions get a chance to copy companion files such as the .ilst file that
            // goes with a .lstwin.
            DocumentTemplateActions actions = DocumentManager.GetFileActions(this);
            if (actions != null)
            {
                // The move flag comes from test.IsNew, not deleteOld, so companion files may be
                // treated differently from the main file.
                actions.OnFileCopy(this, path, newPath, test.IsNew);
            }
            
            // update the path after the save/copy ops
            this.Path = this.test.NormalizePath(newPath);
        }

        /// <summary>
        /// Delete this file's reference from the Test, but don't actually delete the file from the file system.
        /// </summary>
        /// <returns>Index of the file in the parent or -1 if it does not have a parent or was not found in its parent.</returns>
        public int Delete()
        {
            if (this.parent != null)
            {
                for (int i = 0; i < this.parent.TestFiles.Count; i++)
                {
                    // Casting to object forces a reference comparison, so only this exact instance
                    // is removed, not an equal-looking one.
                    if ((object)this.parent.TestFiles[i] == (object)this)
                    {
                        this.parent.TestFiles.RemoveAt(i);
                        // Marks the owning test as changed so the removal gets saved.
                        this.parent.Test.IsModified = true;
                        // The returned index lets a caller reinsert the reference at the same
                        // position.
                        return i;
                    }
                }
            }
            // Also returned when a parent exists but its list does not contain this instance.
            return -1;
        }

        /// <summary>
        /// Delete this file's reference from the Test, and remove the actual file itself from the file system.
        /// This method DOES remove the file from the file system, whereas Delete() does not.
        /// </summary>
        public int RemoveFromDisk()
        {
            // Without a parent nothing is deleted, neither the file on disk nor the reference.
            if (this.parent != null)
            {
                if (File.Exists(this.GetAbsolutePath()))
                {
                    try
                    {
                        File.Delete(this.GetAbsolutePath());
                    }
                    catch (Exception)
                    {
                        // throw away this error - file could be locked for some reason...
                    }
                }
                // The reference is removed even when the file delete failed.
                this.Delete();
            }
            // Always -1, even when Delete found and removed the reference.
            return -1;
        }
    }
}
