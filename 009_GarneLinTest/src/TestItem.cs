/*
 * Declares an attribute carrying a script variable name and the abstract base for test tree
 * entries, whose test and parent links are not serialized to XML.
 */
using System;
using System.Xml.Serialization;

namespace GarneLin.Test
{
   public class PropertyScriptableAttribute : Attribute
   {
      public string scriptVariableName;
      public PropertyScriptableAttribute(string varName)
      {
         scriptVariableName = varName;
      }
   }

	public abstract class TestItem
	{
      [XmlIgnore]
      public Test      test;

      [XmlIgnore]
      public TestGroup parent;

      public abstract bool IsGroup();
   }
}
