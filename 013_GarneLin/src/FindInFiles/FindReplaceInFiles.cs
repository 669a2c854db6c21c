using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using log4net;

namespace FindInFiles
{
    public delegate void EntryFindEvent(FileLine resFileLine);
    public delegate void OnFileChanged(string filename);

    public class FindReplaceInFiles
    {
        /// <summary>
        /// Represent the logging system
        /// </summary>
        /// 
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Occurs when "ResulrAdded" event is raises.
        /// </summary>
        public event EntryFindEvent ResultAdded;

        /// <summary>
        /// Occurs when "FileChanged" event is raises.
        /// </summary>
        public event OnFileChanged FileChanged;

        /// <summary>
        /// Comparison of strings, find in list of fileLine, several lines of file.
        /// </summary>
        /// <param name="pathsArray">path to all files, when you want to find</param>
        /// <param name="searchText">word what you wand find</param>
        /// <param name="SearchType">perfument comparison operations</param>
        /// <param name="isWholeWord">if have 'true' looking for a whole word.</param>
        /// <returns></returns>
        public List<FileLine> FindInFiles(string[] pathsArray, string searchText, StringComparison SearchType, bool isWholeWord)
        {
            List<FileLine> results = new List<FileLine>();
            List<string> prevPaths = new List<string>();
            if (searchText.Length == 0)
                return results;

            foreach (string path in pathsArray)
            {
                if (prevPaths.Contains(path))
                {
                    continue;
                }

                prevPaths.Add(path);

                // if there is no file(not exists)
                if (!File.Exists(path))
                {
                    continue;
                }

                ///The event will be fired, only if there are listener.
                if (FileChanged != null)
                    FileChanged(path);

                // create stream, read all rows
                // trying to open file
                try
                {
                    using (StreamReader str = File.OpenText(path))
                    {
                        string strLine;
                        // count of rows
                        int rowCounter = 1;

                        while ((strLine = str.ReadLine()) != null)
                        {
                            // searching for the coincidence in line
                            int posIndex = 0;
                            while ((posIndex = strLine.IndexOf(searchText, posIndex, SearchType)) >= 0)
                            {
                                if (isWholeWord)
                                {
                                    if (WholeWordChecker(posIndex, searchText.Length, strLine))
                                    {
                                        //The event will be fired, only if there are listener.
                                        if (ResultAdded != null)
                                            ResultAdded(new FileLine(path, rowCounter, strLine));
                                        results.Add(new FileLine(path, rowCounter, strLine));
                                    }
                                }
                                else
                                {
                                    //The event will be fired, only if there are listener.
                                    if (ResultAdded != null)
                                        ResultAdded(new FileLine(path, rowCounter, strLine));
                                    results.Add(new FileLine(path, rowCounter, strLine));
                                }
                                posIndex += searchText.Length;
                            }
                            rowCounter++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Debug("Error accessing file:", ex);
                    continue;
                }
            }

            return results;
        }


        /// <summary>
        /// Comparison of strings, find and replace in list of fileLine, several lines of file.
        /// REMARK: After replace, the result is not correct - here "feature" - suppose, that this is not important for us.
        /// </summary>
        /// <param name="pathsArray">path to all files, when you want to find</param>
        /// <param name="searchText">word what you wand find</param>
        /// <param name="replaceText">the word that you want to appear as a replacement</param>
        /// <param name="SearchType">perfument comparison operations</param>
        /// <param name="isWholeWord">if have 'true' looking for a whole word.</param>
        /// <returns></returns>
        public List<FileLine> ReplaceInFiles(string[] pathsArray, string searchText, string replaceText, StringComparison SearchType, bool isWholeWord)
        {
            List<FileLine> results = new List<FileLine>();
            List<string> prevPaths = new List<string>();
            if (searchText.Length == 0)
                return results;

            foreach (string path in pathsArray)
            {
                if (prevPaths.Contains(path))
                {
                    continue;
                }

                prevPaths.Add(path);

                // if there is no file(not exists)
                if (!File.Exists(path))
                {
                    continue;
                }
                try
                {
                    ///The event will be fired, only if there are listener.
                    if (FileChanged != null)
                        FileChanged(path);

                    string fileExt = Path.ChangeExtension(path, null);
                    string fileNewExt = Path.GetExtension(path).TrimStart('.');

                    string tempFileName = fileExt + "Copy" + fileNewExt;

                    // Delete the file if it exists.
                    if (File.Exists(tempFileName))
                        File.Delete(tempFileName);
                    File.Copy(path, tempFileName);
                    File.Delete(path);
                    // new file
                    using (FileStream fstrm_out = File.Create(path))
                    {
                        using (StreamWriter str_out = new StreamWriter(fstrm_out))
                        {
                            // read origial
                            using (StreamReader str_in = File.OpenText(tempFileName))
                            {
                                string strLineBef = "";
                                string strLineAft = "";

                                string strLine;
                                // count of rows
                                int rowCounter = 1;

                                while ((strLine = str_in.ReadLine()) != null)
                                {
                                    // searching for the coincidence in line
                                    int posIndex = 0;
                                    while ((posIndex = strLine.IndexOf(searchText, posIndex, SearchType)) >= 0)
                                    {
                                        strLineBef = strLine.Substring(0, posIndex);
                                        strLineAft = strLine.Substring(posIndex + searchText.Length);

                                        if (isWholeWord)
                                        {
                                            if (WholeWordChecker(posIndex, searchText.Length, strLine))
                                            {
                                                //The event will be fired, only if there are listener.
                                                if (ResultAdded != null)
                                                    ResultAdded(new FileLine(path, rowCounter, strLine));
                                                strLine = strLineBef + replaceText + strLineAft;
                                                results.Add(new FileLine(path, rowCounter, strLine));
                                            }
                                            else
                                            {
                                                posIndex += searchText.Length;
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            //The event will be fired, only if there are listener.
                                            if (ResultAdded != null)
                                                ResultAdded(new FileLine(path, rowCounter, strLine));
                                            strLine = strLineBef + replaceText + strLineAft;
                                            results.Add(new FileLine(path, rowCounter, strLine));
                                        }
                                        posIndex += replaceText.Length;
                                    }
                                    str_out.WriteLine(strLine);
                                    rowCounter++;
                                }
                            }
                        }

                        File.Delete(tempFileName);
                    }
                }
                catch (Exception e)
                {
                    log.Error("Error replacing in file:", e);
                    continue;
                }
            }

            return results;
        }

        public List<FileLine> FindInDirectory(string dirPath, string searchText,
            List<string> extensions, StringComparison SearchType, bool isWholeWord, bool isOnlyTopDir)
        {
            // search only in top directory or in all files
            SearchOption opt = (isOnlyTopDir) ? SearchOption.TopDirectoryOnly : SearchOption.AllDirectories;

            List<string[]> pathsArray = new List<string[]>();

            // find all files in the dir
            if (extensions.Count == 0)
            {
                pathsArray.Add(Directory.GetFiles(dirPath, "*", opt));
            }
            // find sorted files
            else
            {
                foreach (string ext in extensions)
                    pathsArray.Add(Directory.GetFiles(dirPath, ext, opt));
            }

            // find 'searchText' in every files
            List<FileLine> results = new List<FileLine>();
            foreach (string[] pathDirs in pathsArray)
            {
                results.InsertRange(results.Count, FindInFiles(pathDirs, searchText, SearchType, isWholeWord));
            }

            return results;
        }

        public List<FileLine> ReplaceInDirectory(string dirPath, string searchText, string replaceText,
            List<string> extensions, StringComparison SearchType, bool isWholeWord, bool isOnlyTopDir)
        {
            // search only in top directory or in all files
            SearchOption opt = (isOnlyTopDir) ? SearchOption.TopDirectoryOnly : SearchOption.AllDirectories;

            List<string[]> pathsArray = new List<string[]>();

            // find all files in the dir
            if (extensions.Count == 0)
            {
                pathsArray.Add(Directory.GetFiles(dirPath, "*", opt));
            }
            // find sorted files
            else
            {
                foreach (string ext in extensions)
                    pathsArray.Add(Directory.GetFiles(dirPath, ext, opt));
            }

            // find 'searchText' in every files
            List<FileLine> results = new List<FileLine>();
            foreach (string[] pathFiles in pathsArray)
            {
                results.InsertRange(results.Count, ReplaceInFiles(pathFiles, searchText, replaceText, SearchType, isWholeWord));
            }

            return results;
        }

        public static bool WholeWordChecker(int pos, int length, string allText)
        {
            // find symbol before word
            char prevSymb;
            if (pos != 0)
            {
                prevSymb = allText[pos - 1];
            }
            else
            {
                prevSymb = ' ';
            }

            // find symbol after word
            char postSymb;
            if (pos < allText.Length - length)
            {
                postSymb = allText[pos + length];
            }
            else
            {
                postSymb = ' ';
            }

            // are there any symbols before and after word?
            if ((!(Char.IsLetterOrDigit(prevSymb)) && prevSymb != '_') &&
                (!(Char.IsLetterOrDigit(postSymb)) && postSymb != '_'))
            {
                return true;
            }
            return false;
        }
    }   
}
