/*
 * Exposes subscribable completion events on a SOAP client proxy for data-mapping lookups, document
 * and document-folder operations, and association create and update. Each event uses explicit add
 * and remove accessors that only combine or remove the given handler on a delegate field named
 * after the event with an "Event" suffix. That field is the only state each event owns. Nothing
 * here invokes handlers, imposes a call order or checks input.
 */
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adding uses delegate combination, so subscribing the same handler twice registers it
        /// twice, and it runs twice each time the combined delegate is invoked.
        /// </summary>
        public event DataMapping_RetrieveCustomPropertyValueMappingsCompletedEventHandler DataMapping_RetrieveCustomPropertyValueMappingsCompleted {
            add {
                // Combining onto a null field is allowed and simply stores the handler, so the
                // backing field needs no setup before the first subscription.
                this.DataMapping_RetrieveCustomPropertyValueMappingsCompletedEvent += value;
            }
            remove {
                // Removal takes out the last matching occurrence of the handler. Removing a
                // handler that was never added leaves the field unchanged, and removing the only
                // handler sets the field back to null.
                this.DataMapping_RetrieveCustomPropertyValueMappingsCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// This event has its own backing field and handler type, so its subscribers are kept apart
        /// from those of the custom-property mapping event above.
        /// </summary>
        public event DataMapping_RetrieveFieldValueMappingsCompletedEventHandler DataMapping_RetrieveFieldValueMappingsCompleted {
            add {
                this.DataMapping_RetrieveFieldValueMappingsCompletedEvent += value;
            }
            remove {
                this.DataMapping_RetrieveFieldValueMappingsCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Unlike field-like events, these explicit accessors take no lock and use no interlocked
        /// exchange. Subscribing and unsubscribing from several threads at once therefore needs
        /// coordination by the caller.
        /// </summary>
        public event DataMapping_RetrieveProjectMappingsCompletedEventHandler DataMapping_RetrieveProjectMappingsCompleted {
            add {
                this.DataMapping_RetrieveProjectMappingsCompletedEvent += value;
            }
            remove {
                this.DataMapping_RetrieveProjectMappingsCompletedEvent -= value;
            }
        }
        
        public event DataMapping_RetrieveUserMappingsCompletedEventHandler DataMapping_RetrieveUserMappingsCompleted {
            add {
                this.DataMapping_RetrieveUserMappingsCompletedEvent += value;
            }
            remove {
                this.DataMapping_RetrieveUserMappingsCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// The document events start here, and each one is paired with exactly one delegate field.
        /// Renaming an event or its field means editing both accessors of that event together.
        /// </summary>
        public event Document_OpenFileCompletedEventHandler Document_OpenFileCompleted {
            add {
                this.Document_OpenFileCompletedEvent += value;
            }
            remove {
                this.Document_OpenFileCompletedEvent -= value;
            }
        }
        
        public event Document_AddFileCompletedEventHandler Document_AddFileCompleted {
            add {
                this.Document_AddFileCompletedEvent += value;
            }
            remove {
                this.Document_AddFileCompletedEvent -= value;
            }
        }
        
        public event Document_AddUrlCompletedEventHandler Document_AddUrlCompleted {
            add {
                this.Document_AddUrlCompletedEvent += value;
            }
            remove {
                this.Document_AddUrlCompletedEvent -= value;
            }
        }
        
        public event Document_AddFileVersionCompletedEventHandler Document_AddFileVersionCompleted {
            add {
                this.Document_AddFileVersionCompletedEvent += value;
            }
            remove {
                this.Document_AddFileVersionCompletedEvent -= value;
            }
        }
        
        public event Document_AddUrlVersionCompletedEventHandler Document_AddUrlVersionCompleted {
            add {
                this.Document_AddUrlVersionCompletedEvent += value;
            }
            remove {
                this.Document_AddUrlVersionCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Deleting from an artifact has its own event and field, separate from the plain delete
        /// below. A handler on one does not see completions reported through the other.
        /// </summary>
        public event Document_DeleteFromArtifactCompletedEventHandler Document_DeleteFromArtifactCompleted {
            add {
                this.Document_DeleteFromArtifactCompletedEvent += value;
            }
            remove {
                this.Document_DeleteFromArtifactCompletedEvent -= value;
            }
        }
        
        public event Document_DeleteCompletedEventHandler Document_DeleteCompleted {
            add {
                this.Document_DeleteCompletedEvent += value;
            }
            remove {
                this.Document_DeleteCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Retrieval by folder, by artifact and by id are three separate events. A caller
        /// interested in all three must subscribe to each one.
        /// </summary>
        public event Document_RetrieveForFolderCompletedEventHandler Document_RetrieveForFolderCompleted {
            add {
                this.Document_RetrieveForFolderCompletedEvent += value;
            }
            remove {
                this.Document_RetrieveForFolderCompletedEvent -= value;
            }
        }
        
        public event Document_RetrieveForArtifactCompletedEventHandler Document_RetrieveForArtifactCompleted {
            add {
                this.Document_RetrieveForArtifactCompletedEvent += value;
            }
            remove {
                this.Document_RetrieveForArtifactCompletedEvent -= value;
            }
        }
        
        public event Document_RetrieveByIdCompletedEventHandler Document_RetrieveByIdCompleted {
            add {
                this.Document_RetrieveByIdCompletedEvent += value;
            }
            remove {
                this.Document_RetrieveByIdCompletedEvent -= value;
            }
        }
        
        public event Document_RetrieveTypesCompletedEventHandler Document_RetrieveTypesCompleted {
            add {
                this.Document_RetrieveTypesCompletedEvent += value;
            }
            remove {
                this.Document_RetrieveTypesCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// The folder-list and single-folder retrieval events are kept apart, like the folder add,
        /// delete and update events that follow.
        /// </summary>
        public event Document_RetrieveFoldersCompletedEventHandler Document_RetrieveFoldersCompleted {
            add {
                this.Document_RetrieveFoldersCompletedEvent += value;
            }
            remove {
                this.Document_RetrieveFoldersCompletedEvent -= value;
            }
        }
        
        public event Document_RetrieveFolderByIdCompletedEventHandler Document_RetrieveFolderByIdCompleted {
            add {
                this.Document_RetrieveFolderByIdCompletedEvent += value;
            }
            remove {
                this.Document_RetrieveFolderByIdCompletedEvent -= value;
            }
        }
        
        public event Document_AddFolderCompletedEventHandler Document_AddFolderCompleted {
            add {
                this.Document_AddFolderCompletedEvent += value;
            }
            remove {
                this.Document_AddFolderCompletedEvent -= value;
            }
        }
        
        public event Document_DeleteFolderCompletedEventHandler Document_DeleteFolderCompleted {
            add {
                this.Document_DeleteFolderCompletedEvent += value;
            }
            remove {
                this.Document_DeleteFolderCompletedEvent -= value;
            }
        }
        
        public event Document_UpdateFolderCompletedEventHandler Document_UpdateFolderCompleted {
            add {
                this.Document_UpdateFolderCompletedEvent += value;
            }
            remove {
                this.Document_UpdateFolderCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// The association events repeat the same add and remove pattern, each over its own
        /// delegate field.
        /// </summary>
        public event Association_CreateCompletedEventHandler Association_CreateCompleted {
            add {
                this.Association_CreateCompletedEvent += value;
            }
            remove {
                this.Association_CreateCompletedEvent -= value;
            }
        }
        
        public event Association_UpdateCompletedEventHandler Association_UpdateCompleted {
            add {
                this.Association_UpdateCompletedEvent += value;
            }
            remove {
                // When a multicast delegate is passed in, its handlers are removed only if they
                // appear as that exact contiguous run in the field's invocation list. Otherwise
                // the field stays as it was.
                this.Association_UpdateCompletedEvent -= value;
            }
        }
    }
}
