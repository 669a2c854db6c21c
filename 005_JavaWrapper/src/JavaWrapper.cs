using System;
using System.Text;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;

using AltaTra;

namespace JavaWrapper {
	[ProgId("AltaTra.JavaWrapper")]
	public class JavaWrapper 
	{
		private StringBuilder invokeRetval = new StringBuilder(2048);
		private Object lastInvokeResult = "";
		private string lastInvokeType = "";
		private string lastInvokeError = "";

		/// <summary>
		/// public constructor, initializes the access bridge
		/// </summary>
		public JavaWrapper()
		{
			Init();
		}

		/// <summary>
		/// Setup GarneLin Tree View Window, so when user presses
		/// Desktop Accessibility Spy, it be initialized as well
		/// </summary>
		public void InitSpy()
		{
			Util.SpyForm = new
				GarneLinSpyForm(new JavaSpyNodeInfo(this));
		}

		//
		// ECMAScript-visible Class Methods
		//

		public bool Init()
		{
			int retVal = JavaAccessBridge._initializeAccessBridge();
			return ((0 != retVal) ? true : false);
		}

		public string SayHelloWorld()
		{
			string retVal = "Failure";
			if (true == InvokeAccessBridge(null,
				"sayHelloWorld()", -1))
				retVal = "Success";
			return retVal;
		}

		private ControlProxy GetJavaObjectImpl(object obj,
			Int32 x, Int32 y, bool absolute)
		{
			ControlProxy cp;

			cp = null;

			// The object is a control proxy
			if (obj is ControlProxy)
			{
				cp = obj as ControlProxy;
				return cp;
			}

			// The object is an HWND
			IntPtr pHWND = IntPtr.Zero;

			if (obj is HWNDWrapper)
			{
				HWNDWrapper hwObj = obj as HWNDWrapper;
				pHWND = hwObj.Handle;
				cp = ControlProxy.FromHandle(pHWND, x, y, this, absolute);
			}
			else if (obj is AacWrapper)
			{
				AacWrapper aacObj = obj as AacWrapper;
				pHWND = aacObj.HWND.Handle;
				cp = ControlProxy.FromHandle(pHWND, x, y, this, absolute);
			}
			else if (obj is Int32)
			{
				cp = ControlProxy.FromHandle((IntPtr)((int)obj), x, y, this, absolute);
			}
			return cp;
		}

		/// <summary>
		/// Return ControlProxy given an object, usually
		/// either an existing ControlProxy, an accessible object,
		/// an HWND wrapper or a window handle.
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public ControlProxy GetJavaObjectAbsolute(Object obj, Int32 x, Int32 y)
		{
			return GetJavaObjectImpl(obj, x, y, true);
		}


		public ControlProxy GetJavaObjectRelative(Object obj, Int32 x, Int32 y)
		{
			return GetJavaObjectImpl(obj, x, y, false);
		}

		public HWNDWrapper GetHWND(Object cp)
		{
			if (cp == null)
				return null;
			if (cp is ControlProxy)
				return new HWNDWrapper((cp as ControlProxy).Handle);
			else if (cp is HWNDWrapper)
				return (cp as HWNDWrapper);
			else if (cp is AacWrapper)
				return (cp as AacWrapper).HWND;
			else
				return null;
		}

		public AacWrapper GetAccessibleObject(Object cp)
		{
			if (cp == null)
				return null;
			if (cp is ControlProxy)
				return GetHWND(cp as ControlProxy).AccessibleObject;
			else if (cp is HWNDWrapper)
				return (cp as HWNDWrapper).AccessibleObject;
			else if (cp is AacWrapper)
				return (cp as AacWrapper);
			else
				return null;
		}

		public Int32 GetTargetObject(ControlProxy cp)
		{
			if (cp == null)
				return 0;
			else
				return cp.TargetObject;
		}

		public Int32 GetVmID(ControlProxy cp)
		{
			if (cp == null)
				return 0;
			else
				return cp.VmID;
		}

		public String GetComponentName(ControlProxy cp)
		{
			if (cp == null)
				return "";

			if (true == InvokeAccessBridge(cp,
				"getComponentName(" + cp.TargetObject + ")", -1))
			{
				return (String)lastInvokeResult;
			}
			return "";
		}

		public String GetComponentType(ControlProxy cp)
		{
			if (cp == null)
				return "";

			if (true == InvokeMember(cp,
				"getClass().getName()", -1, -1))
			{
				return (String)lastInvokeResult;
			}
			return "";
		}

		public Int32 GetChildrenCount(ControlProxy cp)
		{
			if (cp == null)
				return 0;

			if (true == InvokeMember(cp,
				"getComponentCount()", -1, -1))
			{
				return (int)lastInvokeResult;
			}
			return 0;
		}

		public ControlProxy GetComponent(ControlProxy cp, int targetObject)
		{
			if (cp == null)
				return null;
			else
			{
				ControlProxy retVal = new ControlProxy(cp.VmID, cp.Handle,
					targetObject, this);
				return retVal;
			}
		}


		public ControlProxy GetChildAt(ControlProxy cp, Int32 ind)
		{
			if (cp == null)
				return null;

			if (InvokeMember(cp,
				"getComponent(" + ind + ")", -1, 0))
			{
				if (InvokeImpl(cp.VmID, null, "", "",
					0, unchecked((int)AccessBridgeIORegister.TARGET_OBJECT)))
				{
					Int32 targetObject = (Int32)lastInvokeResult;
					ControlProxy retVal = new ControlProxy(cp.VmID, cp.Handle,
						targetObject, this);
					return retVal;
				}
			}
			return null;
		}

		public ControlProxy GetParent(ControlProxy cp)
		{
			if (cp == null)
				return null;

			if (InvokeMember(cp,
				"getParent()", -1, 0))
			{
				if (lastInvokeType == "null")
					return null;
				if (InvokeImpl(cp.VmID, null, "", "",
					0, unchecked((int)AccessBridgeIORegister.TARGET_OBJECT)))
				{
					Int32 targetObject = (Int32)lastInvokeResult;
					ControlProxy retVal = new ControlProxy(cp.VmID, cp.Handle,
						targetObject, this);
					return retVal;
				}
			}
			return null;
		}

		public Int32 GetComponentIndexInParent(ControlProxy cp)
		{
			if (cp == null)
				return -1;

			if (true == InvokeAccessBridge(cp,
				"getComponentIndexInParent(" + cp.TargetObject + ")", -1))
			{
				return (Int32)lastInvokeResult;
			}
			return -1;
		}

		public Rectangle GetComponentRectangle(ControlProxy cp)
		{
			if (cp == null)
				return Rectangle.Empty;

			Rectangle retVal = new Rectangle();
			if (InvokeMember(cp,
				"getLocationOnScreen().x", -1, -1))
			{
				retVal.X = (int)lastInvokeResult;
				if (InvokeMember(cp,
					"getLocationOnScreen().y", -1, -1))
				{
					retVal.Y = (int)lastInvokeResult;
					if (InvokeMember(cp,
						"getWidth()", -1, -1))
					{
						retVal.Width = (int)lastInvokeResult;
						if (InvokeMember(cp,
							"getHeight()", -1, -1))
						{
							retVal.Height = (int)lastInvokeResult;
							return retVal;
						}
					}
				}
			}
			return Rectangle.Empty;
		}

		public string[] GetComponentPropertyNames(ControlProxy cp)
		{
			if (cp == null)
				return null;

			if (true == InvokeAccessBridge(cp,
				"getComponentPropertyNames(" + cp.TargetObject + ")", -1))
			{
				return ((String)lastInvokeResult).Split(new char[] {','});
			}
			return null;
		}

		public String GetComponentPropertyNamesAsString(ControlProxy cp)
		{
			if (cp == null)
				return null;

			if (true == InvokeAccessBridge(cp,
				"getComponentPropertyNames(" + cp.TargetObject + ")", -1))
			{
				return (String)lastInvokeResult;
			}
			return null;
		}

		public String GetComponentPropertyValue(ControlProxy cp, String property)
		{
			if (cp == null)
				return "";

			if (true == InvokeAccessBridge(cp,
				"getComponentPropertyValue("
				+ cp.TargetObject + ", \"" + property + "\")", -1))
			{
				return (String)lastInvokeResult;
			}
			return "";
		}

		private String DumpWidgetImpl(ControlProxy cp, string indent)
		{
			StringBuilder str = new StringBuilder("");

			str.Append(indent + GetComponentName(cp) + "\t"
				 + GetComponentType(cp) + "\r\n");

			string[] properties = GetComponentPropertyNames(cp);
			Debug.Assert(properties != null);

			for (int Ind = 0; Ind < properties.Length; Ind++)
			{
				str.Append(indent + "\t" + properties[Ind] + "\t"
					+ GetComponentPropertyValue(cp, properties[Ind]) + "\r\n" );
			}

			// get all its child
			Int32 count = GetChildrenCount(cp);
			for (int Ind = 0; Ind < count; Ind++)
			{
				ControlProxy current = GetChildAt(cp, Ind);
				str.Append(indent + "\t" + Ind + "\r\n");
				str.Append(DumpWidgetImpl(current, indent + "\t"));
			}
			return str.ToString();
		}

		public string DumpWidget(ControlProxy cp)
		{
			if (cp == null)
				return "";
			return DumpWidgetImpl(cp, "");
		}


		public string GetReflectionData(ControlProxy cp)
		{
			if (cp == null)
				return "";

			Int32 vmID = cp.VmID;
			String buffer = "";
			String indent = "";
			
			
			if (InvokeMember(cp, "getClass()", -1, 0))
			{
				while (((String)LastInvokeResult).Length > 0)
				{
					if (!InvokeMember(cp, "{0}.getName()", -1, -1))
						break;
					buffer += indent + LastInvokeResult + "\r\n";

					InvokeMember(cp, "{0}.getDeclaredFields()", -1, 1);
					InvokeMember(cp, "{1}.length", -1, -1);
					int length = (int)LastInvokeResult;
					for (int Ind = 0; Ind < length; Ind++)
					{
						String name, type;
						InvokeImpl(vmID, null, "", "[" + Ind + "].getName()", 1, -1);
						name = (String)LastInvokeResult;

						InvokeImpl(vmID, null, "", "[" + Ind + "].toString()", 1, -1);
						type = (String)LastInvokeResult;

						buffer += indent + "field:\t" +name + "\t" + type + "\r\n";
					}

					InvokeMember(cp, "{0}.getDeclaredMethods()", -1, 1);
					InvokeMember(cp, "{1}.length", -1, -1);
					length = (int)LastInvokeResult;
					for (int Ind = 0; Ind < length; Ind++)
					{
						String name, type;
						InvokeImpl(vmID, null, "", "[" + Ind + "].getName()", 1, -1);
						name = (String)LastInvokeResult;

						InvokeImpl(vmID, null, "", "[" + Ind + "].toString()", 1, -1);
						type = (String)LastInvokeResult;

						buffer += indent + "method:\t" +name + "\t" + type + "\r\n";
					}

					indent += "\t";

					if (!InvokeMember(cp, "{0}.getSuperclass()", -1, 0))
						break;
				}
			}
			return buffer;
		}

		#region Invoker
		public Object LastInvokeResult
		{
			get { return lastInvokeResult; }
		}
		
		public String LastInvokeType
		{
			get { return lastInvokeType; }
		}
		
		public String LastInvokeError
		{
			get { return lastInvokeError; }
		}
		
		private object TypifyJavaValue(string value, string type)
		{
			object retVal = value;
			
			if (type == "int" || type == "java.lang.Integer")
			{
				try {
					retVal = Int32.Parse(value);
				}
				catch (Exception) { }
			}
			else if (type == "boolean" || type == "java.lang.Boolean")
			{
				try {
					retVal = Boolean.Parse(value);
				}
				catch (Exception) { }
			}
			else if (type == "float" || type == "java.lang.Float")
			{
				try {
					double val = 0.0f;
					Double.TryParse(value, NumberStyles.Float,
						CultureInfo.InvariantCulture, out val);
					retVal = val;
				}
				catch (Exception) { }
			}
			return retVal;
		}

		private String GetJavaPrimitiveType(string dotnetType)
		{
			if (dotnetType == "System.Boolean")
				return "boolean";
			else if (dotnetType == "System.Int32")
				return "int";
			else if (dotnetType == "System.Double")
				return "float";
			return dotnetType;
		}

		public void Push(ControlProxy cp, Object value)
		{
			if (cp == null || value == null)
				return;

			this.InvokeImpl(cp.VmID,
				null,
				GetJavaPrimitiveType(value.GetType().ToString()),
				value.ToString(),
				unchecked((int)AccessBridgeIORegister.NEW),
				unchecked((int)AccessBridgeIORegister.VECTOR));
		}
		
		/// <summary>
		/// using existing object to construct an new instance
		/// </summary>
		public bool InvokeConstructor(ControlProxy cp,
			String className, String expression,
			int outputReg)
		{
			if (cp == null)
				return false;

			return InvokeStatic(cp,
				className, expression, outputReg);
		}
		
		/// <summary>
		/// Invoke static utility method of AccessBridge class
		/// </summary>
		public bool InvokeAccessBridge(ControlProxy cp,
			String expression,
			int outputReg)
		{
			if (cp == null)
				return false;

			return InvokeStatic(cp,
				"com.smartesoft.garnelin.accessibility.AccessBridge",
				"helper."+expression, outputReg);
		}
		
		public bool InvokeStatic(ControlProxy cp,
			String className, String expression,
			int outputReg)
		{
			if (cp == null)
				return false;

			return InvokeImpl(cp.VmID, null,
				className, expression,
				unchecked((int)AccessBridgeIORegister.NEW),
				outputReg);
		}
		
		public bool InvokeMember(ControlProxy cp,
			String expression,
			int inputReg,
			int outputReg)
		{
			if (cp == null)
				return false;

			return InvokeImpl(cp.VmID, cp,
			                  "", expression, inputReg, outputReg);
		}
		
		/// <param name="cp">can be null, if expression is a static method</param>
		/// <param name="className">can be null, if expression is not a static method else specify fully qualifiedClassName</param>
		public bool InvokeImpl(int vmID,
			ControlProxy cp,
			String className,
			String expression,
			int inputReg,
			int outputReg)
		{
			Int32 targetObject = -1;
			if (cp != null)
				targetObject = cp.TargetObject;

			lastInvokeResult = null;
			lastInvokeType = null;
			lastInvokeError = null;

			int retVal = JavaAccessBridge._invokeExpression(vmID, targetObject,
				className, expression, inputReg, outputReg, invokeRetval);

			if (retVal != 0)
			{
				// Buffer = <@><OkLengthBlockError><@><OkBlock><@><TypeLengthBlock><@><TypeBlock>
				String rawValue = this.invokeRetval.ToString();
				try
				{
					if (rawValue.Length > 3 && rawValue[0] == '@' && rawValue[2] == '@')
					{
						Int32 pos;

						pos = rawValue.IndexOf('@', 3);
						Int32 okLength = Int32.Parse(rawValue.Substring(3, (pos - 3)));
						String okRawValue = rawValue.Substring(pos + 1, okLength);

						pos = (pos + 1) + okLength + 1; // yep, pos = pos + okLength + 2

						Int32 typeLengthEnd = rawValue.IndexOf('@', pos);
						Int32 typeLength = Int32.Parse(rawValue.Substring(pos, (typeLengthEnd - pos)));
						this.lastInvokeType = rawValue.Substring(typeLengthEnd+1, typeLength);

						this.lastInvokeResult = TypifyJavaValue(okRawValue, lastInvokeType);

						if (rawValue[1] == '1')
						{
							return true;
						}
						else
						{
							pos = typeLengthEnd + 1 + typeLength + 1;

							Int32 errorLengthEnd = rawValue.IndexOf('@', pos);
							Int32 errorLength = Int32.Parse(rawValue.Substring(pos, (errorLengthEnd - pos)));

							lastInvokeError = "Invoker: Java error: " + rawValue.Substring(errorLengthEnd + 1);
						}
					}
					else
					{
						lastInvokeError = "Invoker: parse error:" + rawValue;
					}
				}
				catch (Exception e)
				{
					lastInvokeError = "Invoker: " + e.Message;
				}
			}
			return false;
		}

		#endregion
	}
}
