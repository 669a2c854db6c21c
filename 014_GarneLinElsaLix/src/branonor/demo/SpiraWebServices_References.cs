using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GarneLin.ElsaLix.branonor.demo {
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Task_RetrieveCommentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Task_RetrieveCommentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteComment[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteComment[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Release_CreateCommentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Release_CreateCommentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteComment Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteComment)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Requirement_CreateCommentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Requirement_CreateCommentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteComment Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteComment)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Task_CreateCommentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Task_CreateCommentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteComment Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteComment)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestCase_CreateCommentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestCase_CreateCommentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteComment Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteComment)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestSet_CreateCommentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestSet_CreateCommentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteComment Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteComment)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class AutomationHost_RetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal AutomationHost_RetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteAutomationHost[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteAutomationHost[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Task_RetrieveByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Task_RetrieveByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTask Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTask)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Task_RetrieveForOwnerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Task_RetrieveForOwnerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTask[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTask[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Task_RetrieveNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Task_RetrieveNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTask[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTask[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestCase_AddParameterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestCase_AddParameterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTestCaseParameter Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTestCaseParameter)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestCase_CreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestCase_CreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTestCase Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTestCase)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestCase_CreateFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestCase_CreateFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTestCase Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTestCase)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestCase_CreateParameterTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestCase_CreateParameterTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestCase_RetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestCase_RetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTestCase[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTestCase[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestCase_RetrieveByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestCase_RetrieveByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTestCase Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTestCase)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestCase_RetrieveByReleaseIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestCase_RetrieveByReleaseIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTestCase[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTestCase[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestCase_RetrieveByTestSetIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestCase_RetrieveByTestSetIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTestCase[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTestCase[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestCase_RetrieveForOwnerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestCase_RetrieveForOwnerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTestCase[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTestCase[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestCase_RetrieveByFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestCase_RetrieveByFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTestCase[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTestCase[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestRun_CreateFromTestCasesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestRun_CreateFromTestCasesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteManualTestRun[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteManualTestRun[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestRun_CreateFromTestSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestRun_CreateFromTestSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteManualTestRun[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteManualTestRun[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestRun_CreateForAutomationHostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestRun_CreateForAutomationHostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteAutomatedTestRun[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteAutomatedTestRun[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestRun_CreateForAutomatedTestSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestRun_CreateForAutomatedTestSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteAutomatedTestRun[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteAutomatedTestRun[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestRun_RecordAutomated1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestRun_RecordAutomated1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteAutomatedTestRun Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteAutomatedTestRun)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestRun_RecordAutomated2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestRun_RecordAutomated2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public int TestRun_RecordAutomated2Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[0]));
			}
		}
		
		public bool TestRun_RecordAutomated2ResultSpecified {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[1]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestRun_RecordAutomated3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestRun_RecordAutomated3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteAutomatedTestRun[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteAutomatedTestRun[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestRun_RetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestRun_RetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTestRun[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTestRun[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestRun_RetrieveByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestRun_RetrieveByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteTestRun Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteTestRun)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestRun_RetrieveAutomatedByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestRun_RetrieveAutomatedByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteAutomatedTestRun Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteAutomatedTestRun)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class TestRun_RetrieveManualByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal TestRun_RetrieveManualByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteManualTestRun Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteManualTestRun)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class CustomProperty_RetrieveCustomListByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal CustomProperty_RetrieveCustomListByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteCustomList Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteCustomList)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class CustomProperty_RetrieveCustomListsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal CustomProperty_RetrieveCustomListsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteCustomList[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteCustomList[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class ProjectRole_RetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal ProjectRole_RetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteProjectRole[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteProjectRole[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Release_CreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Release_CreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteRelease Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteRelease)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Release_RetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Release_RetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteRelease[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteRelease[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Release_Retrieve2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Release_Retrieve2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteRelease[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteRelease[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Release_RetrieveByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Release_RetrieveByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteRelease Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteRelease)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Requirement_Create1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Requirement_Create1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteRequirement Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteRequirement)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Requirement_Create2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Requirement_Create2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteRequirement Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteRequirement)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Requirement_RetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Requirement_RetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteRequirement[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteRequirement[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Requirement_RetrieveByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Requirement_RetrieveByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteRequirement Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteRequirement)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class Requirement_RetrieveForOwnerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal Requirement_RetrieveForOwnerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteRequirement[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteRequirement[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class System_GetProductVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal System_GetProductVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteVersion Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteVersion)(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class System_GetSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal System_GetSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RemoteSetting[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((RemoteSetting[])(this.results[0]));
			}
		}
	}
	[GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class System_GetArtifactUrlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		
		internal System_GetArtifactUrlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}
}
