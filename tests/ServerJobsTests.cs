using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading.Tasks;
using com.evvitec.proxy;
using ProtocolServer;
using Xunit;

namespace BackEnd.Tests
{
	/// <summary>The SDK's jobs driven from its public API against the stand-in protocol server (current generation).</summary>
	public class ServerJobsTests : IDisposable
	{
		/// <summary>
		/// Each Start copies the data into a fresh server root, so the jobs, moved folders and
		/// uploads of one test are not visible to another.
		/// </summary>
		private readonly StandInServer server = StandInServer.Start(0);
		private readonly List<string> localFiles = new List<string>();

		public void Dispose()
		{
			server.Stop();
			// Runs after the server stops. It removes every file made by LocalFile, including
			// download targets.
			localFiles.ForEach(File.Delete);
		}

		/// <summary>
		/// The client type "Tests" is the value later read back as the session's ClientType.
		/// </summary>
		private PipelinePilotServer LogIn(string user = "alice", string password = "secret")
		{
			return new PipelinePilotServer(server.Root, user, password, "Tests");
		}

		private FileInfo LocalFile(string text)
		{
			// A GUID name keeps files from parallel or repeated tests apart in the shared temp
			// folder.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(path, text);
			localFiles.Add(path);
			return new FileInfo(path);
		}

		/// <summary>
		/// The 100 ms poll interval keeps RunAndPoll quick for the short protocols. The values
		/// become the parameter's list: NewJob(pps, "Sum", "Numbers", "1.5", "2", "3") sets three
		/// numbers.
		/// </summary>
		private static Job NewJob(PipelinePilotServer pps, string protocol, string parameter, params string[] values)
		{
			Job job = pps.CreateJob("Protocols/Examples/" + protocol);
			job.setPollIntervalMillis(100);
			job.SetInputValue(parameter, values);
			return job;
		}

		[Fact]
		public void LogsInWithPasswordSessionIdAndSession()
		{
			PipelinePilotServer pps = LogIn();
			Assert.Equal("alice", pps.Session.User);
			Assert.Equal("18.1.0.0", pps.ServerConfig.ServerVersion);

			// Logging in with only a session ID reuses that session instead of creating one, so
			// both IDs match.
			PipelinePilotServer byId = new PipelinePilotServer(server.Root, pps.Session.SessionID);
			Assert.Equal("alice", byId.Session.User);
			Assert.Equal(pps.Session.SessionID, byId.Session.SessionID);

			PipelinePilotServer bySession = new PipelinePilotServer(pps.Session);
			Assert.Equal(new[] { "CountLines", "Sum", "Uppercase", "Wait" }, bySession.ComponentDatabase.GetProtocolNamesInFolder("Protocols/Examples"));
		}

		[Fact]
		public void LogsInWithIntegratedAuthenticationThroughTheAuthLocator()
		{
			// No user name or password is passed, yet the session belongs to alice and carries the
			// spnego attribute.
			PipelinePilotServer pps = new PipelinePilotServer(server.Root, "Tests", PipelinePilotSession.CredentialType.GSSAPI);
			Assert.Equal("alice", pps.Session.User);
			Assert.Equal(PipelinePilotSession.CredentialType.GSSAPI, pps.Session.CredType);
			Assert.Equal("true", pps.Session.GetAttribute("spnego"));
			Assert.Equal(new[] { "Components", "Protocols" }, pps.ComponentDatabase.GetFolderNamesInFolder(""));
			Assert.True(pps.RemoteFileManager.DoesFileExist(pps.UserDataFolderName));
			Assert.Equal("A", NewJob(pps, "Uppercase", "Text", "a").RunAndPoll(10000).GetWebExportResult("Upper"));
			// Exactly one job is listed, the one just run, because this test's server started
			// empty.
			Assert.Single(pps.AllJobs);
		}

		[Fact]
		public void ReadsTheServerConfiguration()
		{
			PipelinePilotServer pps = LogIn();
			PipelinePilotServerConfig config = pps.ServerConfig;
			Assert.Equal(server.Root, config.Root);
			// Endpoints are built from the server's root: for example, Root plus
			// "/evvitec/runner".
			Assert.Equal(server.Root + "/evvitec/runner", config.EvviTecRunnerEndPoint);
			Assert.Equal(server.Root + "/auth/evvitec/locator", config.AuthLocatorEndPoint);
			Assert.Equal(60000, config.BlockingJobTimeoutMillis);
			Assert.Equal(config.LocalRoot + "/users/alice", pps.UserDataFolderName);
			Assert.Equal(server.Root + "/jobs/alice", pps.UserTempFolder);
			Assert.True(pps.RemoteFileManager.DoesFileExist(pps.RemoteFileManager.EvviTecUsersRoot));
			// Reading the configuration by server name, without a session, gives the same
			// LocalTempRoot.
			Assert.Equal(config.LocalTempRoot, PipelinePilotServer.GetServerConfigFromNamedServer(server.Root).LocalTempRoot);
		}

		[Fact]
		public async Task ReadsTheSessionsAttributesGroupsAndPermissions()
		{
			PipelinePilotSession alice = LogIn().Session;
			// GetSessionInfo loads the attributes, groups and permissions that the following
			// asserts read.
			Assert.True(alice.GetSessionInfo());
			Assert.Equal("alice", alice.GetAttribute("username"));
			Assert.Equal("false", alice.GetAttribute("spnego"));
			Assert.Equal("Tests", alice.ClientType);
			Assert.True(alice.Expiration > DateTime.UtcNow);
			Assert.True(alice.IsMemberOfGroup("chemists"));
			Assert.True(alice.HasPermission("UploadFiles"));

			// The static overload looks up another user's session through the locator by its ID.
			// Bob belongs only to "users" and lacks UploadFiles.
			PipelinePilotSession bob = PipelinePilotSession.GetSessionInfo(server.LocatorUrl, LogIn("bob", "hunter2").Session.SessionID);
			Assert.Equal("bob", bob.User);
			Assert.Equal(new[] { "users" }, bob.Groups);
			Assert.False(bob.HasPermission("UploadFiles"));

			// Each read must give its connection back: the runtime allows only two to one server.
			Task<string[]> later = Task.Run(() =>
			{
				// Three reads and a new login need more than two connections in all. If any read
				// held its connection, the task would stall, and the 20-second delay would win the
				// race below.
				for (int i = 0; i < 3; i++)
				{
					Assert.True(alice.GetSessionInfo());
				}
				return LogIn().ComponentDatabase.GetFolderNamesInFolder("");
			});
			// Assert.Same passes only if the work finished before the delay.
			Assert.Same(later, await Task.WhenAny(later, Task.Delay(20000)));
			Assert.Equal(new[] { "Components", "Protocols" }, await later);
		}

		[Fact]
		public void BrowsesAndManagesTheComponentDatabase()
		{
			ComponentDatabase db = LogIn().ComponentDatabase;
			Assert.Equal(new[] { "Trim" }, db.GetComponentNamesInFolder("Components/Text"));
			// Components/Text holds the component Trim but no protocols.
			Assert.Empty(db.GetProtocolNamesInFolder("Components/Text"));
			Assert.Equal(new[] { "Line Count", "Word Count", "Character Count" }, db.CalculableProperties);

			ComponentInfo info = db.GetComponentInfo("Protocols/Examples/Uppercase");
			Assert.Equal("Upper-cases text values.", info.Description);
			Assert.Equal(new[] { "Text", "Prefix" }, info.Parameters.Select(p => p.Name));
			Assert.True(info.FindParameterByName("Text").Required);
			Assert.Null(info.FindParameterByName("Trace"));
			// Trace is found only when the second argument is true, and then lists the legal
			// values off and on.
			Assert.Equal(new[] { "off", "on" }, info.FindParameterByName("Trace", true).LegalValues);
			// The "advanced" class of Prefix shows only in the info fetched with groups.
			Assert.Equal("advanced", db.GetComponentInfoWithGroups("Protocols/Examples/Uppercase").FindParameterByName("Prefix").Get_class());

			db.CreateFolder("Scratch/Inner");
			db.MoveComponent("Protocols/Examples/Sum", "Scratch/Inner");
			db.MoveFolder("Scratch/Inner", "Components");
			// Sum went into Scratch/Inner, and Inner then moved under Components, so Sum now lies
			// at /Components/Inner/Sum.
			Assert.Equal("/Components/Inner/Sum", db.FindComponentPath("Sum"));
			// The snapshot is taken before Scratch is deleted, so it still lists Scratch, which is
			// empty because Inner has moved out.
			XmldbItem root = db.GetXmldbContentsRecursive("/");
			db.DeleteFolder("Scratch");
			Assert.Equal(new[] { "Components", "Protocols", "Scratch" }, root.Children.Select(c => c.Name));
			Assert.Empty(root.Children[2].Children);
			Assert.Equal(new[] { "Inner", "Text" }, root.Children[0].Children.Select(c => c.Name));
			Assert.Equal("/Components/Inner/Sum", root.Children[0].Children[0].Children.Single().Path);
			// Protocols/Examples has lost Sum, leaving CountLines, Uppercase and Wait.
			Assert.Equal(new[] { "CountLines", "Uppercase", "Wait" }, root.Children[1].Children[0].Children.Select(c => c.Name));
		}

		[Fact]
		public void ManagesRemoteFiles()
		{
			PipelinePilotServer pps = LogIn();
			RemoteFileManager files = pps.RemoteFileManager;
			FileInfo local = LocalFile("one\ntwo\n");
			string folder = pps.UserDataFolderName + "/docs";
			files.UploadFileForced(folder, local, true);
			Assert.True(files.DoesFileExist(folder + "/" + local.Name));
			// Size is a string, compared with the local byte count: "one\ntwo\n" is 8 bytes.
			Assert.Equal(local.Length.ToString(), files.getFileStats(folder, local.Name).Size);
			FileInfo back = LocalFile("");
			files.DownloadFile(folder + "/" + local.Name, back);
			Assert.Equal("one\ntwo\n", File.ReadAllText(back.FullName));

			// The named shortcut resolves to a server path whose folder contents include the file
			// sample.txt.
			Shortcut shared = files.getShortcutForName("shared data");
			Assert.Equal("Examples", shared.PackageName);
			Assert.Contains(files.GetFolderContents(shared.Path), f => f.Name == "sample.txt" && !f.Folder);

			// Deleting the folder path removes the folder together with the uploaded file.
			files.DeleteFile(folder);
			Assert.False(files.DoesFileExist(folder));
		}

		[Fact]
		public void RunsAProtocolJobAndPollsIt()
		{
			PipelinePilotServer pps = LogIn();
			Job upper = NewJob(pps, "Uppercase", "Text", "a", "b c");
			upper.Validate();
			// Each value is upper-cased on its own, so "b c" keeps its space and becomes "B C".
			Assert.Equal(new[] { "A", "B C" }, upper.RunAndPoll(10000).GetWebExportResultArray("Upper"));
			Assert.Equal(JobStatus.Finished, upper.GetStatus());
			// The results can be fetched again after the job has finished.
			Assert.Equal("B C", upper.GetJobResults2(false).GetWebExportResultArray("Upper")[1]);
			Assert.Empty(upper.ErrorMessages);
			upper.Reset();
			// Reset drops the job's ID, so the job object reads as never launched.
			Assert.Null(upper.GetJobId());

			Job count = pps.CreateJob("Protocols/Examples/CountLines");
			count.SetInputFileOnClient("InputFile", LocalFile("x\ny\nz\n"));
			count.SetOutputFile("OutputFile", "counted.txt");
			count.Validate();
			JobResult counted = count.RunAndPoll(10000);
			// Three lines give LineCount "3", and the output file numbers each line: "1: x", "2:
			// y" and "3: z".
			Assert.Equal("3", counted.GetWebExportResult("LineCount"));
			// The output file is the job's only result file.
			Assert.Equal(counted.ResultFiles.Single(), counted.GetOutputFileValue("OutputFile"));
			FileInfo lines = LocalFile("");
			pps.RemoteFileManager.DownloadFile(counted.ResultFiles[0], lines);
			Assert.Equal(new[] { "1: x", "2: y", "3: z" }, File.ReadAllLines(lines.FullName));
			count.ReleaseJob();
			// Releasing the job deletes its result files on the server.
			Assert.False(pps.RemoteFileManager.DoesFileExist(counted.ResultFiles[0]));

			Job wait = NewJob(pps, "Wait", "Seconds", "0.1");
			Assert.Equal("0.1", wait.RunAndPoll(10000).GetWebExportResult("Waited"));
			Assert.Equal("Waited 0.1 seconds", wait.StatusMessage);
			// A 0.1-second wait must report an elapsed time of at least 100, and its status
			// message names the wait.
			Assert.True(wait.GetElapsedTime() >= 100);
		}

		[Fact]
		public void RunsBlockingJobs()
		{
			PipelinePilotServer pps = LogIn();
			Job sum = NewJob(pps, "Sum", "Numbers", "1.5", "2", "3");
			sum.ReleaseBlockingJobUponCompletion = true;
			Assert.Equal("6.5", sum.RunBlocking().GetWebExportResult("Sum"));
			// 1.5 + 2 + 3 = 6.5. Release on completion then clears the job ID.
			Assert.Null(sum.GetJobId());

			Job slow = NewJob(pps, "Wait", "Seconds", "5");
			// The 5-second job cannot finish within 200, so the call throws. Without
			// ContinueBlockingJobAfterTimeout the job is also terminated and released, which
			// leaves no jobs listed.
			Assert.Contains("terminated and released", Assert.Throws<PipelinePilotTimeoutException>(() => slow.RunBlocking(200)).Message);
			Assert.Empty(pps.AllJobs);

			Job going = NewJob(pps, "Wait", "Seconds", "0.5");
			going.ContinueBlockingJobAfterTimeout = true;
			// With the flag set, the timeout leaves the job running, and WaitForExitStatus can
			// still see it finish and read its result.
			Assert.Contains("may still be running", Assert.Throws<PipelinePilotTimeoutException>(() => going.RunBlocking(100)).Message);
			Assert.Equal(JobStatus.Finished, going.WaitForExitStatus(10000));
			Assert.Equal("0.5", going.JobResults.GetWebExportResult("Waited"));
		}

		[Fact]
		public void RunsABlockingJobThatReturnsItsResultFilesAsData()
		{
			PipelinePilotServer pps = LogIn();
			string folder = pps.UserDataFolderName + "/blocking";
			FileInfo local = LocalFile("one\ntwo\n");
			pps.RemoteFileManager.UploadFileForced(folder, local, true);
			Job count = pps.CreateJob("Protocols/Examples/CountLines");
			// The input names a file already on the server, uploaded just above, instead of a
			// client file.
			count.SetInputFileOnServer("InputFile", new[] { folder + "/" + local.Name });
			count.SetOutputFile("OutputFile", "counted.txt");
			count.ReturnBlockingJobUrlContentAsData = true;
			count.ReleaseBlockingJobUponCompletion = true;
			// With ReturnBlockingJobUrlContentAsData, the result file entry holds the file's
			// content, not its path.
			Assert.Equal("1: one\n2: two\n", count.RunBlocking().ResultFiles.Single());
		}

		[Fact]
		public void StopsAJobAndListsTheServersJobs()
		{
			PipelinePilotServer pps = LogIn();
			Job wait = NewJob(pps, "Wait", "Seconds", "30");
			// run() returns without waiting, so the 30-second job is still running when the jobs
			// are listed.
			wait.run();
			NewJob(pps, "Uppercase", "Text", "x").RunAndPoll(10000);
			Job[] all = pps.AllJobs;
			Assert.Equal(new[] { "Protocols/Examples/Wait", "Protocols/Examples/Uppercase" }, all.Select(j => j.ProtocolName));
			Assert.Equal(new[] { JobStatus.Running, JobStatus.Finished }, all.Select(j => j.GetStatus()));
			// Bob's listing shows none of alice's jobs.
			Assert.Empty(LogIn("bob", "hunter2").AllJobs);

			pps.StopJob(all[0]);
			// The job is stopped through its listed copy, and the original Job object observes the
			// Stopped status with no Waited result.
			Assert.Equal(JobStatus.Stopped, wait.WaitForExitStatus(5000));
			Assert.Null(wait.JobResults.GetWebExportResult("Waited"));
		}

		[Fact]
		public void ResumesWatchingASerializedJob()
		{
			// Copies a job through BinaryFormatter serialization and deserialization, as if it
			// were saved and loaded again.
			Func<Job, Job> roundTrip = original =>
			{
				MemoryStream stream = new MemoryStream();
				new BinaryFormatter().Serialize(stream, original);
				stream.Position = 0;
				return (Job)new BinaryFormatter().Deserialize(stream);
			};
			Job job = NewJob(LogIn(), "Wait", "Seconds", "0.3");
			job.run();
			// The job is serialized while it runs. The copy keeps the job ID and can wait for the
			// job to finish.
			Job restored = roundTrip(job);
			Assert.Equal(job.GetJobId(), restored.GetJobId());
			Assert.Equal(JobStatus.Finished, restored.WaitForExitStatus(10000));
			Assert.Equal("0.3", restored.JobResults.GetWebExportResult("Waited"));
			decimal elapsed = restored.GetElapsedTime();
			Assert.True(elapsed > 0);
			// The elapsed time survives a second round trip unchanged.
			Assert.Equal(elapsed, roundTrip(restored).GetElapsedTime());
			// A job that was never run still fails after a round trip with "Job has not been
			// launched.".
			Assert.Equal("Job has not been launched.", Assert.Throws<PipelinePilotException>(() => roundTrip(NewJob(LogIn(), "Wait", "Seconds", "0.3")).WaitForExitStatus(1000)).Message);
		}

		[Fact]
		public void ServerFaultsReachTheCallerWithTheServersLines()
		{
			PipelinePilotException wrong = Assert.Throws<PipelinePilotException>(() => LogIn("alice", "wrong"));
			Assert.Equal("Invalid user name or password.", wrong.Message);
			// The fault's second line, "User: alice", reaches the caller as RunErrors[1].
			Assert.Equal("User: alice", wrong.RunErrors[1]);
			Assert.StartsWith("Invalid session", Assert.Throws<PipelinePilotException>(() => new PipelinePilotServer(server.Root, "no-such-session")).Message);
			Assert.Throws<PipelinePilotException>(() => PipelinePilotSession.GetSessionInfo(server.LocatorUrl, "no-such-session"));

			PipelinePilotServer pps = LogIn();
			PipelinePilotException unknown = Assert.Throws<PipelinePilotException>(() => pps.ComponentDatabase.GetComponentInfo("Protocols/Nope"));
			Assert.Equal(new[] { "Unknown protocol: Protocols/Nope", "Operation: GetComponentInfo (/evvitec/xmldb)" }, unknown.RunErrors);
			Assert.StartsWith("Unknown folder", Assert.Throws<PipelinePilotException>(() => pps.RemoteFileManager.GetFolderContents(pps.UserDataFolderName + "/nope")).Message);
			Assert.Throws<PipelinePilotException>(() => pps.RemoteFileManager.DownloadFile(pps.UserDataFolderName + "/nope.txt", LocalFile("")));
		}

		[Fact]
		public void JobErrorsReachTheCaller()
		{
			PipelinePilotServer pps = LogIn();
			Job sum = pps.CreateJob("Protocols/Examples/Sum");
			// Validate catches the missing required parameter before anything runs.
			Assert.Equal("Parameter \"Numbers\" is required.", Assert.Throws<PipelinePilotException>(() => sum.Validate()).Message);
			sum.SetInputValue("Numbers", new[] { "1", "two" });
			PipelinePilotException failed = Assert.Throws<PipelinePilotException>(() => sum.RunAndPoll(10000));
			Assert.Equal(new[] { "Not a number: two" }, failed.RunErrors);
			Assert.Equal(JobStatus.Error, sum.GetStatus());
			// "two" is not a number, so the job ends in Error, and ErrorMessages holds the same
			// lines that the exception carried.
			Assert.Equal(failed.RunErrors, sum.ErrorMessages);

			Job blocking = NewJob(pps, "Sum", "Numbers", "x");
			// A blocking run reports the same server error line as a polled one.
			Assert.Equal(new[] { "Not a number: x" }, Assert.Throws<PipelinePilotException>(() => blocking.RunBlocking()).RunErrors);
		}
	}
}
