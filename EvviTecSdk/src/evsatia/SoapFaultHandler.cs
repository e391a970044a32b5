using System;
using System.Web.Services.Protocols;
using System.IO;

namespace evsatia
{
	//----------------------------------------------------
	//Class to intercept any SoapFaults returned from PP.
	internal class SoapFaultHandler:SoapExtension
	{
		//Utility to set up 2 stream objects
		Stream oldStream;
		/// <summary>
		/// Buffer handed to the SOAP pipeline in place of the network stream. Output is written
		/// here first, and input is replayed from here.
		/// </summary>
		Stream newStream;

		//Enable processing
		public override System.IO.Stream ChainStream(System.IO.Stream stream)
		{
			// The network stream must be kept, because the buffer alone never reaches the wire.
			oldStream = stream;
			newStream = new MemoryStream();
			return newStream;
		}

		public override object GetInitializer(System.Web.Services.Protocols.LogicalMethodInfo methodInfo, System.Web.Services.Protocols.SoapExtensionAttribute attribute)
		{
			return null;
		}
		public override object GetInitializer(Type WebServiceType)
		{
			return null;
		}
		public override void Initialize(object initializer)
		{
		}

		//Process the message based on which side of the messaging
		//pipline we are on.
		public override void ProcessMessage(System.Web.Services.Protocols.SoapMessage message)
		{
			switch(message.Stage)
			{
				// Outgoing: the serializer wrote into the buffer, which must now be copied to the
				// network.
				case SoapMessageStage.AfterSerialize:
					WriteOutput( message );
					break;

				// Incoming: read and check the raw response before the deserializer sees it.
				case SoapMessageStage.BeforeDeserialize:
					ThrowOnException( message );
					break;
			}
			return;
		}
		private void Copy(Stream from, Stream to)
		{
			TextReader tr = new StreamReader(from);
			// WriteLine appends a newline after the copied text.
			TextWriter tw = new StreamWriter(to);
			tw.WriteLine(tr.ReadToEnd());
			tw.Flush();
		}

		//Output handler - Nothing is this extension will directly
		//affect the ourput by definition. But we need to check
		// for incomming errors.
		public void WriteOutput( SoapMessage message )
		{
			// Rewind first, or the copy starts at the end of what the serializer wrote and sends
			// nothing.
			newStream.Position = 0;
			Copy(newStream, oldStream);
		}

		//Utility function to parse our string
		private string ExtractInnerString(string input, string xmltag)
		{
			// The match is case sensitive and non-greedy, so it takes the first element with this
			// tag. The tag may carry attributes.
			System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match( input, "<" + xmltag + "[^>]*>(.*?)</" + xmltag + ">", System.Text.RegularExpressions.RegexOptions.Singleline );
			if( m.Groups.Count > 1 )
			{
				return m.Groups[1].Value;
			}
			return null;
		}

		//This subroutine is the primary thing we are interested in.
		public void ThrowOnException(SoapMessage message)
		{
			// Reads the whole network response into memory, so the network stream is fully
			// consumed here.
			TextReader tr = new StreamReader(oldStream);
			string response = tr.ReadToEnd();

			//Look for fault codes in the output.
			if( response.Contains("SOAP-ENV:Fault") )
			{
				string faultBody = ExtractInnerString( response, "SOAP-ENV:Fault" );
				if( faultBody != null )
				{
					string details = ExtractInnerString( faultBody, "detail" );
					// The detail tag is tried in lower case first and then as SOAP-ENV:Detail.
					if ( details == null )	//try again if case senstive
						details = ExtractInnerString( faultBody, "SOAP-ENV:Detail" );

					if( details != null )	//did we get what we want??
					{
						// Detail text arrives XML-escaped, so it is decoded before it is shown.
						string faultString = System.Web.HttpUtility.HtmlDecode(details);
						// The first line becomes the exception message. All lines are passed
						// along. If the first line is empty, the whole decoded text is kept as the
						// message.
						string[] individualFaults = faultString.Split('\n');
						if( individualFaults != null && 0 < individualFaults.Length && 0 < individualFaults[0].Length )
						{
							faultString = individualFaults[0];
						}
						throw new com.evvitec.proxy.PipelinePilotException( faultString, individualFaults );
					}
				}
			}

			//Problem case. We didn't throw so we need to write out the buffered message.
			TextWriter tw = new StreamWriter(newStream);
			tw.WriteLine(response);
			tw.Flush();
			// Rewind so deserialization starts at the beginning of the replayed response.
			newStream.Position = 0;
		}
	}

	//Attribute wrapper.
	[AttributeUsage(AttributeTargets.Method)]
	public class SoapFaultExtensionAttribute:SoapExtensionAttribute
	{
		//Standard - just return the extension type.
		public override Type ExtensionType
		{
			get { return typeof(SoapFaultHandler); }
		}

		private int priority = 1;
		/// <summary>
		/// Defaults to 1.
		/// </summary>
		public override int Priority { get { return priority; } set { priority = value; } }
	}
}
