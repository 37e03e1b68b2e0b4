using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace DotCMIS.CMISWebServicesReference {

    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    internal class NavigationServicePortClient : 
            ClientBase<NavigationServicePort>, NavigationServicePort {
        
        public NavigationServicePortClient() {
        }
        
        public NavigationServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getDescendantsResponse NavigationServicePort.getDescendants(getDescendantsRequest request) {
            return base.Channel.getDescendants(request);
        }

        public cmisObjectInFolderContainerType[] getDescendants(string repositoryId, string folderId, string depth, string filter, System.Nullable<bool> includeAllowableActions, System.Nullable<enumIncludeRelationships> includeRelationships, string renditionFilter, System.Nullable<bool> includePathSegment, cmisExtensionType extension) {
            getDescendantsRequest inValue = new getDescendantsRequest();
            inValue.repositoryId = repositoryId;
            inValue.folderId = folderId;
            inValue.depth = depth;
            inValue.filter = filter;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.includePathSegment = includePathSegment;
            inValue.extension = extension;
            return ((NavigationServicePort)(this)).getDescendants(inValue).objects;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getChildrenResponse NavigationServicePort.getChildren(getChildrenRequest request) {
            return base.Channel.getChildren(request);
        }

        public cmisObjectInFolderListType getChildren(string repositoryId, string folderId, string filter, string orderBy, System.Nullable<bool> includeAllowableActions, System.Nullable<enumIncludeRelationships> includeRelationships, string renditionFilter, System.Nullable<bool> includePathSegment, string maxItems, string skipCount, cmisExtensionType extension) {
            getChildrenRequest inValue = new getChildrenRequest();
            inValue.repositoryId = repositoryId;
            inValue.folderId = folderId;
            inValue.filter = filter;
            inValue.orderBy = orderBy;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.includePathSegment = includePathSegment;
            inValue.maxItems = maxItems;
            inValue.skipCount = skipCount;
            inValue.extension = extension;
            return ((NavigationServicePort)(this)).getChildren(inValue).objects;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getFolderParentResponse NavigationServicePort.getFolderParent(getFolderParentRequest request) {
            return base.Channel.getFolderParent(request);
        }

        public cmisObjectType getFolderParent(string repositoryId, string folderId, string filter, cmisExtensionType extension) {
            getFolderParentRequest inValue = new getFolderParentRequest();
            inValue.repositoryId = repositoryId;
            inValue.folderId = folderId;
            inValue.filter = filter;
            inValue.extension = extension;
            return ((NavigationServicePort)(this)).getFolderParent(inValue).@object;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getFolderTreeResponse NavigationServicePort.getFolderTree(getFolderTreeRequest request) {
            return base.Channel.getFolderTree(request);
        }

        public cmisObjectInFolderContainerType[] getFolderTree(string repositoryId, string folderId, string depth, string filter, System.Nullable<bool> includeAllowableActions, System.Nullable<enumIncludeRelationships> includeRelationships, string renditionFilter, System.Nullable<bool> includePathSegment, cmisExtensionType extension) {
            getFolderTreeRequest inValue = new getFolderTreeRequest();
            inValue.repositoryId = repositoryId;
            inValue.folderId = folderId;
            inValue.depth = depth;
            inValue.filter = filter;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.includePathSegment = includePathSegment;
            inValue.extension = extension;
            return ((NavigationServicePort)(this)).getFolderTree(inValue).objects;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getObjectParentsResponse NavigationServicePort.getObjectParents(getObjectParentsRequest request) {
            return base.Channel.getObjectParents(request);
        }

        public cmisObjectParentsType[] getObjectParents(string repositoryId, string objectId, string filter, System.Nullable<bool> includeAllowableActions, System.Nullable<enumIncludeRelationships> includeRelationships, string renditionFilter, System.Nullable<bool> includeRelativePathSegment, cmisExtensionType extension) {
            getObjectParentsRequest inValue = new getObjectParentsRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.filter = filter;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.includeRelativePathSegment = includeRelativePathSegment;
            inValue.extension = extension;
            return ((NavigationServicePort)(this)).getObjectParents(inValue).parents;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getCheckedOutDocsResponse NavigationServicePort.getCheckedOutDocs(getCheckedOutDocsRequest request) {
            return base.Channel.getCheckedOutDocs(request);
        }

        public cmisObjectListType getCheckedOutDocs(string repositoryId, string folderId, string filter, string orderBy, System.Nullable<bool> includeAllowableActions, System.Nullable<enumIncludeRelationships> includeRelationships, string renditionFilter, string maxItems, string skipCount, cmisExtensionType extension) {
            getCheckedOutDocsRequest inValue = new getCheckedOutDocsRequest();
            inValue.repositoryId = repositoryId;
            inValue.folderId = folderId;
            inValue.filter = filter;
            inValue.orderBy = orderBy;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.maxItems = maxItems;
            inValue.skipCount = skipCount;
            inValue.extension = extension;
            return ((NavigationServicePort)(this)).getCheckedOutDocs(inValue).objects;
        }
    }
}
