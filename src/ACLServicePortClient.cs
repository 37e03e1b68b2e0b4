namespace DotCMIS.CMISWebServicesReference {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    internal class ACLServicePortClient : System.ServiceModel.ClientBase<ACLServicePort>, ACLServicePort {
        
        public ACLServicePortClient() {
        }
        
        public ACLServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getACLResponse ACLServicePort.getACL(getACLRequest request) {
            return base.Channel.getACL(request);
        }
        
        public cmisACLType getACL(string repositoryId, string objectId, System.Nullable<bool> onlyBasicPermissions, cmisExtensionType extension) {
            getACLRequest inValue = new getACLRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.onlyBasicPermissions = onlyBasicPermissions;
            inValue.extension = extension;
            return ((ACLServicePort)(this)).getACL(inValue).ACL;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyACLResponse ACLServicePort.applyACL(applyACLRequest request) {
            return base.Channel.applyACL(request);
        }
        
        public cmisACLType applyACL(string repositoryId, string objectId, cmisAccessControlListType addACEs, cmisAccessControlListType removeACEs, System.Nullable<enumACLPropagation> ACLPropagation, cmisExtensionType extension) {
            applyACLRequest inValue = new applyACLRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.addACEs = addACEs;
            inValue.removeACEs = removeACEs;
            inValue.ACLPropagation = ACLPropagation;
            inValue.extension = extension;
            return ((ACLServicePort)(this)).applyACL(inValue).ACL;
        }
    }
}
