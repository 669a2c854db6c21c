namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event DataMapping_RetrieveCustomPropertyValueMappingsCompletedEventHandler DataMapping_RetrieveCustomPropertyValueMappingsCompleted {
            add {
                this.ek += value;
            }
            remove {
                this.ek -= value;
            }
        }
        
        public event DataMapping_RetrieveFieldValueMappingsCompletedEventHandler DataMapping_RetrieveFieldValueMappingsCompleted {
            add {
                this.el += value;
            }
            remove {
                this.el -= value;
            }
        }
        
        public event DataMapping_RetrieveProjectMappingsCompletedEventHandler DataMapping_RetrieveProjectMappingsCompleted {
            add {
                this.em += value;
            }
            remove {
                this.em -= value;
            }
        }
        
        public event DataMapping_RetrieveUserMappingsCompletedEventHandler DataMapping_RetrieveUserMappingsCompleted {
            add {
                this.en += value;
            }
            remove {
                this.en -= value;
            }
        }
        
        public event Document_OpenFileCompletedEventHandler Document_OpenFileCompleted {
            add {
                this.eo += value;
            }
            remove {
                this.eo -= value;
            }
        }
        
        public event Document_AddFileCompletedEventHandler Document_AddFileCompleted {
            add {
                this.ep += value;
            }
            remove {
                this.ep -= value;
            }
        }
        
        public event Document_AddUrlCompletedEventHandler Document_AddUrlCompleted {
            add {
                this.eq += value;
            }
            remove {
                this.eq -= value;
            }
        }
        
        public event Document_AddFileVersionCompletedEventHandler Document_AddFileVersionCompleted {
            add {
                this.er += value;
            }
            remove {
                this.er -= value;
            }
        }
        
        public event Document_AddUrlVersionCompletedEventHandler Document_AddUrlVersionCompleted {
            add {
                this.es += value;
            }
            remove {
                this.es -= value;
            }
        }
        
        public event Document_DeleteFromArtifactCompletedEventHandler Document_DeleteFromArtifactCompleted {
            add {
                this.et += value;
            }
            remove {
                this.et -= value;
            }
        }
        
        public event Document_DeleteCompletedEventHandler Document_DeleteCompleted {
            add {
                this.eu += value;
            }
            remove {
                this.eu -= value;
            }
        }
        
        public event Document_RetrieveForFolderCompletedEventHandler Document_RetrieveForFolderCompleted {
            add {
                this.ev += value;
            }
            remove {
                this.ev -= value;
            }
        }
        
        public event Document_RetrieveForArtifactCompletedEventHandler Document_RetrieveForArtifactCompleted {
            add {
                this.ew += value;
            }
            remove {
                this.ew -= value;
            }
        }
        
        public event Document_RetrieveByIdCompletedEventHandler Document_RetrieveByIdCompleted {
            add {
                this.ey += value;
            }
            remove {
                this.ey -= value;
            }
        }
        
        public event Document_RetrieveTypesCompletedEventHandler Document_RetrieveTypesCompleted {
            add {
                this.ez += value;
            }
            remove {
                this.ez -= value;
            }
        }
        
        public event Document_RetrieveFoldersCompletedEventHandler Document_RetrieveFoldersCompleted {
            add {
                this.fa += value;
            }
            remove {
                this.fa -= value;
            }
        }
        
        public event Document_RetrieveFolderByIdCompletedEventHandler Document_RetrieveFolderByIdCompleted {
            add {
                this.fb += value;
            }
            remove {
                this.fb -= value;
            }
        }
        
        public event Document_AddFolderCompletedEventHandler Document_AddFolderCompleted {
            add {
                this.fc += value;
            }
            remove {
                this.fc -= value;
            }
        }
        
        public event Document_DeleteFolderCompletedEventHandler Document_DeleteFolderCompleted {
            add {
                this.fd += value;
            }
            remove {
                this.fd -= value;
            }
        }
        
        public event Document_UpdateFolderCompletedEventHandler Document_UpdateFolderCompleted {
            add {
                this.fe += value;
            }
            remove {
                this.fe -= value;
            }
        }
        
        public event Association_CreateCompletedEventHandler Association_CreateCompleted {
            add {
                this.ff += value;
            }
            remove {
                this.ff -= value;
            }
        }
        
        public event Association_UpdateCompletedEventHandler Association_UpdateCompleted {
            add {
                this.fg += value;
            }
            remove {
                this.fg -= value;
            }
        }
    }
}
