/*
 * Unit tests check how PipelinePilotSession.CleanServerEndpoint normalizes server addresses into
 * locator URLs.
 */
using com.evvitec.proxy;
using Xunit;

namespace BackEnd.Tests
{
	public class SessionRulesTests
	{
		[Fact]
		public void CleanServerEndpointCompletesTheLocatorAddress()
		{
			// A bare host:port loses its trailing slashes and gains the https scheme and locator
			// path.
			Assert.Equal("https://host:9943/evvitec/locator", PipelinePilotSession.CleanServerEndpoint("host:9943//"));
			// A complete address with an explicit http scheme comes back unchanged.
			Assert.Equal("http://127.0.0.1:9944/evvitec/locator", PipelinePilotSession.CleanServerEndpoint("http://127.0.0.1:9944/evvitec/locator"));
		}
	}
}
