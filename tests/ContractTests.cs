/*
 * Round-trips user contract types through DataContractSerializer and checks both the values read
 * back and the shape of the XML written. RoundTrip writes into an in-memory XDocument, reads the
 * object back from its root, and hands that root out so tests can inspect element names.
 */
using System.Runtime.Serialization;
using System.Xml.Linq;
using Flow.Users.Contract.Message;
using Xunit;

public class ContractTests
{
    static T RoundTrip<T>(T value, out XElement xml)
    {
        var serializer = new DataContractSerializer(typeof(T));
        var document = new XDocument();
        using (var writer = document.CreateWriter()) serializer.WriteObject(writer, value);
        // The out parameter is assigned inside the expression, so callers get the same root
        // element the copy was read from.
        return (T)serializer.ReadObject((xml = document.Root).CreateReader());
    }

    [Fact]
    public void MessagePairKeepsValuesAndNamespace()
    {
        var request = RoundTrip(new GetRolesForDomainUserRequest { User = "ann", Domain = "corp" }, out var requestXml);
        var response = RoundTrip(new GetRolesForDomainUserResponse { Roles = new[] { "admin" } }, out var responseXml);
        Assert.Equal("ann corp admin", $"{request.User} {request.Domain} {string.Join(",", response.Roles)}");
        Assert.All(new[] { requestXml, responseXml }, x => Assert.Equal("urn:flowtasks:getrolesfordomainuser", x.Name.NamespaceName));
    }

    [Fact]
    public void DomainRoleInfosIsFlatListInOrder()
    {
        var roles = RoundTrip(new DomainRoleInfos { new DomainRoleInfo { Domain = "corp", Role = "admin" }, new DomainRoleInfo { Domain = "lab", Role = "clerk" } }, out var xml);
        Assert.Equal("corp admin lab clerk", string.Join(" ", roles.ConvertAll(r => r.Domain + " " + r.Role)));
        // The root must be named DomainRoleInfos and its first child DomainRoleInfo, so items sit
        // directly under the root.
        Assert.Equal("DomainRoleInfos/DomainRoleInfo", xml.Name.LocalName + "/" + ((XElement)xml.FirstNode).Name.LocalName);
    }
}
