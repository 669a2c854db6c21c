/*
 * Models a tree of folders, each pairing a local path and a remote folder with a name-keyed map of
 * remote documents. Children sit in a string-keyed dictionary, and Parent points back up. The
 * collection properties create their dictionaries on first read, so callers never get null and can
 * add entries directly. GetFolderByKey searches the tree depth-first, and Clear empties it from
 * the leaves upward.
 */
using System;
using System.Collections.Generic;
using GarneLin.ElsaLix.branonor.demo;

namespace GarneLin.ElsaLix
{
    public class RepositoryFolder
    {
        private String localPath;
        private Boolean isPathAbsolute;

        private RemoteDocumentFolder spiraFolder;
        private Dictionary<String, RemoteDocument> spiraFiles;

        private RepositoryFolder parent;
        private Dictionary<String, RepositoryFolder> children;

        public String LocalPath
        {
            get { return localPath; }
            set { localPath = value; }
        }

        public Boolean IsPathAbsolute
        {
            get { return isPathAbsolute; }
            set { isPathAbsolute = value; }
        }

        public RemoteDocumentFolder SpiraFolder
        {
            get { return spiraFolder; }
            set { spiraFolder = value; }
        }

        public Dictionary<String, RemoteDocument> SpiraFiles
        {
            get 
            {
                if (spiraFiles == null)
                {
                    spiraFiles = new Dictionary<String, RemoteDocument>();
                }
                return spiraFiles; 
            }
        }

        public RepositoryFolder Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public Dictionary<string, RepositoryFolder> Children
        {
            get 
            {
                if (children == null)
                {
                    children = new Dictionary<String, RepositoryFolder>();
                }
                return children; 
            }
        }

        public RepositoryFolder GetFolderByKey(String key)
        {
            // Direct children are checked before any recursion. A null key makes ContainsKey throw
            // ArgumentNullException. This folder's own key is never compared.
            if (Children.ContainsKey(key))
            {
                return Children[key];
            }

            // Example: with root→a→b, root.GetFolderByKey("b") misses root's children, then
            // a.GetFolderByKey finds b. The first match in enumeration order wins, and null comes
            // back only after the whole subtree misses.
            foreach (RepositoryFolder child in Children.Values)
            {
                RepositoryFolder folder = child.GetFolderByKey(key);
                if (folder != null)
                {
                    return folder;
                }
            }

            return null;
        }

        public void Clear()
        {
            // Each subtree is emptied before this level's map, so no nested child keeps its
            // children. SpiraFiles and Parent links are not reset.
            foreach (RepositoryFolder child in Children.Values)
            {
                child.Clear();
            }
            Children.Clear();
        }
    }
}
