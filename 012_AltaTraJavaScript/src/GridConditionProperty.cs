/*
 * Splits a condition string of the form ReadProp('parent', 'property'), optionally prefixed with
 * '!', into its parent and property names. Returns null for any other text.
 */
using System;
using Antlr.Runtime.Tree;
using Antlr.Runtime;
using AltaTra.JavaScript;

namespace AltaTra.JavaScript
{
    public class GridConditionProperty
    {
        public string parent;
        public string property;
        public bool not;

        public static GridConditionProperty GetProperty(string s)
        {
            if (s.Length==0)
                return null;
            GridConditionProperty res = new GridConditionProperty();
            if (s[0] == '!')
            {
                res.not = true;
                s = s.Substring(1);
            }
            // The format must match exactly, with one space after the comma and nothing after the
            // closing parenthesis. For example, "!ReadProp('A', 'B')" sets not, leaves "A', 'B')"
            // after the prefix and yields parent "A". That leaves ", 'B')", then property "B",
            // then exactly "')", which is accepted. Empty names are rejected by the index > 0
            // checks.
            if (s.StartsWith("ReadProp('"))
            {
                s = s.Substring(10);
                int idx = s.IndexOf("'");
                if (idx > 0)
                {
                    res.parent = s.Substring(0, idx);
                    s = s.Substring(idx + 1);
                    int startProp = s.IndexOf(", '");
                    if (startProp >= 0)
                    {
                        s = s.Substring(startProp + 3);
                        int endProp = s.IndexOf("'");
                        if (endProp > 0)
                        {
                            res.property = s.Substring(0, endProp);
                            s = s.Substring(endProp);
                            if (s == "')")
                            {
                                return res;
                            }
                        }
                    }
                }
            }

            return null;
        }
    }
}
