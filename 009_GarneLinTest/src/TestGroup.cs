using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using AltaTra;

namespace GarneLin.Test
{
    public class TestGroupList : List<TestGroup>
    {
    }

    public class TestFileList : List<TestFile>
    {
    }

    /// <summary>
    /// A named group of files and sub-groups within a test.
    /// </summary>
    public class TestGroup : TestItem
    {
        private string name = "";
        private TestGroupList groups = new TestGroupList();
        private TestFileList testFiles = new TestFileList();
        private bool isFilterGroup = false;
        private string filterWildcard = "*.*";
        private string filterPath = "";

        public TestGroup()
        {
        }

        public TestGroup(string name, TestGroupList groups, TestFileList testFiles)
        {
            this.name = name;
            this.groups = groups;
            this.testFiles = testFiles;
        }

        public override bool IsGroup()
        {
            return true;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public TestGroupList Groups
        {
            get { return groups; }
            set { groups = value; }
        }

        public TestFileList TestFiles
        {
            get { return testFiles; }
            set { testFiles = value; }
        }

        public bool IsFilterGroup
        {
            get { return isFilterGroup; }
            set { isFilterGroup = value; }
        }

        public string FilterWildcard
        {
            get { return filterWildcard; }
            set { filterWildcard = value; }
        }

        public string FilterPath
        {
            get { return filterPath; }
            set { filterPath = value; }
        }

        /// <summary>
        /// Setting the test hands it, and this group as parent, down to every file and sub-group.
        /// </summary>
        [XmlIgnore]
        public Test Test
        {
            get { return test; }
            set
            {
                test = value;
                foreach (TestFile file in testFiles)
                {
                    file.test = value;
                    file.parent = this;
                }
                foreach (TestGroup group in groups)
                {
                    group.parent = this;
                    group.Test = value;
                }
            }
        }

        public TestFile FindFile(string path, bool includeSubtests)
        {
            path = Util.ExpandEnvironmentStrings(path);
            if (!Path.IsPathRooted(path) && test != null)
            {
                path = Path.Combine(test.TestFolder, path);
            }
            foreach (TestFile file in testFiles)
            {
                if (file.IsSamePath(path))
                {
                    return file;
                }
                if (includeSubtests && file.HasTag() && file.Tag is Test)
                {
                    TestFile found = (file.Tag as Test).TestFiles.FindFile(path, true);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            foreach (TestGroup group in groups)
            {
                TestFile found = group.FindFile(path, includeSubtests);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public void FindFiles(string nameWildcard, List<TestFile> found)
        {
            Regex re = new Regex("^" + Regex.Escape(nameWildcard).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            foreach (TestFile file in testFiles)
            {
                if (re.IsMatch(file.Name))
                {
                    found.Add(file);
                }
            }
            foreach (TestGroup group in groups)
            {
                group.FindFiles(nameWildcard, found);
            }
        }

        public TestGroup FindOrCreateGroup(string name)
        {
            if (name.Length == 0)
            {
                return this;
            }
            foreach (TestGroup group in groups)
            {
                if (group.Name == name)
                {
                    return group;
                }
            }
            return groups[AddGroup(name)];
        }

        /// <summary>
        /// Adds a file reference, stored relative to the test folder where possible.
        /// </summary>
        /// <returns>Index of the new file in TestFiles (which a tree refreshed by the change may have
        /// sorted), or -1 if the group already has it.</returns>
        public int AddFile(string path)
        {
            if (test != null)
            {
                path = test.NormalizePath(path);
            }
            foreach (TestFile existing in testFiles)
            {
                if (String.Compare(existing.Path, path, true) == 0)
                {
                    return -1;
                }
            }
            TestFile file = new TestFile(path);
            file.test = test;
            file.parent = this;
            testFiles.Add(file);
            if (test != null)
            {
                test.IsModified = true;
            }
            return testFiles.IndexOf(file);
        }

        /// <returns>Index of the new group in Groups, or -1 if a group of that name exists.</returns>
        public int AddGroup(string name)
        {
            foreach (TestGroup group in groups)
            {
                if (group.Name == name)
                {
                    return -1;
                }
            }
            TestGroup newGroup = new TestGroup(name, new TestGroupList(), new TestFileList());
            newGroup.parent = this;
            newGroup.Test = test;
            groups.Add(newGroup);
            if (test != null)
            {
                test.IsModified = true;
            }
            return groups.IndexOf(newGroup);
        }

        /// <summary>
        /// Removes this group from its parent; the files stay on disk.
        /// </summary>
        /// <returns>Former index in the parent, or -1 for the root group.</returns>
        public int Delete()
        {
            if (parent == null)
            {
                return -1;
            }
            int i = parent.Groups.IndexOf(this);
            if (i >= 0)
            {
                parent.Groups.RemoveAt(i);
                if (test != null)
                {
                    test.IsModified = true;
                }
            }
            return i;
        }

        /// <summary>
        /// A filter group lists the files of FilterPath (relative to the test folder) matching
        /// FilterWildcard; any other group its own files.
        /// </summary>
        public TestFileList GetGroupFiles()
        {
            if (!isFilterGroup)
            {
                return testFiles;
            }
            TestFileList files = new TestFileList();
            string dir = Util.ExpandEnvironmentStrings(filterPath);
            if (!Path.IsPathRooted(dir) && test != null)
            {
                dir = Path.Combine(test.TestFolder, dir);
            }
            if (Directory.Exists(dir))
            {
                foreach (string wildcard in filterWildcard.Split(';'))
                {
                    foreach (string f in Directory.GetFiles(dir, wildcard.Trim()))
                    {
                        TestFile file = new TestFile(test != null ? test.NormalizePath(f) : f);
                        file.test = test;
                        file.parent = this;
                        files.Add(file);
                    }
                }
            }
            return files;
        }

        public string GetGroupTreePath()
        {
            if (parent == null)
            {
                return name;
            }
            return parent.GetGroupTreePath() + "\\" + name;
        }

        public void CopyToNewTestPath(string newTestPath)
        {
            foreach (TestFile file in testFiles.ToArray())
            {
                file.CopyToNewTestPath(newTestPath);
            }
            foreach (TestGroup group in groups.ToArray())
            {
                group.CopyToNewTestPath(newTestPath);
            }
        }

        public List<string> GetFilesList(bool includeSubtests)
        {
            List<string> res = new List<string>();
            foreach (TestFile file in GetGroupFiles())
            {
                Test sub = includeSubtests ? file.Tag as Test : null;
                if (sub != null)
                {
                    res.AddRange(sub.GetFilesList(true));
                }
                else
                {
                    res.Add(file.GetAbsolutePath());
                }
            }
            foreach (TestGroup group in groups)
            {
                res.AddRange(group.GetFilesList(includeSubtests));
            }
            return res;
        }
    }
}
