/*
 * Lists the root folder's children on a CMIS server, checks the first document out and back in
 * with major set to false, prints that document's versions and grants a principal read access to
 * it. The server address comes from the first argument or a local default, and the three clients
 * share one BasicHttpBinding.
 */
using System.ServiceModel;
using DotCMIS.CMISWebServicesReference;

var url = args.FirstOrDefault() ?? "http://127.0.0.1:5000";
var binding = new BasicHttpBinding();
var navigation = new NavigationServicePortClient(binding, new(url + "/NavigationService"));
var versioning = new VersioningServicePortClient(binding, new(url + "/VersioningService"));
var acl = new ACLServicePortClient(binding, new(url + "/ACLService"));

var children = navigation.getChildren("repository", "/", null, null, null, null, null, true, null, null, null).objects.Select(c => c.@object);
foreach (var child in children) Console.WriteLine("child: " + Id(child));
// First throws if the root holds no document; document keeps the original id for the later calls,
// while id is overwritten through ref by checkOut and then by checkIn.
string document = Id(children.First(c => Id(c, "cmis:baseTypeId") == "cmis:document")), id = document;
cmisExtensionType extension = null;
versioning.checkOut("repository", ref id, ref extension);
Console.WriteLine("checked out: " + id);
versioning.checkIn("repository", ref id, false, null, null, "a minor edit", null, null, null, ref extension);
Console.WriteLine("checked in: " + id);
foreach (var version in versioning.getAllVersions("repository", document, null, null, null)) Console.WriteLine("version: " + Id(version));
var read = new cmisAccessControlListType { permission = [new() { principal = new() { principalId = "reader" }, permission = ["cmis:read"] }] };
foreach (var entry in acl.applyACL("repository", document, read, null, null, null).ACL.permission)
    Console.WriteLine($"ACL: {entry.principal.principalId} {string.Join(" ", entry.permission)}");

// Single throws unless exactly one id-typed property carries the requested definition id; only the
// first value of that property is returned.
static string Id(cmisObjectType o, string property = "cmis:objectId") => o.properties.Items.OfType<cmisPropertyId>().Single(p => p.propertyDefinitionId == property).value[0];
