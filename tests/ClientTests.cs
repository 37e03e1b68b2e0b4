/*
 * Runs the CMIS clients against StubServer over real HTTP. StandIn writes a temporary folder of
 * files, starts the stub on a port chosen at start-up with that folder as its root, and creates
 * one client for each service. xUnit shares this single fixture across all ClientTests, so server
 * state carries from one test to the next. For that reason, each versioning test works on its own
 * file under v, while tests under docs only read.
 */
using System.ServiceModel;
using DotCMIS.CMISWebServicesReference;
using Microsoft.AspNetCore.Builder;
using Stubs;
using Xunit;

namespace Tests;

public class StandIn : IAsyncLifetime {
    readonly string root = Directory.CreateTempSubdirectory().FullName;
    WebApplication app;
    internal ACLServicePortClient Acl;
    internal NavigationServicePortClient Navigation;
    internal VersioningServicePortClient Versioning;

    public async Task InitializeAsync() {
        // Each path becomes a file whose text is its own path. The files under v are each changed
        // by exactly one test, so a check-out or check-in in one test cannot move another test's
        // version labels.
        foreach (var file in "docs/a docs/b docs/sub/c v/acl v/listed v/out v/cancel v/in v/latest v/all v/twice".Split(' ')) {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(root, file)));
            File.WriteAllText(Path.Combine(root, file), file);
        }
        // --root feeds the root configuration key read by StubServer.Build; port 0 lets the system
        // choose a free port, whose address app.Urls holds once StartAsync has finished.
        app = StubServer.Build(["--root", root, "--urls", "http://127.0.0.1:0"]);
        await app.StartAsync();
        var url = app.Urls.First();
        var binding = new BasicHttpBinding();
        Acl = new(binding, new(url + "/ACLService"));
        Navigation = new(binding, new(url + "/NavigationService"));
        Versioning = new(binding, new(url + "/VersioningService"));
    }

    /// <summary>
    /// The server is stopped before its root folder is deleted.
    /// </summary>
    public async Task DisposeAsync() {
        await app.StopAsync();
        Directory.Delete(root, true);
    }
}

public class ClientTests(StandIn standIn) : IClassFixture<StandIn> {
    const string Repo = "repo";
    cmisExtensionType extension;

    static string Id(cmisPropertiesType properties) => properties.Items.OfType<cmisPropertyId>().Single(p => p.propertyDefinitionId == "cmis:objectId").value[0];

    static string Id(cmisObjectType o) => Id(o.properties);

    /// <summary>
    /// The id passed in is replaced through ref by the working-copy id, for example /v/listed
    /// becomes /v/listed;pwc.
    /// </summary>
    string CheckOut(string id) {
        standIn.Versioning.checkOut(Repo, ref id, ref extension);
        return id;
    }

    /// <summary>
    /// A null major asks StubServer for the next major version and false for the next minor one;
    /// the returned id is that of the new version, such as /v/in;2.0.
    /// </summary>
    string CheckIn(string id, bool? major) {
        standIn.Versioning.checkIn(Repo, ref id, major, null, null, "comment", null, null, null, ref extension);
        return id;
    }

    static readonly cmisAccessControlListType AliceReads = new() { permission = [new() { principal = new() { principalId = "alice" }, permission = ["cmis:read"] }] };

    [Fact]
    public void GetACL() {
        // A file that has never had ACEs serializes an empty array as no elements, so the client
        // sees null rather than an empty permission list.
        var result = standIn.Acl.getACL(Repo, "/docs/a", true, null);
        Assert.True(result.exact);
        Assert.Null(result.ACL.permission);
    }

    [Fact]
    public void ApplyACLAddsThenRemoves() {
        var entry = Assert.Single(standIn.Acl.applyACL(Repo, "/v/acl", AliceReads, null, enumACLPropagation.objectonly, null).ACL.permission);
        Assert.Equal(("alice", "cmis:read", true), (entry.principal.principalId, Assert.Single(entry.permission), entry.direct));
        // Removing the same pair leaves the ACL empty, which again arrives as null.
        Assert.Null(standIn.Acl.applyACL(Repo, "/v/acl", null, AliceReads, null, null).ACL.permission);
    }

    [Fact]
    public void GetChildrenPages() {
        // Children of /docs sort folders first, then by name: sub, a, b. A page of 2 gives sub and
        // a with more remaining; skipping 2 leaves only b, and since 1 is not more than 2,
        // hasMoreItems is false.
        var first = standIn.Navigation.getChildren(Repo, "/docs", null, null, null, null, null, true, "2", null, null);
        Assert.Equal(["sub", "a"], first.objects.Select(o => o.pathSegment));
        Assert.True(first.hasMoreItems);
        var rest = standIn.Navigation.getChildren(Repo, "/docs", null, null, null, null, null, true, "2", "2", null);
        Assert.Equal("/docs/b", Id(Assert.Single(rest.objects).@object));
        Assert.False(rest.hasMoreItems);
    }

    [Fact]
    public void GetDescendantsNests() =>
        Assert.Equal("/docs/sub/c", Id(Assert.Single(standIn.Navigation.getDescendants(Repo, "/docs", null, null, null, null, null, true, null)[0].children).objectInFolder.@object));

    [Fact]
    public void GetFolderTreeHoldsFoldersOnly() {
        // The root holds only the folders docs and v, and under docs only sub survives, because
        // files a and b are filtered out.
        var tree = standIn.Navigation.getFolderTree(Repo, "/", "-1", null, null, null, null, true, null);
        Assert.Equal(["docs", "v"], tree.Select(c => c.objectInFolder.pathSegment));
        Assert.Equal("sub", Assert.Single(tree[0].children).objectInFolder.pathSegment);
    }

    [Fact]
    public void GetFolderParent() => Assert.Equal("/docs", Id(standIn.Navigation.getFolderParent(Repo, "/docs/sub", null, null)));

    [Fact]
    public void GetObjectParents() {
        var parent = Assert.Single(standIn.Navigation.getObjectParents(Repo, "/docs/sub/c", null, null, null, null, true, null));
        Assert.Equal(("/docs/sub", "c"), (Id(parent.@object), parent.relativePathSegment));
    }

    [Fact]
    public void GetCheckedOutDocsInFolder() {
        var pwc = CheckOut("/v/listed");
        // Contains rather than Equal, because other tests in the shared fixture may also leave
        // working copies under /v.
        Assert.Contains(pwc, standIn.Navigation.getCheckedOutDocs(Repo, "/v", null, null, null, null, null, null, null, null).objects.Select(Id));
    }

    [Fact]
    public void CheckOutGivesTheWorkingCopy() {
        var id = "/v/out";
        // The client returns contentCopied, which StubServer always sets, and delivers the
        // working-copy id through ref.
        Assert.True(standIn.Versioning.checkOut(Repo, ref id, ref extension));
        Assert.Equal("/v/out;pwc", id);
    }

    [Fact]
    public void CancelCheckOut() {
        standIn.Versioning.cancelCheckOut(Repo, CheckOut("/v/cancel"), ref extension);
        // After the cancel, only the original 1.0 entry remains in the series.
        Assert.Equal("/v/cancel", Id(Assert.Single(standIn.Versioning.getAllVersions(Repo, "/v/cancel", null, null, null))));
    }

    [Fact]
    public void CheckInMakesNextMajor() => Assert.Equal("/v/in;2.0", CheckIn(CheckOut("/v/in"), null));

    [Fact]
    public void GetObjectOfLatestVersion() {
        // The check-in makes 1.1. The latest version of any kind is therefore /v/latest;1.1, while
        // the latest major version, looked up from that minor id, is still the original 1.0 with
        // the id /v/latest.
        var minor = CheckIn(CheckOut("/v/latest"), false);
        Assert.Equal("/v/latest;1.1", Id(standIn.Versioning.getObjectOfLatestVersion(Repo, "/v/latest", false, null, null, null, null, null, null, null)));
        Assert.Equal("/v/latest", Id(standIn.Versioning.getObjectOfLatestVersion(Repo, minor, true, null, null, null, null, null, null, null)));
    }

    [Fact]
    public void GetPropertiesOfLatestVersion() => Assert.Equal("/docs/b", Id(standIn.Versioning.getPropertiesOfLatestVersion(Repo, "/docs/b", false, null, null)));

    [Fact]
    public void GetAllVersionsNewestFirst() {
        var minor = CheckIn(CheckOut("/v/all"), false);
        // The expected array is built before getAllVersions runs, so the second check-out's
        // working copy already exists. Newest first, the list reads /v/all;pwc, /v/all;1.1,
        // /v/all.
        Assert.Equal([CheckOut("/v/all"), minor, "/v/all"], standIn.Versioning.getAllVersions(Repo, minor, null, null, null).Select(Id));
    }

    [Fact]
    public void FaultsReachTheCaller() {
        // These calls fail because /none is unknown, the root has no parent, /v/twice already has
        // a working copy, and /docs/a is not a working copy for checkIn or cancelCheckOut.
        Assert.Throws<FaultException>(() => standIn.Acl.getACL(Repo, "/none", null, null));
        Assert.Throws<FaultException>(() => standIn.Navigation.getFolderParent(Repo, "/", null, null));
        CheckOut("/v/twice");
        Assert.Throws<FaultException>(() => CheckOut("/v/twice"));
        Assert.Throws<FaultException>(() => CheckIn("/docs/a", true));
        Assert.Throws<FaultException>(() => standIn.Versioning.cancelCheckOut(Repo, "/docs/a", ref extension));
    }
}
