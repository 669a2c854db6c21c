// Stand-in for the Windows script runtime's FileSystemObject and TextStream (ProgID Scripting.FileSystemObject), on System.IO.
using System;
using System.IO;

namespace Scripting
{
    public class FileSystemObject
    {
        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public string GetAbsolutePathName(string path)
        {
            return Path.GetFullPath(path);
        }

        public string GetParentFolderName(string path)
        {
            return Path.GetDirectoryName(path);
        }

        public string GetFileName(string path)
        {
            return Path.GetFileName(path);
        }

        public string GetBaseName(string path)
        {
            return Path.GetFileNameWithoutExtension(path);
        }

        public string BuildPath(string path, string name)
        {
            return Path.Combine(path, name);
        }

        // Windows releases a stopped script's streams with its engine; here one left open does not hold the file from the next run.
        public TextStream CreateTextFile(string path, bool overwrite)
        {
            return new TextStream(new StreamWriter(new FileStream(path, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write, FileShare.ReadWrite)));
        }

        public TextStream OpenTextFile(string path)
        {
            return new TextStream(new StreamReader(path));
        }
    }

    public class TextStream
    {
        private TextReader reader;
        private TextWriter writer;

        public TextStream(TextReader reader)
        {
            this.reader = reader;
        }

        public TextStream(TextWriter writer)
        {
            this.writer = writer;
        }

        public string ReadAll()
        {
            return reader.ReadToEnd();
        }

        public void WriteLine(string text)
        {
            writer.WriteLine(text);
        }

        public void Close()
        {
            if (reader != null)
                reader.Close();
            if (writer != null)
                writer.Close();
        }
    }
}
