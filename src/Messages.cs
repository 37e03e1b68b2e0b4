/*
 * Defines the SOAP messages for the CMIS ACL, navigation and versioning operations declared in
 * ServicePorts.cs, one request and one response class per operation. Inside each request, the
 * Order values fix the sequence of elements within a wrapper element named after the operation, so
 * renumbering or reordering fields changes what goes on the wire. Several messages take their
 * shape from another by inheritance and add no fields, so a change to a base class changes every
 * message derived from it.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace DotCMIS.CMISWebServicesReference;

[MessageContract(WrapperName = "getACL")]
public class getACLRequest {
    [MessageBodyMember(Order = 0)] public string repositoryId;
    [MessageBodyMember(Order = 1)] public string objectId;
    /// <summary>
    /// Like the other nullable flags, this may be left null; StubServer's getACL reads only
    /// objectId from this request.
    /// </summary>
    [MessageBodyMember(Order = 2)] public bool? onlyBasicPermissions;
    [MessageBodyMember(Order = 3)] public cmisExtensionType extension;
}

[MessageContract]
public class getACLResponse {
    /// <summary>
    /// Holds the whole ACL with its exact flag; applyACLResponse inherits this single member, so
    /// both ACL operations answer in the same shape.
    /// </summary>
    [MessageBodyMember] public cmisACLType ACL;
}

[MessageContract(WrapperName = "applyACL")]
public class applyACLRequest {
    [MessageBodyMember(Order = 0)] public string repositoryId;
    [MessageBodyMember(Order = 1)] public string objectId;
    /// <summary>
    /// StubServer drops the removeACEs pairs before appending the addACEs pairs that are not
    /// already present, so a principal and permission named in both lists ends up present.
    /// </summary>
    [MessageBodyMember(Order = 2)] public cmisAccessControlListType addACEs;
    [MessageBodyMember(Order = 3)] public cmisAccessControlListType removeACEs;
    [MessageBodyMember(Order = 4)] public enumACLPropagation? ACLPropagation;
    [MessageBodyMember(Order = 5)] public cmisExtensionType extension;
}

[MessageContract]
public class applyACLResponse : getACLResponse { }

[MessageContract(WrapperName = "getDescendants")]
public class getDescendantsRequest {
    [MessageBodyMember(Order = 0)] public string repositoryId;
    [MessageBodyMember(Order = 1)] public string folderId;
    /// <summary>
    /// depth travels as a string; StubServer parses it with int.Parse, treats null as -1 (no limit)
    /// and stops descending below the children of folderId when it is 1.
    /// </summary>
    [MessageBodyMember(Order = 2)] public string depth;
    [MessageBodyMember(Order = 3)] public string filter;
    [MessageBodyMember(Order = 4)] public bool? includeAllowableActions;
    [MessageBodyMember(Order = 5)] public enumIncludeRelationships? includeRelationships;
    [MessageBodyMember(Order = 6)] public string renditionFilter;
    [MessageBodyMember(Order = 7)] public bool? includePathSegment;
    [MessageBodyMember(Order = 8)] public cmisExtensionType extension;
}

[MessageContract]
public class getDescendantsResponse {
    /// <summary>
    /// XmlElement writes the array as repeated elements with no enclosing element; each container
    /// nests its own children in the same way.
    /// </summary>
    [MessageBodyMember, XmlElement] public cmisObjectInFolderContainerType[] objects;
}

[MessageContract(WrapperName = "getChildren")]
public class getChildrenRequest {
    [MessageBodyMember(Order = 0)] public string repositoryId;
    [MessageBodyMember(Order = 1)] public string folderId;
    [MessageBodyMember(Order = 2)] public string filter;
    [MessageBodyMember(Order = 3)] public string orderBy;
    [MessageBodyMember(Order = 4)] public bool? includeAllowableActions;
    [MessageBodyMember(Order = 5)] public enumIncludeRelationships? includeRelationships;
    [MessageBodyMember(Order = 6)] public string renditionFilter;
    [MessageBodyMember(Order = 7)] public bool? includePathSegment;
    /// <summary>
    /// These two page the result: StubServer skips skipCount items (none when null), returns at
    /// most maxItems (all the rest when null) and sets hasMoreItems when more remain. For example,
    /// with 3 children, maxItems "2" and skipCount null, the first 2 are returned and hasMoreItems
    /// is true.
    /// </summary>
    [MessageBodyMember(Order = 8)] public string maxItems;
    [MessageBodyMember(Order = 9)] public string skipCount;
    [MessageBodyMember(Order = 10)] public cmisExtensionType extension;
}

[MessageContract]
public class getChildrenResponse {
    [MessageBodyMember] public cmisObjectInFolderListType objects;
}

[MessageContract(WrapperName = "getFolderParent")]
public class getFolderParentRequest {
    [MessageBodyMember(Order = 0)] public string repositoryId;
    [MessageBodyMember(Order = 1)] public string folderId;
    [MessageBodyMember(Order = 2)] public string filter;
    [MessageBodyMember(Order = 3)] public cmisExtensionType extension;
}

[MessageContract]
public class getFolderParentResponse {
    [MessageBodyMember] public cmisObjectType @object;
}

[MessageContract(WrapperName = "getFolderTree")]
public class getFolderTreeRequest : getDescendantsRequest { }

[MessageContract]
public class getFolderTreeResponse : getDescendantsResponse { }

[MessageContract(WrapperName = "getObjectParents")]
public class getObjectParentsRequest {
    [MessageBodyMember(Order = 0)] public string repositoryId;
    [MessageBodyMember(Order = 1)] public string objectId;
    [MessageBodyMember(Order = 2)] public string filter;
    [MessageBodyMember(Order = 3)] public bool? includeAllowableActions;
    [MessageBodyMember(Order = 4)] public enumIncludeRelationships? includeRelationships;
    [MessageBodyMember(Order = 5)] public string renditionFilter;
    [MessageBodyMember(Order = 6)] public bool? includeRelativePathSegment;
    [MessageBodyMember(Order = 7)] public cmisExtensionType extension;
}

[MessageContract]
public class getObjectParentsResponse {
    /// <summary>
    /// One entry for each parent, each with the child's name relative to that parent.
    /// </summary>
    [MessageBodyMember, XmlElement] public cmisObjectParentsType[] parents;
}

[MessageContract(WrapperName = "getCheckedOutDocs")]
public class getCheckedOutDocsRequest {
    [MessageBodyMember(Order = 0)] public string repositoryId;
    /// <summary>
    /// When set, folderId restricts the list to working copies filed in that folder; StubServer
    /// lists working copies from every folder when it is null.
    /// </summary>
    [MessageBodyMember(Order = 1)] public string folderId;
    [MessageBodyMember(Order = 2)] public string filter;
    [MessageBodyMember(Order = 3)] public string orderBy;
    [MessageBodyMember(Order = 4)] public bool? includeAllowableActions;
    [MessageBodyMember(Order = 5)] public enumIncludeRelationships? includeRelationships;
    [MessageBodyMember(Order = 6)] public string renditionFilter;
    [MessageBodyMember(Order = 7)] public string maxItems;
    [MessageBodyMember(Order = 8)] public string skipCount;
    [MessageBodyMember(Order = 9)] public cmisExtensionType extension;
}

[MessageContract]
public class getCheckedOutDocsResponse {
    [MessageBodyMember] public cmisObjectListType objects;
}

[MessageContract(WrapperName = "checkOut")]
public class checkOutRequest {
    [MessageBodyMember(Order = 0)] public string repositoryId;
    [MessageBodyMember(Order = 1)] public string objectId;
    [MessageBodyMember(Order = 2)] public cmisExtensionType extension;
}

[MessageContract]
public class checkOutResponse {
    /// <summary>
    /// objectId names the working copy created by the check-out, not the document that was sent.
    /// </summary>
    [MessageBodyMember(Order = 0)] public string objectId;
    [MessageBodyMember(Order = 1)] public bool contentCopied;
    [MessageBodyMember(Order = 2)] public cmisExtensionType extension;
}

[MessageContract(WrapperName = "cancelCheckOut")]
public class cancelCheckOutRequest : checkOutRequest { }

[MessageContract]
public class cancelCheckOutResponse {
    [MessageBodyMember] public cmisExtensionType extension;
}

[MessageContract(WrapperName = "checkIn")]
public class checkInRequest {
    [MessageBodyMember(Order = 0)] public string repositoryId;
    [MessageBodyMember(Order = 1)] public string objectId;
    /// <summary>
    /// major is nullable: StubServer makes a minor version only for an explicit false, and the next
    /// major version for null or true. For example, from 1.0 it makes 1.1 for false and 2.0
    /// otherwise.
    /// </summary>
    [MessageBodyMember(Order = 2)] public bool? major;
    [MessageBodyMember(Order = 3)] public cmisPropertiesType properties;
    [MessageBodyMember(Order = 4)] public cmisContentStreamType contentStream;
    [MessageBodyMember(Order = 5)] public string checkinComment;
    [MessageBodyMember(Order = 6), XmlElement] public string[] policies;
    [MessageBodyMember(Order = 7)] public cmisAccessControlListType addACEs;
    [MessageBodyMember(Order = 8)] public cmisAccessControlListType removeACEs;
    [MessageBodyMember(Order = 9)] public cmisExtensionType extension;
}

[MessageContract]
public class checkInResponse {
    /// <summary>
    /// The new version's id, which replaces the working-copy id the caller sent.
    /// </summary>
    [MessageBodyMember(Order = 0)] public string objectId;
    [MessageBodyMember(Order = 1)] public cmisExtensionType extension;
}

[MessageContract(WrapperName = "getObjectOfLatestVersion")]
public class getObjectOfLatestVersionRequest {
    [MessageBodyMember(Order = 0)] public string repositoryId;
    [MessageBodyMember(Order = 1)] public string objectId;
    /// <summary>
    /// major is a plain bool and so is always sent; when it is true, StubServer counts only
    /// versions labelled N.0 as the latest.
    /// </summary>
    [MessageBodyMember(Order = 2)] public bool major;
    [MessageBodyMember(Order = 3)] public string filter;
    [MessageBodyMember(Order = 4)] public bool? includeAllowableActions;
    [MessageBodyMember(Order = 5)] public enumIncludeRelationships? includeRelationships;
    [MessageBodyMember(Order = 6)] public string renditionFilter;
    [MessageBodyMember(Order = 7)] public bool? includePolicyIds;
    [MessageBodyMember(Order = 8)] public bool? includeACL;
    [MessageBodyMember(Order = 9)] public cmisExtensionType extension;
}

[MessageContract]
public class getObjectOfLatestVersionResponse : getFolderParentResponse { }

[MessageContract(WrapperName = "getPropertiesOfLatestVersion")]
public class getPropertiesOfLatestVersionRequest {
    [MessageBodyMember(Order = 0)] public string repositoryId;
    [MessageBodyMember(Order = 1)] public string objectId;
    [MessageBodyMember(Order = 2)] public bool major;
    [MessageBodyMember(Order = 3)] public string filter;
    [MessageBodyMember(Order = 4)] public cmisExtensionType extension;
}

[MessageContract]
public class getPropertiesOfLatestVersionResponse {
    [MessageBodyMember] public cmisPropertiesType properties;
}

[MessageContract(WrapperName = "getAllVersions")]
public class getAllVersionsRequest {
    [MessageBodyMember(Order = 0)] public string repositoryId;
    [MessageBodyMember(Order = 1)] public string objectId;
    [MessageBodyMember(Order = 2)] public string filter;
    [MessageBodyMember(Order = 3)] public bool? includeAllowableActions;
    [MessageBodyMember(Order = 4)] public cmisExtensionType extension;
}

[MessageContract]
public class getAllVersionsResponse {
    /// <summary>
    /// Versions arrive as repeated object elements; StubServer sends them newest first, with any
    /// working copy ahead of them.
    /// </summary>
    [MessageBodyMember, XmlElement] public cmisObjectType[] objects;
}
