// Stand-in for the protocol server: the runner service. Each job runs one of the built-in
// operations its protocol names on a background thread, in its run folder JOBSDIRECTORY/user/jobId.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;

namespace ProtocolServer
{
	public partial class StandInServer
	{
		/// <summary>State codes: 0 created, 1 launched, 2 running, 5 stopped, 6 finished, 7 error.</summary>
		class JobRecord
		{
			public string Id;
			public string User;
			public string Protocol;
			public string RunDir;
			public volatile int State;
			public volatile bool StopRequested;
			public List<KeyValuePair<string, string[]>> Inputs = new List<KeyValuePair<string, string[]>>();
			public List<KeyValuePair<string, string[]>> Outputs = new List<KeyValuePair<string, string[]>>();
			public List<string> Errors = new List<string>();
			public string Message;
			public DateTime Start = DateTime.UtcNow;
			public DateTime End = DateTime.UtcNow;
			public Thread Thread;
		}

		private Dictionary<string, JobRecord> jobs = new Dictionary<string, JobRecord>();

		private object[] Runner(SoapCall call)
		{
			Session session = NeedSession(call);
			switch (call.Operation)
			{
			case "CreateJob":
				return Out("jobID", NewJob(session.User).Id);
			case "LaunchJob":
				return Out("jobID", Launch(session, call.Str("jobIDHint"), call.Str("protocolName"), call.Pairs("parameters")).Id);
			case "LaunchProtocol":
				return Out("jobID", Launch(session, null, call.Str("protocolName"), call.Pairs("parameters")).Id);
			case "LaunchBlockingJob":
				return Out("return", LaunchBlocking(session, call));
			}
			JobRecord job = FindJob(session, call.Str("jobID"));
			switch (call.Operation)
			{
			case "GetJobStatus":
				return Out("status", job.State);
			case "GetJobResults":
				return Out("runResults", Pairs(job.Outputs));
			case "GetJobResults2":
				return Out("runResults", Pairs(Results(job)));
			case "GetJobErrors":
				return Out("return", new Struct("JobErrors", "errors", job.Errors.ToArray(), "componentIDs", job.Errors.Select(e => job.Protocol).ToArray()));
			case "GetJobStatistics":
				bool hasMessage = job.Message != null;
				return Out("return", new Struct("JobData", "time", ElapsedMillis(job),
					"numOutsTrue", new int[] { hasMessage ? -9999 : job.Outputs.Count },
					"numOutsFalse", new int[] { hasMessage ? -9999 : job.Errors.Count },
					"componentIDs", hasMessage ? new string[] { job.Message } : new string[0], "statusState", job.State));
			case "GetBasicJobInfo":
			case "GetJobInfo":
				return Out("return", new Struct("JobInfoDetail", "info", JobInfo(job)));
			case "GetJobComponentInfo":
				return Out("return", job.Protocol == null ? new Struct("ComponentInfo", "fullName", "") : ComponentInfo(job.Protocol, "ComponentInfo", "ParameterInfo"));
			case "StopJob":
				if (job.State == 1 || job.State == 2)
				{
					job.StopRequested = true;
				}
				return Out();
			case "ReleaseJob":
				Release(job);
				return Out();
			}
			throw new Fault("Unknown operation: " + call.Operation);
		}

		private JobRecord NewJob(string user)
		{
			JobRecord job = new JobRecord();
			job.Id = Guid.NewGuid().ToString("N").Substring(0, 16);
			job.User = user;
			job.RunDir = Path.Combine(jobsDir, user, job.Id);
			Directory.CreateDirectory(job.RunDir);
			lock (sync)
			{
				jobs[job.Id] = job;
			}
			return job;
		}

		private JobRecord FindJob(Session session, string id)
		{
			JobRecord job;
			lock (sync)
			{
				if (id == null || !jobs.TryGetValue(id, out job) || job.User != session.User)
				{
					throw new Fault("Unknown job: " + id);
				}
			}
			return job;
		}

		/// <summary>Runs the protocol as the job named by the hint (one of the user's jobs) or as a new job.</summary>
		private JobRecord Launch(Session session, string hint, string protocol, List<KeyValuePair<string, string[]>> inputs)
		{
			XmlElement definition = Definition(DbFile(protocol));
			JobRecord job = null;
			lock (sync)
			{
				if (!string.IsNullOrEmpty(hint) && jobs.TryGetValue(hint, out job) && job.User != session.User)
				{
					job = null;
				}
			}
			if (job == null)
			{
				job = NewJob(session.User);
			}
			if (job.State == 1 || job.State == 2)
			{
				throw new Fault("Job is running: " + job.Id);
			}
			job.Protocol = protocol.Trim('/');
			job.Inputs = inputs;
			job.Outputs = new List<KeyValuePair<string, string[]>>();
			job.Errors = new List<string>();
			job.Message = null;
			job.StopRequested = false;
			job.Start = DateTime.UtcNow;
			job.State = 1;
			job.Thread = new Thread(() => Run(job, definition));
			job.Thread.IsBackground = true;
			job.Thread.Start();
			return job;
		}

		/// <summary>
		/// Waits for the job up to the timeout (0 = the server's). Request flags: 0x01 release on
		/// completion, 0x02 continue after timeout, 0x04 return the content of result URLs that name
		/// files in the run folder as data. Response flags: 0x01 timed out, 0x02 released; a
		/// timed-out job that may not continue is stopped and released.
		/// </summary>
		private Struct LaunchBlocking(Session session, SoapCall call)
		{
			JobRecord job = Launch(session, null, call.Str("protocolName"), call.Pairs("parameters"));
			int timeout = call.Int("msTimeout") > 0 ? call.Int("msTimeout") : int.Parse(settings["blocking-timeout-ms"]);
			int flags = call.Int("flags");
			int response = 0;
			if (!job.Thread.Join(timeout))
			{
				response |= 0x01;
			}
			// The files are read now, before a release deletes the run folder.
			string runUrl = Root + "/jobs/" + job.User + "/" + job.Id + "/";
			List<KeyValuePair<string, string[]>> contents = (flags & 0x04) == 0 ? null : Results(job).Select(r => new KeyValuePair<string, string[]>(r.Key,
				r.Value.Select(v => v.StartsWith(runUrl) ? File.ReadAllText(InsideFolder(job.RunDir, v.Substring(runUrl.Length))) : v).ToArray())).ToList();
			if ((response == 0x01 && (flags & 0x02) == 0) || (response == 0 && (flags & 0x01) != 0))
			{
				Release(job);
				response |= 0x02;
			}
			return new Struct("BlockingJobData", "jobID", (response & 0x02) != 0 ? "" : job.Id, "status", job.State,
				"responseFlags", response, "runResults", Pairs(contents ?? Results(job)));
		}

		/// <summary>Stops the job, drops it and deletes its run folder.</summary>
		private void Release(JobRecord job)
		{
			job.StopRequested = true;
			if (job.Thread != null)
			{
				job.Thread.Join();
			}
			lock (sync)
			{
				jobs.Remove(job.Id);
			}
			Directory.Delete(job.RunDir, true);
		}

		private void StopAllJobs()
		{
			lock (sync)
			{
				foreach (JobRecord job in jobs.Values)
				{
					job.StopRequested = true;
				}
			}
		}

		/// <summary>The new-style results: the outputs and the error text (which the client reads errors from).</summary>
		private static List<KeyValuePair<string, string[]>> Results(JobRecord job)
		{
			List<KeyValuePair<string, string[]>> results = new List<KeyValuePair<string, string[]>>(job.Outputs);
			results.Add(new KeyValuePair<string, string[]>("ErrorText", job.Errors.ToArray()));
			return results;
		}

		private static int ElapsedMillis(JobRecord job)
		{
			return (int)((job.State == 1 || job.State == 2 ? DateTime.UtcNow : job.End) - job.Start).TotalMilliseconds;
		}

		private Structs AllJobs(Session session)
		{
			List<JobRecord> mine;
			lock (sync)
			{
				mine = jobs.Values.Where(j => j.User == session.User).OrderBy(j => j.Start).ToList();
			}
			Structs result = new Structs(generation == "4.5" ? "JobInfo" : "Job");
			foreach (JobRecord job in mine)
			{
				result.Items.Add(generation == "4.5" ? JobInfo(job) : new Struct("Job", "jobID", job.Id, "jobHostEndPoint", Root + "/evvitec/runner"));
			}
			return result;
		}

		private static Struct JobInfo(JobRecord job)
		{
			return new Struct("JobInfo", "jobID", job.Id, "statusState", job.State, "protocolName", job.Protocol,
				"elapsedTime", (decimal)ElapsedMillis(job), "startDate", job.Start, "endDate", job.End);
		}

		/// <summary>Runs the operation the protocol definition names on the job's inputs.</summary>
		private void Run(JobRecord job, XmlElement definition)
		{
			job.State = 2;
			List<KeyValuePair<string, string[]>> outputs = new List<KeyValuePair<string, string[]>>();
			try
			{
				switch (definition.GetAttribute("operation"))
				{
				case "uppercase":
					string prefix = Input(job, definition, "Prefix").FirstOrDefault() ?? "";
					outputs.Add(new KeyValuePair<string, string[]>("Upper", Input(job, definition, "Text").Select(v => prefix + v.ToUpperInvariant()).ToArray()));
					break;
				case "sum":
					decimal sum = 0;
					foreach (string value in Input(job, definition, "Numbers"))
					{
						sum += Number(value);
					}
					outputs.Add(Pair("Sum", sum.ToString(CultureInfo.InvariantCulture)));
					break;
				case "countlines":
					string input = Input(job, definition, "InputFile").FirstOrDefault();
					if (input == null || !File.Exists(LocalPath(input)))
					{
						throw new Fault("Unknown file: " + input);
					}
					string[] lines = File.ReadAllLines(LocalPath(input));
					string name = Path.GetFileName(Input(job, definition, "OutputFile").FirstOrDefault() ?? "");
					name = name.Length > 0 ? name : "lines.txt";
					File.WriteAllLines(Path.Combine(job.RunDir, name), lines.Select((line, i) => (i + 1) + ": " + line));
					outputs.Add(Pair("LineCount", lines.Length.ToString()));
					outputs.Add(Pair("ResultFiles", Root + "/jobs/" + job.User + "/" + job.Id + "/" + name));
					break;
				case "wait":
					decimal seconds = Number(Input(job, definition, "Seconds").FirstOrDefault());
					DateTime until = DateTime.UtcNow.AddMilliseconds((double)seconds * 1000);
					while (DateTime.UtcNow < until && !job.StopRequested)
					{
						Thread.Sleep(20);
					}
					if (!job.StopRequested)
					{
						outputs.Add(Pair("Waited", seconds.ToString(CultureInfo.InvariantCulture)));
						job.Message = "Waited " + seconds.ToString(CultureInfo.InvariantCulture) + " seconds";
					}
					break;
				default:
					throw new Fault("Not a runnable protocol: " + job.Protocol);
				}
				job.Outputs = outputs;
				job.End = DateTime.UtcNow;
				job.State = job.StopRequested ? 5 : 6;
			}
			catch (Exception e)
			{
				job.Errors = e.Message.Split('\n').ToList();
				job.End = DateTime.UtcNow;
				job.State = 7;
			}
		}

		/// <summary>The job's values for a parameter, or else the protocol's default values.</summary>
		private static string[] Input(JobRecord job, XmlElement definition, string name)
		{
			foreach (KeyValuePair<string, string[]> pair in job.Inputs)
			{
				if (pair.Key == name)
				{
					return pair.Value ?? new string[0];
				}
			}
			foreach (XmlElement p in definition.GetElementsByTagName("parameter"))
			{
				if (p.GetAttribute("name") == name)
				{
					return Texts(p, "value");
				}
			}
			return new string[0];
		}

		private static decimal Number(string value)
		{
			decimal number;
			if (!decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
			{
				throw new Fault("Not a number: " + value);
			}
			return number;
		}
	}
}
