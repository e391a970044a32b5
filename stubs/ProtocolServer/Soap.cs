// Stand-in for the protocol server: reads RPC/encoded SOAP requests and writes responses and faults.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace ProtocolServer
{
	/// <summary>A SOAP fault; each line of the message becomes one line of the fault's detail.</summary>
	public class Fault : Exception
	{
		public Fault(string message) : base(message)
		{
		}
	}

	/// <summary>A struct value written with xsi:type ns:Type; fields with a null value are left out.</summary>
	public class Struct
	{
		public string Type;
		public List<KeyValuePair<string, object>> Fields = new List<KeyValuePair<string, object>>();

		public Struct(string type, params object[] namesAndValues)
		{
			Type = type;
			for (int i = 0; i < namesAndValues.Length; i += 2)
			{
				Fields.Add(new KeyValuePair<string, object>((string)namesAndValues[i], namesAndValues[i + 1]));
			}
		}
	}

	/// <summary>An array of structs of one type (the type is needed even when the array is empty).</summary>
	public class Structs
	{
		public string Type;
		public List<Struct> Items = new List<Struct>();

		public Structs(string type)
		{
			Type = type;
		}
	}

	/// <summary>An enum value written with xsi:type ns:Type.</summary>
	public class EnumValue
	{
		public string Type;
		public string Name;

		public EnumValue(string type, string name)
		{
			Type = type;
			Name = name;
		}
	}

	/// <summary>
	/// One SOAP call: the first element of the Body is the operation and its child elements are the
	/// parameters, read by name (the client leaves out a parameter whose value is null). Values given
	/// by reference (href="#id") are looked up among the Body's elements that carry that id.
	/// </summary>
	public class SoapCall
	{
		internal const string XSI = "http://www.w3.org/2001/XMLSchema-instance";

		public string Operation;
		public string HeaderSession;
		private Dictionary<string, XmlElement> args = new Dictionary<string, XmlElement>();
		private Dictionary<string, XmlElement> ids = new Dictionary<string, XmlElement>();

		public static SoapCall Read(Stream stream)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			XmlElement body = FirstChild(doc.DocumentElement, "Body");
			SoapCall call = new SoapCall();
			foreach (XmlElement e in body.GetElementsByTagName("*"))
			{
				if (e.HasAttribute("id"))
				{
					call.ids[e.GetAttribute("id")] = e;
				}
			}
			XmlElement op = FirstChild(body, null);
			call.Operation = op.LocalName;
			foreach (XmlElement arg in Children(op))
			{
				call.args[arg.LocalName] = arg;
			}
			return call;
		}

		public string Str(string name)
		{
			return args.ContainsKey(name) ? Text(args[name]) : null;
		}

		public int Int(string name)
		{
			return int.Parse(Str(name), CultureInfo.InvariantCulture);
		}

		public bool Bool(string name)
		{
			return XmlConvert.ToBoolean(Str(name));
		}

		public byte[] Bytes(string name)
		{
			return Convert.FromBase64String(Str(name) ?? "");
		}

		/// <summary>An array of name/values structs (NameValuePair or ParameterValue).</summary>
		public List<KeyValuePair<string, string[]>> Pairs(string name)
		{
			List<KeyValuePair<string, string[]>> pairs = new List<KeyValuePair<string, string[]>>();
			XmlElement array = args.ContainsKey(name) ? Deref(args[name]) : null;
			if (array == null || IsNil(array))
			{
				return pairs;
			}
			foreach (XmlElement item in Children(array))
			{
				XmlElement pair = Deref(item);
				XmlElement key = FirstChild(pair, "name");
				pairs.Add(new KeyValuePair<string, string[]>(key == null ? null : Text(key), Strings(FirstChild(pair, "values"))));
			}
			return pairs;
		}

		private string[] Strings(XmlElement array)
		{
			if (array == null || IsNil(Deref(array)))
			{
				return null;
			}
			List<string> values = new List<string>();
			foreach (XmlElement item in Children(Deref(array)))
			{
				values.Add(Text(item));
			}
			return values.ToArray();
		}

		private string Text(XmlElement e)
		{
			e = Deref(e);
			return IsNil(e) ? null : e.InnerText;
		}

		private XmlElement Deref(XmlElement e)
		{
			string href = e.GetAttribute("href");
			return href.StartsWith("#") ? ids[href.Substring(1)] : e;
		}

		private static bool IsNil(XmlElement e)
		{
			string nil = e.GetAttribute("nil", XSI);
			return nil == "true" || nil == "1";
		}

		private static XmlElement FirstChild(XmlElement parent, string localName)
		{
			foreach (XmlElement e in Children(parent))
			{
				if (localName == null || e.LocalName == localName)
				{
					return e;
				}
			}
			return null;
		}

		private static List<XmlElement> Children(XmlElement parent)
		{
			List<XmlElement> children = new List<XmlElement>();
			foreach (XmlNode n in parent.ChildNodes)
			{
				if (n is XmlElement)
				{
					children.Add((XmlElement)n);
				}
			}
			return children;
		}
	}

	/// <summary>
	/// Writes a SOAP response: the Body holds ns:OpResponse with one element per returned value, each
	/// carrying its xsi:type. A fault's detail holds its lines, one a line.
	/// </summary>
	public static class SoapWriter
	{
		const string ENV = "http://schemas.xmlsoap.org/soap/envelope/";
		const string ENC = "http://schemas.xmlsoap.org/soap/encoding/";
		const string XSD = "http://www.w3.org/2001/XMLSchema";
		const string NS = "http://evvitec.com/soap";

		/// <summary>namesAndValues: element name, value, element name, value ...</summary>
		public static byte[] Response(string operation, object[] namesAndValues)
		{
			return Envelope(w =>
			{
				w.WriteStartElement("ns", operation + "Response", NS);
				for (int i = 0; i < namesAndValues.Length; i += 2)
				{
					Value(w, (string)namesAndValues[i], namesAndValues[i + 1]);
				}
				w.WriteEndElement();
			});
		}

		public static byte[] FaultResponse(string detail)
		{
			return Envelope(w =>
			{
				w.WriteStartElement("SOAP-ENV", "Fault", ENV);
				w.WriteElementString("faultcode", "SOAP-ENV:Server");
				w.WriteElementString("faultstring", detail.Split('\n')[0]);
				w.WriteElementString("detail", detail);
				w.WriteEndElement();
			});
		}

		private static byte[] Envelope(Action<XmlWriter> writeBody)
		{
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = new UTF8Encoding(false);
			using (XmlWriter w = XmlWriter.Create(stream, settings))
			{
				w.WriteStartElement("SOAP-ENV", "Envelope", ENV);
				w.WriteAttributeString("xmlns", "SOAP-ENC", null, ENC);
				w.WriteAttributeString("xmlns", "xsi", null, SoapCall.XSI);
				w.WriteAttributeString("xmlns", "xsd", null, XSD);
				w.WriteAttributeString("xmlns", "ns", null, NS);
				w.WriteAttributeString("SOAP-ENV", "encodingStyle", ENV, ENC);
				w.WriteStartElement("SOAP-ENV", "Body", ENV);
				writeBody(w);
				w.WriteEndElement();
				w.WriteEndElement();
			}
			return stream.ToArray();
		}

		private static void Value(XmlWriter w, string name, object value)
		{
			w.WriteStartElement(name);
			if (value == null)
			{
				w.WriteAttributeString("xsi", "nil", SoapCall.XSI, "true");
			}
			else if (value is string[] || value is int[])
			{
				Array array = (Array)value;
				Type(w, "SOAP-ENC:Array");
				w.WriteAttributeString("SOAP-ENC", "arrayType", ENC, (value is int[] ? "xsd:int[" : "xsd:string[") + array.Length + "]");
				foreach (object item in array)
				{
					Value(w, "item", item);
				}
			}
			else if (value is Structs)
			{
				Structs structs = (Structs)value;
				Type(w, "SOAP-ENC:Array");
				w.WriteAttributeString("SOAP-ENC", "arrayType", ENC, "ns:" + structs.Type + "[" + structs.Items.Count + "]");
				foreach (Struct item in structs.Items)
				{
					Value(w, "item", item);
				}
			}
			else if (value is Struct)
			{
				Type(w, "ns:" + ((Struct)value).Type);
				foreach (KeyValuePair<string, object> field in ((Struct)value).Fields)
				{
					if (field.Value != null)
					{
						Value(w, field.Key, field.Value);
					}
				}
			}
			else if (value is EnumValue)
			{
				Type(w, "ns:" + ((EnumValue)value).Type);
				w.WriteString(((EnumValue)value).Name);
			}
			else if (value is byte[])
			{
				Type(w, "xsd:base64Binary");
				w.WriteString(Convert.ToBase64String((byte[])value));
			}
			else if (value is bool)
			{
				Type(w, "xsd:boolean");
				w.WriteString((bool)value ? "true" : "false");
			}
			else if (value is int)
			{
				Type(w, "xsd:int");
				w.WriteString(((int)value).ToString(CultureInfo.InvariantCulture));
			}
			else if (value is decimal)
			{
				Type(w, "xsd:decimal");
				w.WriteString(((decimal)value).ToString(CultureInfo.InvariantCulture));
			}
			else if (value is DateTime)
			{
				Type(w, "xsd:dateTime");
				w.WriteString(XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.Utc));
			}
			else
			{
				Type(w, "xsd:string");
				w.WriteString((string)value);
			}
			w.WriteEndElement();
		}

		private static void Type(XmlWriter w, string type)
		{
			w.WriteAttributeString("xsi", "type", SoapCall.XSI, type);
		}
	}
}
