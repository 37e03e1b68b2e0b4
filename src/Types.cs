/*
 * Declares the XML-serializable CMIS data carried inside the messages. Result containers, such as
 * lists, trees and the ACL wrapper, sit in the messaging namespace, while objects, properties, ACL
 * entries and the enums sit in the core namespace. Because the namespace is part of each element's
 * name, moving a type between namespaces changes what the XmlSerializer reads and writes.
 */
using System.Xml;
using System.Xml.Serialization;

namespace DotCMIS.CMISWebServicesReference;

[XmlType(Namespace = CmisNamespace.Messaging)]
public class cmisExtensionType {
    /// <summary>
    /// XmlAnyElement keeps unknown child elements as raw XmlElement nodes, so extension data passes
    /// through without a matching type.
    /// </summary>
    [XmlAnyElement] public XmlElement[] Any;
}

[XmlType(Namespace = CmisNamespace.Messaging)]
public class cmisACLType {
    [XmlElement(Order = 0)] public cmisAccessControlListType ACL;
    [XmlElement(Order = 1)] public bool exact;
}

[XmlType(Namespace = CmisNamespace.Messaging)]
public class cmisObjectInFolderType {
    [XmlElement(Order = 0)] public cmisObjectType @object;
    [XmlElement(Order = 1)] public string pathSegment;
}

[XmlType(Namespace = CmisNamespace.Messaging)]
public class cmisObjectInFolderContainerType {
    [XmlElement(Order = 0)] public cmisObjectInFolderType objectInFolder;
    /// <summary>
    /// Recursive: a folder's child containers sit here, down to the requested depth; StubServer
    /// leaves this null for documents and at depth 1.
    /// </summary>
    [XmlElement(Order = 1)] public cmisObjectInFolderContainerType[] children;
}

[XmlType(Namespace = CmisNamespace.Messaging)]
public class cmisObjectInFolderListType {
    [XmlElement(Order = 0)] public cmisObjectInFolderType[] objects;
    [XmlElement(Order = 1)] public bool hasMoreItems;
}

[XmlType(Namespace = CmisNamespace.Messaging)]
public class cmisObjectListType {
    [XmlElement(Order = 0)] public cmisObjectType[] objects;
    [XmlElement(Order = 1)] public bool hasMoreItems;
}

[XmlType(Namespace = CmisNamespace.Messaging)]
public class cmisObjectParentsType {
    [XmlElement(Order = 0)] public cmisObjectType @object;
    [XmlElement(Order = 1)] public string relativePathSegment;
}

[XmlType(Namespace = CmisNamespace.Messaging)]
public class cmisContentStreamType {
    [XmlElement(Order = 0)] public string length;
    [XmlElement(Order = 1)] public string mimeType;
    [XmlElement(Order = 2)] public string filename;
    /// <summary>
    /// XmlSerializer writes a byte array as base64 text.
    /// </summary>
    [XmlElement(Order = 3)] public byte[] stream;
}

[XmlType(Namespace = CmisNamespace.Core)]
public class cmisAccessControlListType {
    /// <summary>
    /// An empty or null list writes no permission elements, so a reader gets null rather than an
    /// empty array.
    /// </summary>
    [XmlElement] public cmisAccessControlEntryType[] permission;
}

[XmlType(Namespace = CmisNamespace.Core)]
public class cmisAccessControlEntryType {
    [XmlElement(Order = 0)] public cmisAccessControlPrincipalType principal;
    [XmlElement(Order = 1)] public string[] permission;
    [XmlElement(Order = 2)] public bool direct;
}

[XmlType(Namespace = CmisNamespace.Core)]
public class cmisAccessControlPrincipalType {
    public string principalId;
}

/// <summary>
/// Enum members are written by their names, so each name must match the wire value exactly, for
/// example objectonly.
/// </summary>
[XmlType(Namespace = CmisNamespace.Core)]
public enum enumACLPropagation { repositorydetermined, objectonly, propagate }

[XmlType(Namespace = CmisNamespace.Core)]
public enum enumIncludeRelationships { none, source, target, both }

[XmlType(Namespace = CmisNamespace.Core)]
public class cmisObjectType {
    public cmisPropertiesType properties;
}

[XmlType(Namespace = CmisNamespace.Core)]
public class cmisPropertiesType {
    /// <summary>
    /// The two XmlElement attributes pick the subclass from the element name: propertyId reads as
    /// cmisPropertyId and propertyString as cmisPropertyString. Writing any other cmisProperty
    /// subclass fails.
    /// </summary>
    [XmlElement("propertyId", typeof(cmisPropertyId)), XmlElement("propertyString", typeof(cmisPropertyString))]
    public cmisProperty[] Items;
}

[XmlType(Namespace = CmisNamespace.Core)]
public abstract class cmisProperty {
    /// <summary>
    /// The definition id is written as an attribute, not as a child element.
    /// </summary>
    [XmlAttribute] public string propertyDefinitionId;
}

[XmlType(Namespace = CmisNamespace.Core)]
public class cmisPropertyId : cmisProperty {
    [XmlElement] public string[] value;
}

[XmlType(Namespace = CmisNamespace.Core)]
public class cmisPropertyString : cmisProperty {
    [XmlElement] public string[] value;
}
