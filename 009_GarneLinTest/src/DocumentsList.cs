/*
 * A plain list of DocumentEditor instances, adding nothing beyond List.
 */
using System.Collections.Generic;

namespace GarneLin.Test
{
    public class DocumentsList : List<DocumentEditor>
    {
        public DocumentsList() { }
    }
}
