using System;
using ProtocolServer;
using Seltezo.DataFunctionCore;
using Spotfire.Dxp.Application.Extension;
using Spotfire.Dxp.Data.DataFunctions;
using Xunit;

namespace BackEnd.Tests
{
	public class AddinTests
	{
		// The add-in's run-once flags are static, so only the first host in the process gets its
		// registrations; every test runs through this one.
		private static readonly AddInHost Host = new AddInHost();

		static AddinTests()
		{
			Host.Load(new DataFunctionConnectorAddin());
		}

		[Fact]
		public void ASecondAddinInstanceDoesNotRegisterAgain()
		{
			AddInHost second = new AddInHost();
			second.Load(new DataFunctionConnectorAddin());
			Assert.NotNull(Host.GetPreference<DataFunctionConnectorPreference>());
			// The second host was loaded after the first, so it has no preference to fetch and
			// refuses to execute even a known protocol.
			Assert.Null(second.GetPreference<DataFunctionConnectorPreference>());
			Assert.Throws<InvalidOperationException>(() => second.Execute(Function("Protocols/Examples/Sum"),
				new DataFunctionInput[0], new DataFunctionOutput[0]));
		}

		[Fact]
		public void ADataFunctionRunsAProtocolWithItsInputs()
		{
			StandInServer server = StandInServer.Start(0);
			try
			{
				LogIn(server);
				// The true flag goes with an output read through Column, and false (see Sum below)
				// with one read through Value.
				DataFunctionOutput upper = new DataFunctionOutput("Upper", true);
				DataFunctionInvocation run = Host.Execute(Function("Protocols/Examples/Uppercase"),
					new[] { new DataFunctionInput("Text", new[] { "abc", "def" }), new DataFunctionInput("Prefix", "x-") },
					new[] { upper });
				Assert.Null(run.ErrorMessage);
				// Each text value is upper-cased and then given the scalar Prefix: "abc" becomes
				// "x-ABC".
				Assert.Equal(new[] { "x-ABC", "x-DEF" }, upper.Column);

				DataFunctionOutput sum = new DataFunctionOutput("Sum", false);
				Host.Execute(Function("Protocols/Examples/Sum"),
					new[] { new DataFunctionInput("Numbers", new[] { "1", "2.5" }) }, new[] { sum });
				// 1 + 2.5 = 3.5, returned in the single-value output.
				Assert.Equal("3.5", sum.Value);
			}
			finally
			{
				server.Stop();
			}
		}

		[Fact]
		public void AFailingProtocolFailsTheInvocationWithTheServersMessage()
		{
			StandInServer server = StandInServer.Start(0);
			try
			{
				LogIn(server);
				DataFunctionOutput sum = new DataFunctionOutput("Sum", false);
				DataFunctionInvocation run = Host.Execute(Function("Protocols/Examples/Sum"),
					new[] { new DataFunctionInput("Numbers", new[] { "1", "x" }) }, new[] { sum });
				Assert.True(run.Failed);
				// The server's own message reaches the invocation's ErrorMessage, and the output
				// is left unset rather than partly filled.
				Assert.Contains("Not a number: x", run.ErrorMessage);
				Assert.Null(sum.Value);
			}
			finally
			{
				server.Stop();
			}
		}

		/// <summary>
		/// Every call overwrites the shared preference, so the address must be this test's
		/// server.Root, which carries that server's port.
		/// </summary>
		private static void LogIn(StandInServer server)
		{
			DataFunctionConnectorPreference preference = Host.GetPreference<DataFunctionConnectorPreference>();
			preference.ServerAddress = server.Root;
			preference.UserName = "alice";
			preference.Password = "secret";
		}

		private static DataFunctionDefinition Function(string protocol)
		{
			return new DataFunctionDefinition(TypeIdentifierFactory.PipelinePilotExecutor, protocol);
		}
	}
}
