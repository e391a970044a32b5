using System.IO;
using System.Linq;
using com.evvitec.proxy;
using ProtocolServer;
using Xunit;

namespace BackEnd.Tests
{
	/// <summary>The SDK's clients for older server generations, against the stand-in playing that generation.</summary>
	public class OlderServerTests
	{
		[Theory]
		[InlineData("5.x", "5.0.2.0")]
		[InlineData("4.5", "4.5.1.0")]
		public void OlderServerGenerationServesTheSdksJobs(string generation, string version)
		{
			StandInServer server = StandInServer.Start(0, null, generation);
			string local = Path.GetTempFileName();
			try
			{
				File.WriteAllText(local, "x\ny\n");
				PipelinePilotServer pps = new PipelinePilotServer(server.Root, "alice", "secret", "Tests");
				Assert.Equal(version, pps.ServerConfig.ServerVersion);
				Assert.False(pps.ServerConfig.GSSAPIAvailable);
				Assert.Equal(new[] { "CountLines", "Sum", "Uppercase", "Wait" }, pps.ComponentDatabase.GetProtocolNamesInFolder("Protocols/Examples"));
				Assert.Equal(new[] { "InputFile", "OutputFile" }, pps.ComponentDatabase.GetComponentInfo("Protocols/Examples/CountLines").Parameters.Select(p => p.Name));

				// No CreateJob on these generations: the client file goes to a temporary folder of the user's data folder.
				Job count = pps.CreateJob("Protocols/Examples/CountLines");
				count.setPollIntervalMillis(100);
				count.SetInputFileOnClient("InputFile", new FileInfo(local));
				string uploaded = count.GetParameterValue("InputFile")[0];
				// The uploaded value is a server path under the user's data folder, not the local
				// file name.
				Assert.StartsWith(pps.UserDataFolderName + "/", uploaded);
				// Downloading over the same local file must leave it with its original content.
				pps.RemoteFileManager.DownloadFile(uploaded, new FileInfo(local));
				Assert.Equal("x\ny\n", File.ReadAllText(local));
				// "x\ny\n" holds two lines, so LineCount is "2".
				Assert.Equal("2", count.RunAndPoll(10000).GetWebExportResult("LineCount"));
				Job listed = pps.AllJobs.Single();
				Assert.Equal(new[] { count.GetJobId(), "Protocols/Examples/CountLines" }, new[] { listed.GetJobId(), listed.ProtocolName });
				Assert.Equal(JobStatus.Finished, listed.GetStatus());
				count.ReleaseJob();
				// The part before the last '/' is the temporary folder made for the upload;
				// releasing the job removes it along with the job.
				Assert.False(pps.RemoteFileManager.DoesFileExist(uploaded.Substring(0, uploaded.LastIndexOf('/'))));
				Assert.Empty(pps.AllJobs);

				Job sum = pps.CreateJob("Protocols/Examples/Sum");
				sum.SetInputValue("Numbers", "1");
				// On these generations the blocking run fails with a message that begins "Blocking
				// jobs available", instead of running Sum.
				Assert.StartsWith("Blocking jobs available", Assert.Throws<PipelinePilotException>(() => sum.RunBlocking()).Message);
			}
			finally
			{
				server.Stop();
				File.Delete(local);
			}
		}
	}
}
