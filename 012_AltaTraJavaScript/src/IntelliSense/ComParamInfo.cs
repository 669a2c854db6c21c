using System.Runtime.InteropServices;

namespace AltaTra.JavaScript.IntelliSense
{
    /// <summary>
    /// Contains COM method parameter meta-information
    /// </summary>
    internal class ComParamInfo
    {
        /// <summary>
        /// Set once by the constructor and read directly by other IntelliSense code.
        /// </summary>
        internal string _name;
        internal string _type;
        internal PARAMFLAG _paramFlags;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">parameter name</param>
        /// <param name="typeName">parameter type (converted to C# format)</param>
        /// <param name="paramFlags">parameter flags as defined in System.Runtime.InteropServices.PARAMFLAG</param>
        internal ComParamInfo(string name, string typeName, PARAMFLAG paramFlags)
        {
            _name = name;
            _type = typeName;
            _paramFlags = paramFlags;
        }
    }

}
