/*
 * Sends audit records as syslog-style UDP datagrams and can keep a copy of each encoded record as
 * a file in a local folder. The overloads that take a contracts dictionary only queue an
 * AuditLoggerHelper onto the thread pool. There, LogMessageWorker merges the dictionary into the
 * message as participant object details and calls the matching synchronous overload. That overload
 * writes a priority and timestamp header, then either the XML-serialized AuditMessage or the plain
 * string, stores the bytes locally and sends them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using System.Xml.Serialization;
using MinoTia.Security.Audit.Message;
using System.IO;
using System.Globalization;
using System.Threading;
using System.Net.Sockets;
using System.Diagnostics;

namespace MinoTia.Security.Audit
{
	public class AuditLogger
	{
		#region syslog udp

		[Obsolete("Utilizati LogMessage(AuditLevel level, AuditFacility facility, string tag, AuditMessage message, Dictionary<string, object> contracts). Este necesara referinta la 7zip.dll")]
		public static void LogMessage(AuditLevel level, AuditFacility facility, string tag, AuditMessage message)
		{
			// Each call opens its own UdpClient to the AuditServer host and AuditPort from
			// appSettings. int.Parse throws when AuditPort is missing or not numeric, and the
			// exception reaches the caller, or the worker's trace handler when the call was
			// queued.
			UdpClient udpc = new UdpClient();
			udpc.Connect(ConfigurationManager.AppSettings["AuditServer"], int.Parse(ConfigurationManager.AppSettings["AuditPort"]));

			XmlSerializer s = new XmlSerializer(typeof(AuditMessage));
			MemoryStream ms = new MemoryStream();

			StreamWriter sw = new StreamWriter(ms, UTF8Encoding.UTF8);

			// Fixing en-US keeps the month abbreviation in the header English whatever the thread
			// culture is.
			CultureInfo info = new CultureInfo("en-US", true);
			string stemp = "<{0}>{1:MMM dd HH:mm:ss} {2} {3}:";
			// The priority is facility times eight plus level: a facility value of 3 and a level
			// value of 5 give "<29>". The header ends in the tag and a colon, and the XML follows
			// it directly.
			string buffer = string.Format(info, stemp, (int)facility * 8 + (int)level, DateTime.Now, Environment.MachineName, tag);
			sw.Write(buffer);
			s.Serialize(sw, message);

			// A StreamWriter over a fresh MemoryStream with this encoding writes the UTF-8 byte
			// order mark first, so the buffer normally starts with these preamble bytes.
			byte[] preamble = UTF8Encoding.UTF8.GetPreamble();
			byte[] bytes = ms.ToArray();
			// The local copy is saved before the preamble is cut, so stored files keep the byte
			// order mark and the datagram does not.
			SaveToLocalStore(bytes, message);
			// If any leading byte differs from the preamble, the buffer has no byte order mark and
			// is sent whole. Otherwise control falls through and the first preamble.Length bytes
			// are dropped.
			for (int i = 0; i < preamble.Length; i++)
				if (bytes[i] != preamble[i])
				{
					udpc.Send(bytes, bytes.Length);
					udpc.Close();
					return;
				}

			byte[] utf8ec = new byte[bytes.Length - preamble.Length];
			Array.Copy(bytes, preamble.Length, utf8ec, 0, utf8ec.Length);
			udpc.Send(utf8ec, utf8ec.Length);
			udpc.Close();
		}

		[Obsolete("Utilizati LogMessage(AuditLevel level, AuditFacility facility, string tag, AuditMessage message, Dictionary<string, object> contracts). Este necesara referinta la 7zip.dll")]
		public static void LogMessage(AuditLevel level, AuditFacility facility, AuditMessage message)
		{
			UdpClient udpc = new UdpClient();
			udpc.Connect(ConfigurationManager.AppSettings["AuditServer"], int.Parse(ConfigurationManager.AppSettings["AuditPort"]));

			XmlSerializer s = new XmlSerializer(typeof(AuditMessage));
			MemoryStream ms = new MemoryStream();

			StreamWriter sw = new StreamWriter(ms, UTF8Encoding.UTF8);

			CultureInfo info = new CultureInfo("en-US", true);
			string stemp = "<{0}>{1:MMM dd HH:mm:ss} {2} ";
			string buffer = string.Format(info, stemp, (int)facility * 8 + (int)level, DateTime.Now, Environment.MachineName);
			sw.Write(buffer);
			s.Serialize(sw, message);

			byte[] preamble = UTF8Encoding.UTF8.GetPreamble();
			byte[] bytes = ms.ToArray();
			SaveToLocalStore(bytes, message);
			for (int i = 0; i < preamble.Length; i++)
				if (bytes[i] != preamble[i])
				{
					udpc.Send(bytes, bytes.Length);
					udpc.Close();
					return;
				}
			byte[] utf8ec = new byte[bytes.Length - preamble.Length];
			Array.Copy(bytes, preamble.Length, utf8ec, 0, utf8ec.Length);
			udpc.Send(utf8ec, utf8ec.Length);
			udpc.Close();
		}

		[Obsolete("Utilizati LogMessage(AuditLevel level, AuditFacility facility, string tag, string message, Dictionary<string, object> contracts). Este necesara referinta la 7zip.dll")]
		public static void LogMessage(AuditLevel level, AuditFacility facility, string tag, string message)
		{
			UdpClient udpc = new UdpClient();
			udpc.Connect(ConfigurationManager.AppSettings["AuditServer"], int.Parse(ConfigurationManager.AppSettings["AuditPort"]));

			CultureInfo info = new CultureInfo("en-US", true);
			string stemp = "<{0}>{1:MMM dd HH:mm:ss} {2} {3}:{4}";
			string buffer = string.Format(info, stemp, (int)facility * 8 + (int)level, DateTime.Now, Environment.MachineName, tag, message);

			// Encoding.GetBytes writes no preamble, so unlike the XML overloads this buffer needs
			// no stripping.
			byte[] utf8ec = Encoding.UTF8.GetBytes(buffer);
			SaveToLocalStore(utf8ec, null);
			udpc.Send(utf8ec, utf8ec.Length);
			udpc.Close();
		}

		[Obsolete("Utilizati LogMessage(AuditLevel level, AuditFacility facility, string tag, string message, Dictionary<string, object> contracts). Este necesara referinta la 7zip.dll")]
		public static void LogMessage(AuditLevel level, AuditFacility facility, string message)
		{
			UdpClient udpc = new UdpClient();
			udpc.Connect(ConfigurationManager.AppSettings["AuditServer"], int.Parse(ConfigurationManager.AppSettings["AuditPort"]));

			CultureInfo info = new CultureInfo("en-US", true);
			string stemp = "<{0}>{1:MMM dd HH:mm:ss} {2} {3}";
			string buffer = string.Format(info, stemp, (int)facility * 8 + (int)level, DateTime.Now, Environment.MachineName, message);

			byte[] utf8ec = Encoding.UTF8.GetBytes(buffer);
			SaveToLocalStore(utf8ec, null);
			udpc.Send(utf8ec, utf8ec.Length);
			udpc.Close();
		}

		#endregion

		#region Thread Queueing

		/// <summary>
		/// Returns once the work item is queued. Building, storing and sending happen later on a
		/// pool thread, and errors there go only to Trace. When contracts are given, the message
		/// object is modified on that thread.
		/// </summary>
		public static void LogMessage(AuditLevel level, AuditFacility facility, string tag, AuditMessage message, Dictionary<string, object> contracts)
		{
			ThreadPool.QueueUserWorkItem(new WaitCallback(LogMessageWorker), new AuditLoggerHelper(level, facility, tag, message, contracts));
		}
		public static void LogMessage(AuditLevel level, AuditFacility facility, AuditMessage message, Dictionary<string, object> contracts)
		{
			ThreadPool.QueueUserWorkItem(new WaitCallback(LogMessageWorker), new AuditLoggerHelper(level, facility, message, contracts));
		}
		/// <summary>
		/// The helper stores no AuditMessage for a string message, so the worker skips the
		/// contracts merge and the dictionary has no effect on what is sent.
		/// </summary>
		public static void LogMessage(AuditLevel level, AuditFacility facility, string tag, string message, Dictionary<string, object> contracts)
		{
			ThreadPool.QueueUserWorkItem(new WaitCallback(LogMessageWorker), new AuditLoggerHelper(level, facility, tag, message, contracts));
		}
		public static void LogMessage(AuditLevel level, AuditFacility facility, string message, Dictionary<string, object> contracts)
		{
			ThreadPool.QueueUserWorkItem(new WaitCallback(LogMessageWorker), new AuditLoggerHelper(level, facility, message, contracts));
		}

		#endregion


		/// <summary>
		/// Writes one file per record, but only when AuditLocalStorePath names an existing folder.
		/// The file goes in a subfolder named after the event ID code, or GenericMessage when the
		/// message, its identification or the code is absent, and the subfolder is created if
		/// needed.
		/// </summary>
		private static void SaveToLocalStore(byte[] bytes, AuditMessage message)
		{
			string path = ConfigurationManager.AppSettings["AuditLocalStorePath"];
			if (path == null || !Directory.Exists(path))
				return;
			// Every failure while creating the folder or writing the file is swallowed, so the UDP
			// send that follows still runs.
			try
			{
				string dirName = "GenericMessage";
				if (message != null
					&& message.EventIdentification != null
					&& message.EventIdentification.EventID != null
					&& !string.IsNullOrEmpty(message.EventIdentification.EventID.code))
					dirName = message.EventIdentification.EventID.code;
				path = Path.Combine(path, dirName);
				Directory.CreateDirectory(path);

				// The file time puts the creation moment in the name. Path.GetRandomFileName adds
				// an "xxxxxxxx.yyy" part that keeps two records from the same tick apart, and
				// ChangeExtension swaps its random extension for ".log".
				string fileName = DateTime.Now.ToFileTime() + "_" + Path.GetRandomFileName();
				fileName = Path.ChangeExtension(fileName, ".log");

				fileName = Path.Combine(path, fileName);
				using (FileStream fs = new FileStream(fileName, FileMode.Create))
					fs.Write(bytes, 0, bytes.Length);
			}
			catch { }
		}
		/// <summary>
		/// Only when both an AuditMessage and contracts are present, it makes sure the message has
		/// at least one participant object, adding a new one if the list is null or empty. It then
		/// appends one detail for each non-null entry, to the first participant object only.
		/// </summary>
		private static void LogMessageWorker(object state)
		{
			try
			{
				AuditLoggerHelper alh = state as AuditLoggerHelper;
				if (alh.message != null && alh.contracts != null)
				{
					if (alh.message.ParticipantObjectIdentification == null)
					{
						alh.message.ParticipantObjectIdentification = new List<ParticipantObjectIdentificationType>();
					}
					if (alh.message.ParticipantObjectIdentification.Count == 0)
					{
						alh.message.ParticipantObjectIdentification.Add(InstantHelper.ParticipantObjectIdentificationTypeInstance());
					}
					ParticipantObjectIdentificationType poi = alh.message.ParticipantObjectIdentification[0];
					foreach (KeyValuePair<string, object> kp in alh.contracts)
					{
						// A null value has no type or content to record, so it is skipped.
						if (kp.Value == null)
							continue;
						ContractProcessor cp = new ContractProcessor(kp.Value);
						if (poi.ParticipantObjectDetail == null)
							poi.ParticipantObjectDetail = new List<TypeValuePairType>();
						// The value's runtime type name becomes the detail type and the dictionary
						// key its name.
						poi.ParticipantObjectDetail.Add(new TypeValuePairType(kp.Value.GetType().ToString(), cp.ProcessedContract, kp.Key));
					}
				}


				// The dispatch follows the constructor that built the helper: a null tag selects
				// an untagged overload, and a null smessage selects an AuditMessage overload over
				// a string one.
				if (alh.tag == null)
				{
					if (alh.smessage == null)
						LogMessage(alh.level, alh.facility, alh.message);
					else
						LogMessage(alh.level, alh.facility, alh.smessage);
				}
				else
				{
					if (alh.smessage == null)
						LogMessage(alh.level, alh.facility, alh.tag, alh.message);
					else
						LogMessage(alh.level, alh.facility, alh.tag, alh.smessage);
				}
			}
			catch (Exception ex)
			{
				// Configuration, serialization and network failures from the synchronous overloads
				// end up here and are only written to trace listeners.
				Trace.WriteLine(ex.GetType() + ": " + ex.Message + "\r\nStack Trace: \r\n" + ex.StackTrace);
			}
		}
	}
	/// <summary>
	/// Carries a queued call's arguments to the pool thread. Each constructor fills either message
	/// or smessage, never both, and the two constructors without a tag leave it null.
	/// </summary>
	internal class AuditLoggerHelper
	{
		public AuditLevel level;
		public AuditFacility facility;
		public string tag;
		public AuditMessage message;
		public string smessage;
		public Dictionary<string, object> contracts;

		public AuditLoggerHelper(AuditLevel level, AuditFacility facility, string tag, AuditMessage message, Dictionary<string, object> contracts)
		{
			this.level = level;
			this.facility = facility;
			this.tag = tag;
			this.message = message;
			this.contracts = contracts;
		}
		public AuditLoggerHelper(AuditLevel level, AuditFacility facility, AuditMessage message, Dictionary<string, object> contracts)
		{
			this.level = level;
			this.facility = facility;
			this.message = message;
			this.contracts = contracts;
		}
		public AuditLoggerHelper(AuditLevel level, AuditFacility facility, string tag, string message, Dictionary<string, object> contracts)
		{
			this.level = level;
			this.facility = facility;
			this.smessage = message;
			this.tag = tag;
			this.contracts = contracts;
		}
		public AuditLoggerHelper(AuditLevel level, AuditFacility facility, string message, Dictionary<string, object> contracts)
		{
			this.level = level;
			this.facility = facility;
			this.smessage = message;
			this.contracts = contracts;
		}
	}
}
