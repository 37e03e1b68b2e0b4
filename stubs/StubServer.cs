// Stand-in for a CMIS repository server: its ACL, Navigation and Versioning services over the folder tree under --root, in memory.
using System.ServiceModel;
using DotCMIS.CMISWebServicesReference;
using SoapCore;

namespace Stubs;

public class StubServer : ACLServicePort, NavigationServicePort, VersioningServicePort {

    class Entry {
        public string Id, Series, Parent, Name, Label, Comment;
        public List<(string, string)> Acl = new();
    }

    readonly List<Entry> entries = new() { new Entry { Id = "/", Name = "" } };

    StubServer(string root) {
        foreach (var path in Directory.EnumerateFileSystemEntries(root, "*", SearchOption.AllDirectories)) {
            var id = "/" + Path.GetRelativePath(root, path);
            var file = File.Exists(path);
            entries.Add(new Entry { Id = id, Series = file ? id : null, Parent = Path.GetDirectoryName(id), Name = Path.GetFileName(path), Label = file ? "1.0" : null });
        }
    }

    public static WebApplication Build(string[] args) {
        var builder = WebApplication.CreateBuilder(args);
        var server = new StubServer(builder.Configuration["root"]);
        builder.Services.AddSoapCore().AddSingleton(server);
        var app = builder.Build();
        foreach (var service in new[] { "ACLService", "NavigationService", "VersioningService" })
            ((IApplicationBuilder)app).UseSoapEndpoint<StubServer>("/" + service, new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
        return app;
    }

    public static void Main(string[] args) => Build(args).Run();

    static FaultException Fault(string name, string message) => new(name + ": " + message);

    Entry Find(string id) => entries.FirstOrDefault(e => e.Id == id) ?? throw Fault("objectNotFound", id);

    Entry WorkingCopy(string id) => Find(id) is { Label: "pwc" } e ? e : throw Fault("versioning", id);

    Entry Latest(string id, bool major = false) {
        var series = Find(id).Series;
        return entries.Last(e => e.Series == series && e.Label != "pwc" && (!major || e.Label.EndsWith(".0")));
    }

    IEnumerable<Entry> Children(string folderId) {
        Find(folderId);
        return entries.Where(e => e.Parent == folderId && (e.Label == null || e == Latest(e.Id))).OrderBy(e => e.Label != null).ThenBy(e => e.Name);
    }

    static cmisObjectType Object(Entry e) => new() { properties = new() { Items = [
        new cmisPropertyId { propertyDefinitionId = "cmis:objectId", value = [e.Id] },
        new cmisPropertyId { propertyDefinitionId = "cmis:baseTypeId", value = [e.Label == null ? "cmis:folder" : "cmis:document"] },
        .. new[] { ("cmis:name", e.Name), ("cmis:versionLabel", e.Label), ("cmis:checkinComment", e.Comment) }
            .Where(p => p.Item2 != null).Select(p => new cmisPropertyString { propertyDefinitionId = p.Item1, value = [p.Item2] })] } };

    static cmisObjectInFolderType InFolder(Entry e) => new() { @object = Object(e), pathSegment = e.Name };

    static (T[], bool) Page<T>(IEnumerable<T> all, string maxItems, string skipCount) {
        var rest = all.Skip(int.Parse(skipCount ?? "0")).ToArray();
        var max = int.Parse(maxItems ?? rest.Length.ToString());
        return (rest.Take(max).ToArray(), rest.Length > max);
    }

    cmisObjectInFolderContainerType[] Tree(string folderId, int depth, bool foldersOnly) =>
        Children(folderId).Where(e => !foldersOnly || e.Label == null).Select(e => new cmisObjectInFolderContainerType {
            objectInFolder = InFolder(e), children = e.Label == null && depth != 1 ? Tree(e.Id, depth - 1, foldersOnly) : null }).ToArray();

    static List<(string, string)> Aces(cmisAccessControlListType list) =>
        (list?.permission ?? []).SelectMany(a => a.permission.Select(p => (a.principal.principalId, p))).ToList();

    static cmisACLType Acl(Entry e) => new() { exact = true, ACL = new() { permission = e.Acl.Select(a => new cmisAccessControlEntryType {
        principal = new() { principalId = a.Item1 }, permission = [a.Item2], direct = true }).ToArray() } };

    public getACLResponse getACL(getACLRequest request) => new() { ACL = Acl(Find(request.objectId)) };

    /// <summary>
    /// This ignores ACLPropagation and always reports the ACL as exact, whereas a CMIS repository
    /// applies the requested propagation when it changes an object's ACL.
    /// </summary>
    public applyACLResponse applyACL(applyACLRequest request) {
        var e = Find(request.objectId);
        e.Acl.RemoveAll(Aces(request.removeACEs).Contains);
        e.Acl.AddRange(Aces(request.addACEs).Except(e.Acl));
        return new() { ACL = Acl(e) };
    }

    public getDescendantsResponse getDescendants(getDescendantsRequest request) => new() { objects = Tree(request.folderId, int.Parse(request.depth ?? "-1"), false) };

    public getFolderTreeResponse getFolderTree(getFolderTreeRequest request) => new() { objects = Tree(request.folderId, int.Parse(request.depth ?? "-1"), true) };

    /// <summary>
    /// filter and orderBy are ignored here, so every call returns the same properties in a fixed
    /// order, folders first and then by name; a CMIS repository limits the returned properties to
    /// the filter and sorts by orderBy.
    /// </summary>
    public getChildrenResponse getChildren(getChildrenRequest request) {
        var (items, hasMore) = Page(Children(request.folderId).Select(InFolder), request.maxItems, request.skipCount);
        return new() { objects = new() { objects = items, hasMoreItems = hasMore } };
    }

    public getFolderParentResponse getFolderParent(getFolderParentRequest request) =>
        new() { @object = Object(Find(Find(request.folderId).Parent ?? throw Fault("invalidArgument", request.folderId))) };

    public getObjectParentsResponse getObjectParents(getObjectParentsRequest request) {
        var e = Find(request.objectId);
        return new() { parents = e.Parent == null ? [] : [new() { @object = Object(Find(e.Parent)), relativePathSegment = e.Name }] };
    }

    public getCheckedOutDocsResponse getCheckedOutDocs(getCheckedOutDocsRequest request) {
        var (items, hasMore) = Page(entries.Where(e => e.Label == "pwc" && (request.folderId ?? e.Parent) == e.Parent).Select(Object), request.maxItems, request.skipCount);
        return new() { objects = new() { objects = items, hasMoreItems = hasMore } };
    }

    public checkOutResponse checkOut(checkOutRequest request) {
        var latest = Latest(request.objectId);
        var pwc = new Entry { Id = latest.Series + ";pwc", Series = latest.Series, Parent = latest.Parent, Name = latest.Name, Label = "pwc" };
        if (entries.Any(e => e.Id == pwc.Id)) throw Fault("versioning", pwc.Id);
        entries.Add(pwc);
        return new() { objectId = pwc.Id, contentCopied = true };
    }

    public cancelCheckOutResponse cancelCheckOut(cancelCheckOutRequest request) {
        entries.Remove(WorkingCopy(request.objectId));
        return new();
    }

    /// <summary>
    /// The request's content stream, policies and ACE lists are ignored here; a CMIS repository
    /// stores the sent content as the new version's content and applies the policies and ACEs.
    /// </summary>
    public checkInResponse checkIn(checkInRequest request) {
        var pwc = WorkingCopy(request.objectId);
        var version = Version.Parse(Latest(pwc.Series).Label);
        pwc.Label = request.major == false ? $"{version.Major}.{version.Minor + 1}" : $"{version.Major + 1}.0";
        pwc.Id = pwc.Series + ";" + pwc.Label;
        pwc.Name = request.properties?.Items?.OfType<cmisPropertyString>().FirstOrDefault(p => p.propertyDefinitionId == "cmis:name")?.value[0] ?? pwc.Name;
        pwc.Comment = request.checkinComment;
        return new() { objectId = pwc.Id };
    }

    public getObjectOfLatestVersionResponse getObjectOfLatestVersion(getObjectOfLatestVersionRequest request) =>
        new() { @object = Object(Latest(request.objectId, request.major)) };

    public getPropertiesOfLatestVersionResponse getPropertiesOfLatestVersion(getPropertiesOfLatestVersionRequest request) =>
        new() { properties = Object(Latest(request.objectId, request.major)).properties };

    public getAllVersionsResponse getAllVersions(getAllVersionsRequest request) {
        var series = Find(request.objectId).Series;
        return new() { objects = entries.Where(e => e.Series == series).Reverse().Select(Object).ToArray() };
    }
}
