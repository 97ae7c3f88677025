/*
 * Checks two rules without opening windows: how a reply decides registration against a server's
 * semicolon-separated not-registered texts, and how http and www prefixes are stripped from typed
 * names.
 */
using GarmeDor.FastWhoIs;
using Xunit;

namespace FastWhoIs.Tests
{
    public class RuleTests
    {
        [Fact]
        public void DomainIsNotRegisteredWhenAnyNotRegisteredTextAppears()
        {
            // All four constructor arguments can be null because only the registration check is
            // used.
            var operations = new AppWhoIsAsyncOperations(null, null, null, null);
            var server = new AppWhoIsServer("whois.example", "Whois Server:", "No match;not found");
            // "not found" is the second piece of the rule and appears in the reply, so the domain
            // counts as free.
            Assert.False(operations.CheckIfDomainIsRegistered(server, "Domain not found here"));
            Assert.True(operations.CheckIfDomainIsRegistered(server, "Domain Name: X.COM"));
            // The match is case-sensitive, and an empty rule counts every domain as registered.
            Assert.True(operations.CheckIfDomainIsRegistered(server, "NO MATCH"));
            server.DomainNotRegisteredIf = ";";
            Assert.True(operations.CheckIfDomainIsRegistered(server, "No match"));
        }

        [Theory]
        [InlineData("http://www.example.com", "example.com")]
        [InlineData("HTTP://example.com", "example.com")]
        [InlineData("Www.example.com", "example.com")]
        [InlineData("example.www.com", "example.www.com")]
        public void HttpAndWwwPrefixesAreStripped(string typed, string queried)
        {
            Assert.Equal(queried, AppGeneralOperations.StripHTTPAndWWWFromDomainName(typed));
        }
    }
}
