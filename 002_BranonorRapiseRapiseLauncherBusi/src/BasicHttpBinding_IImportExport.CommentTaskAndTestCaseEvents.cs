/*
 * Declares, on a SOAP client class built on SoapHttpClientProtocol, public events whose delegate
 * types decide the handler signatures. Callers attach handlers with += and detach them with -=.
 * Only code inside this class may raise these events. Nothing here raises them.
 */
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
		/// <summary>
		/// Each field-like event is null until a handler is added, so code that raises it must
		/// check for null first or it throws.
		/// </summary>
		public event User_RetrieveByUserNameCompletedEventHandler User_RetrieveByUserNameCompleted;

		public event TestCase_RetrieveCommentsCompletedEventHandler TestCase_RetrieveCommentsCompleted;

		public event Release_RetrieveCommentsCompletedEventHandler Release_RetrieveCommentsCompleted;

		public event Requirement_RetrieveCommentsCompletedEventHandler Requirement_RetrieveCommentsCompleted;

		public event TestSet_RetrieveCommentsCompletedEventHandler TestSet_RetrieveCommentsCompleted;

		public event Task_RetrieveCommentsCompletedEventHandler Task_RetrieveCommentsCompleted;

		public event Release_CreateCommentCompletedEventHandler Release_CreateCommentCompleted;

		public event Requirement_CreateCommentCompletedEventHandler Requirement_CreateCommentCompleted;

		public event Task_CreateCommentCompletedEventHandler Task_CreateCommentCompleted;

		public event TestCase_CreateCommentCompletedEventHandler TestCase_CreateCommentCompleted;

		public event TestSet_CreateCommentCompletedEventHandler TestSet_CreateCommentCompleted;

		/// <summary>
		/// Adding the same handler twice makes it run twice per raise, and removing it drops only
		/// its last added copy.
		/// </summary>
		public event AutomationHost_RetrieveCompletedEventHandler AutomationHost_RetrieveCompleted;

		public event Task_RetrieveByIdCompletedEventHandler Task_RetrieveByIdCompleted;

		public event Task_RetrieveForOwnerCompletedEventHandler Task_RetrieveForOwnerCompleted;

		public event Task_RetrieveNewCompletedEventHandler Task_RetrieveNewCompleted;

		public event Task_UpdateCompletedEventHandler Task_UpdateCompleted;

		public event Task_DeleteCompletedEventHandler Task_DeleteCompleted;
		
		/// <summary>
		/// These are instance events, so handlers attached to one client object do not react to
		/// another client object.
		/// </summary>
		public event TestCase_AddParameterCompletedEventHandler TestCase_AddParameterCompleted;

		public event TestCase_CreateCompletedEventHandler TestCase_CreateCompleted;

		public event TestCase_CreateFolderCompletedEventHandler TestCase_CreateFolderCompleted;

		public event TestCase_CreateParameterTokenCompletedEventHandler TestCase_CreateParameterTokenCompleted;

		public event TestCase_RetrieveCompletedEventHandler TestCase_RetrieveCompleted;

		public event TestCase_RetrieveByIdCompletedEventHandler TestCase_RetrieveByIdCompleted;

		public event TestCase_RetrieveByReleaseIdCompletedEventHandler TestCase_RetrieveByReleaseIdCompleted;

		public event TestCase_RetrieveByTestSetIdCompletedEventHandler TestCase_RetrieveByTestSetIdCompleted;

		/// <summary>
		/// When raised with several handlers attached, the handlers run one after another in
		/// subscription order.
		/// </summary>
		public event TestCase_RetrieveForOwnerCompletedEventHandler TestCase_RetrieveForOwnerCompleted;
    }
}
