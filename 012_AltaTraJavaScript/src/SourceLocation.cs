/*
 * Pairs a file name with a line number to mark where a symbol starts or ends; GetInstance returns
 * a new instance on each call, and ToString gives file(line), or an empty string when no file name
 * is set.
 */
using System;

namespace AltaTra.JavaScript
{
    public class SourceLocation
    {
        private String fileName;
        /// <summary>
        /// Holds -1 only until the constructor runs, which always sets the line.
        /// </summary>
        private int line = -1;

        protected SourceLocation(String fileName, int line)
        {
            this.fileName = fileName;
            this.line = line;
        }
        public static SourceLocation GetInstance(String fileName, int line)
        {
            return new SourceLocation(fileName, line);
        }

        public String FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        public int Line
        {
            get { return line; }
            set { line = value; }
        }

        public override String ToString()
        {
            String result = "";
            if (fileName != null)
            {
                result += fileName + "(" + line + ")";
            }
            return result;
        }
    }
}
