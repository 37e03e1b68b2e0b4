namespace DotCMIS.CMISWebServicesReference {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    internal class VersioningServicePortClient : System.ServiceModel.ClientBase<VersioningServicePort>, VersioningServicePort {
        
        public VersioningServicePortClient() {
        }
        
        public VersioningServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkOutResponse VersioningServicePort.checkOut(checkOutRequest request) {
            return base.Channel.checkOut(request);
        }
        
        public bool checkOut(string repositoryId, ref string objectId, ref cmisExtensionType extension) {
            checkOutRequest inValue = new checkOutRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.extension = extension;
            checkOutResponse retVal = ((VersioningServicePort)(this)).checkOut(inValue);
            objectId = retVal.objectId;
            extension = retVal.extension;
            return retVal.contentCopied;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelCheckOutResponse VersioningServicePort.cancelCheckOut(cancelCheckOutRequest request) {
            return base.Channel.cancelCheckOut(request);
        }
        
        public void cancelCheckOut(string repositoryId, string objectId, ref cmisExtensionType extension) {
            cancelCheckOutRequest inValue = new cancelCheckOutRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.extension = extension;
            extension = ((VersioningServicePort)(this)).cancelCheckOut(inValue).extension;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkInResponse VersioningServicePort.checkIn(checkInRequest request) {
            return base.Channel.checkIn(request);
        }
        
        public void checkIn(string repositoryId, ref string objectId, System.Nullable<bool> major, cmisPropertiesType properties, cmisContentStreamType contentStream, string checkinComment, string[] policies, cmisAccessControlListType addACEs, cmisAccessControlListType removeACEs, ref cmisExtensionType extension) {
            checkInRequest inValue = new checkInRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.major = major;
            inValue.properties = properties;
            inValue.contentStream = contentStream;
            inValue.checkinComment = checkinComment;
            inValue.policies = policies;
            inValue.addACEs = addACEs;
            inValue.removeACEs = removeACEs;
            inValue.extension = extension;
            checkInResponse retVal = ((VersioningServicePort)(this)).checkIn(inValue);
            objectId = retVal.objectId;
            extension = retVal.extension;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getObjectOfLatestVersionResponse VersioningServicePort.getObjectOfLatestVersion(getObjectOfLatestVersionRequest request) {
            return base.Channel.getObjectOfLatestVersion(request);
        }
        
        public cmisObjectType getObjectOfLatestVersion(string repositoryId, string objectId, bool major, string filter, System.Nullable<bool> includeAllowableActions, System.Nullable<enumIncludeRelationships> includeRelationships, string renditionFilter, System.Nullable<bool> includePolicyIds, System.Nullable<bool> includeACL, cmisExtensionType extension) {
            getObjectOfLatestVersionRequest inValue = new getObjectOfLatestVersionRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.major = major;
            inValue.filter = filter;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.includePolicyIds = includePolicyIds;
            inValue.includeACL = includeACL;
            inValue.extension = extension;
            return ((VersioningServicePort)(this)).getObjectOfLatestVersion(inValue).@object;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPropertiesOfLatestVersionResponse VersioningServicePort.getPropertiesOfLatestVersion(getPropertiesOfLatestVersionRequest request) {
            return base.Channel.getPropertiesOfLatestVersion(request);
        }
        
        public cmisPropertiesType getPropertiesOfLatestVersion(string repositoryId, string objectId, bool major, string filter, cmisExtensionType extension) {
            getPropertiesOfLatestVersionRequest inValue = new getPropertiesOfLatestVersionRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.major = major;
            inValue.filter = filter;
            inValue.extension = extension;
            return ((VersioningServicePort)(this)).getPropertiesOfLatestVersion(inValue).properties;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAllVersionsResponse VersioningServicePort.getAllVersions(getAllVersionsRequest request) {
            return base.Channel.getAllVersions(request);
        }
        
        public cmisObjectType[] getAllVersions(string repositoryId, string objectId, string filter, System.Nullable<bool> includeAllowableActions, cmisExtensionType extension) {
            getAllVersionsRequest inValue = new getAllVersionsRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.filter = filter;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.extension = extension;
            return ((VersioningServicePort)(this)).getAllVersions(inValue).objects;
        }
    }
}
