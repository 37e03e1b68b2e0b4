/*
 * Declares the three SOAP service contracts that the clients call and StubServer implements. All
 * three use the CMIS messaging namespace and the XmlSerializer, so the XmlType, XmlElement and
 * Order attributes in Types.cs and Messages.cs decide the XML on the wire. Each operation takes
 * one request message and returns one response message.
 */
using System.ServiceModel;

namespace DotCMIS.CMISWebServicesReference;

/// <summary>
/// Attribute arguments must be compile-time constants, so the two namespace URIs are const.
/// Messaging covers services, messages and result containers, and Core covers objects, properties
/// and ACL entries.
/// </summary>
internal static class CmisNamespace {
    public const string Messaging = "http://docs.oasis-open.org/ns/cmis/messaging/200908/";
    public const string Core = "http://docs.oasis-open.org/ns/cmis/core/200908/";
}

[ServiceContract(Namespace = CmisNamespace.Messaging), XmlSerializerFormat]
internal interface ACLServicePort {
    /// <summary>
    /// Every operation declares an empty Action, so no SOAP action value tells the operations
    /// apart; only the wrapper element names set in Messages.cs differ.
    /// </summary>
    [OperationContract(Action = "")] getACLResponse getACL(getACLRequest request);
    [OperationContract(Action = "")] applyACLResponse applyACL(applyACLRequest request);
}

[ServiceContract(Namespace = CmisNamespace.Messaging), XmlSerializerFormat]
internal interface NavigationServicePort {
    [OperationContract(Action = "")] getDescendantsResponse getDescendants(getDescendantsRequest request);
    [OperationContract(Action = "")] getChildrenResponse getChildren(getChildrenRequest request);
    [OperationContract(Action = "")] getFolderParentResponse getFolderParent(getFolderParentRequest request);
    [OperationContract(Action = "")] getFolderTreeResponse getFolderTree(getFolderTreeRequest request);
    [OperationContract(Action = "")] getObjectParentsResponse getObjectParents(getObjectParentsRequest request);
    [OperationContract(Action = "")] getCheckedOutDocsResponse getCheckedOutDocs(getCheckedOutDocsRequest request);
}

[ServiceContract(Namespace = CmisNamespace.Messaging), XmlSerializerFormat]
internal interface VersioningServicePort {
    [OperationContract(Action = "")] checkOutResponse checkOut(checkOutRequest request);
    [OperationContract(Action = "")] cancelCheckOutResponse cancelCheckOut(cancelCheckOutRequest request);
    [OperationContract(Action = "")] checkInResponse checkIn(checkInRequest request);
    [OperationContract(Action = "")] getObjectOfLatestVersionResponse getObjectOfLatestVersion(getObjectOfLatestVersionRequest request);
    [OperationContract(Action = "")] getPropertiesOfLatestVersionResponse getPropertiesOfLatestVersion(getPropertiesOfLatestVersionRequest request);
    [OperationContract(Action = "")] getAllVersionsResponse getAllVersions(getAllVersionsRequest request);
}
