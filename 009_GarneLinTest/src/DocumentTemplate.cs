/*
 * Describes one kind of document: display name, description, editor type, optional actions type,
 * image, and the file extensions it accepts. Extensions arrive as one semicolon-separated string,
 * are kept split into an array, and are matched entry by entry by IsExtensionInTemplate.
 * DocumentTemplatesList is a plain list of these templates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GarneLin.Test
{
    public class DocumentTemplate
    {
        #region variables

        private string                              name;
        
        private string                              description;
        
        private System.Type         editorType;

        private System.Type         actionsType;

        /// <summary>
        /// Split form of Extension; it stays null until Extension is set, so the Extension getter
        /// and IsExtensionInTemplate need it assigned first.
        /// </summary>
        private string[]                            extension;
        
        private Image                               displayImage;

        #endregion

        public DocumentTemplate() { }

        /// <summary>
        /// Leaves ActionsType null.
        /// </summary>
        public DocumentTemplate(string name, string description, string extension, Type editorType, Image image)
        {
            this.Name           = name;
            this.Description    = description;
            this.Extension      = extension;
            this.DisplayImage   = image;
            this.EditorType     = editorType;
        }

        public DocumentTemplate(string name, string description, string extension, Type editorType, Type actionsType, Image image)
        {
            this.Name           = name;
            this.Description    = description;
            this.Extension      = extension;
            this.DisplayImage   = image;
            this.EditorType     = editorType;
            this.ActionsType    = actionsType;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public Type EditorType
        {
            get { return editorType; }
            set { editorType = value; }
        }

        public System.Type ActionsType
        {
            get { return actionsType; }
            set { actionsType = value; }
        }

        public string Extension
        {
            // Split keeps empty entries, so "doc;" stores "doc" and an empty string; a null value
            // throws.
            set {  extension = value.Split(';'); }
            get 
            {
                // Rebuilds the string with a ';' after every entry, so stored "doc","txt" reads
                // back as "doc;txt;", not the string originally set.
                string e = "";
                for (int i = 0; i < extension.Length; i++)
                {
                    e += extension[i] + ';';
                }
                return e;
            }
        }

        public Image DisplayImage
        {
            get { return displayImage; }
            set { displayImage = value; }
        }

        public bool IsExtensionInTemplate(string ext)
        {
            for (int i = 0; i < extension.Length; i++)
            {
                // Ordinal, case-sensitive comparison against each stored entry; the first match
                // returns true.
                if (extension[i] == ext)
                    return true;
            }
            return false;
        }
    }

    public class DocumentTemplatesList : List<DocumentTemplate>
    {
        public DocumentTemplatesList() { }
    }
}
