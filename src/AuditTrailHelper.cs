/*
 * Builds audit messages for application start and stop, user login and logout, and
 * node-authentication alerts, and queues them through AuditLogger. Each Log method starts from
 * GetAuditMessage, which sets the audit source from the tag and facility. It then fills the event
 * identification from the Security code constants, adds participants and passes the message to the
 * LogMessage overload that takes contracts. The public Get methods build the individual parts.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using MinoTia.Security.Audit.CodeSystem;
using MinoTia.Security.Audit.Message;
using System.IdentityModel.Claims;
using System.IdentityModel.Policy;
using System.Security.Principal;

namespace MinoTia.Security.Audit
{
	using Security = MinoTia.Security.Audit.CodeSystem.Security;

	public class AuditTrailHelper
	{
		/// <summary>
		/// auditFacility only picks the audit source type in GetAuditMessage. The syslog facility
		/// and level are always Daemon and Notice, and tag serves both as the audit source ID and
		/// as the syslog tag.
		/// </summary>
		public static void LogStartEvent(string userID, string tag, AuditFacility auditFacility)
		{
			AuditMessage msg = GetAuditMessage(tag, auditFacility);

			msg.EventIdentification = GetEventIdentification(Security.ApplicationActivity_C,
					   Security.ApplicationActivity_CS,
					   Security.ApplicationActivity_CD,
					   Security.ApplicationStart_C,
					   Security.ApplicationStart_CS,
					   Security.ApplicationStart_CD,
					   EventIdentificationTypeEventActionCode.E,
					   EventIdentificationTypeEventOutcomeIndicator.Success);


			// Outside a WCF operation the participant ID is the machine name, and inside one it is
			// the service's Windows identity; a non-empty userID replaces either.
			AuditMessageActiveParticipant ap = GetApplicationId(Security.Application, false);
			if (!string.IsNullOrEmpty(userID))
			{
				ap.UserID = userID;
			}
			msg.ActiveParticipant.Add(ap);

			// Null contracts make the worker skip the detail merge, so the message is sent as
			// built here.
			AuditLogger.LogMessage(AuditLevel.Notice, AuditFacility.Daemon, tag, msg, null);
		}
		/// <summary>
		/// Same as LogStartEvent except for the ApplicationStop event type codes.
		/// </summary>
		public static void LogStopEvent(string userID, string tag, AuditFacility auditFacility)
		{
			AuditMessage msg = GetAuditMessage(tag, auditFacility);

			msg.EventIdentification = GetEventIdentification(Security.ApplicationActivity_C,
					   Security.ApplicationActivity_CS,
					   Security.ApplicationActivity_CD,
					   Security.ApplicationStop_C,
					   Security.ApplicationStop_CS,
					   Security.ApplicationStop_CD,
					   EventIdentificationTypeEventActionCode.E,
					   EventIdentificationTypeEventOutcomeIndicator.Success);


			AuditMessageActiveParticipant ap = GetApplicationId(Security.Application, false);
			if (!string.IsNullOrEmpty(userID))
			{
				ap.UserID = userID;
			}
			msg.ActiveParticipant.Add(ap);

			AuditLogger.LogMessage(AuditLevel.Notice, AuditFacility.Daemon, tag, msg, null);
		}
		/// <summary>
		/// The caller supplies the outcome, so failed logins use this method too. tag is only the
		/// audit source ID with the end-user interface source type; the syslog tag is always
		/// SrvID.Security.
		/// </summary>
		public static void LogUserLogin(string username, EventIdentificationTypeEventOutcomeIndicator status, string tag)
		{
			AuditMessage msg = GetAuditMessage(tag, AuditFacility.User);
			msg.EventIdentification = GetEventIdentification(Security.UserAuthentication_C,
				   Security.UserAuthentication_CS,
				   Security.UserAuthentication_CD,
				   Security.Login_C,
				   Security.Login_CS,
				   Security.Login_CD,
				   EventIdentificationTypeEventActionCode.E,
				   status);


			msg.ActiveParticipant.Add(GetUserId(username));

			AuditLogger.LogMessage(AuditLevel.Notice, AuditFacility.Daemon, SrvID.Security, msg, null);
		}
		/// <summary>
		/// Like LogUserLogin, but the outcome is always Success.
		/// </summary>
		public static void LogUserLogout(string username, string tag)
		{
			AuditMessage msg = GetAuditMessage(tag, AuditFacility.User);
			msg.EventIdentification = GetEventIdentification(Security.UserAuthentication_C,
									   Security.UserAuthentication_CS,
									   Security.UserAuthentication_CD,
									   Security.Logout_C,
									   Security.Logout_CS,
									   Security.Logout_CD,
									   EventIdentificationTypeEventActionCode.E,
									   EventIdentificationTypeEventOutcomeIndicator.Success);


			msg.ActiveParticipant.Add(GetUserId(username));

			AuditLogger.LogMessage(AuditLevel.Notice, AuditFacility.Daemon, SrvID.Security, msg, null);
		}
		/// <summary>
		/// The receiver becomes the requesting application participant and the sender a node
		/// participant object. The error text is passed as a contracts entry keyed "Alert
		/// Description", which the worker appends as a detail of that node object, the first in the
		/// list.
		/// </summary>
		public static void LogSecurityAlert(string sender, string receiver, string error, string tag, AuditFacility auditFacility)
		{
			AuditMessage msg = GetAuditMessage(tag, auditFacility);
			msg.EventIdentification = GetEventIdentification(Security.SecurityAlert_C,
				   Security.SecurityAlert_CS,
				   Security.SecurityAlert_CD,
				   Security.NodeAuthentication_C,
				   Security.NodeAuthentication_CS,
				   Security.NodeAuthentication_CD,
				   EventIdentificationTypeEventActionCode.E,
				   EventIdentificationTypeEventOutcomeIndicator.MinorFailure);

			msg.ActiveParticipant.Add(GetApplicationId(Security.Application, true, receiver));
			msg.ParticipantObjectIdentification = new List<ParticipantObjectIdentificationType>();
			msg.ParticipantObjectIdentification.Add(GetNodeId(sender));

			AuditLogger.LogMessage(AuditLevel.Alert, AuditFacility.Daemon, tag, msg, InstantHelper.BuildContractDictionary("Alert Description", error));
		}

		#region instante

		/// <summary>
		/// Returns a message with an empty participant list and one audit source: end-user
		/// interface for the User facility, application server process for every other facility.
		/// ParticipantObjectIdentification is left unset.
		/// </summary>
		public static AuditMessage GetAuditMessage(string sourceID, AuditFacility auditFacility)
		{
			AuditMessage msg = new AuditMessage();

			msg.AuditSourceIdentification = new List<AuditSourceIdentificationType>();

			msg.ActiveParticipant = new List<AuditMessageActiveParticipant>();

			AuditSourceIdentificationType auditSource = null;
			if (auditFacility == AuditFacility.User)
			{
				auditSource = GetSourceIdentification(
					 sourceID,
					 Common.EndUserInterface_C,
					 Common.EndUserInterface_CS,
					 Common.EndUserInterface_CD);
			}
			else
			{
				auditSource = GetSourceIdentification(
					 sourceID,
					 Common.ApplicationServerProcess_C,
					 Common.ApplicationServerProcess_CS,
					 Common.ApplicationServerProcess_CD);
			}
			msg.AuditSourceIdentification.Add(auditSource);
			return msg;
		}
		/// <summary>
		/// The result is stamped with the current UTC time, and its event type list holds exactly
		/// one coded value, built from the three type arguments.
		/// </summary>
		public static EventIdentificationType GetEventIdentification(string eventIdCode,
				  string eventIdCodeSystemName,
				  string eventIdDisplayName,
				  string eventTypeCode,
				  string eventTypeCodeSystemName,
				  string eventTypeDisplayName,
				  EventIdentificationTypeEventActionCode eventActionCode,
				  EventIdentificationTypeEventOutcomeIndicator eventOutcomeIndicator)
		{
			EventIdentificationType result = new EventIdentificationType(
				new CodedValueType(eventIdCode, eventIdCodeSystemName, eventIdDisplayName),
				new List<CodedValueType>(),
				eventActionCode,
				DateTime.UtcNow, eventOutcomeIndicator);
			result.EventTypeCode.Add(
				new CodedValueType(eventTypeCode, eventTypeCodeSystemName, eventTypeDisplayName));
			return result;
		}
		public static AuditMessageActiveParticipant GetApplicationId(string roleIdCode, bool isRequestor, string userId)
		{
			AuditMessageActiveParticipant ap = new AuditMessageActiveParticipant();


			ap.RoleIDCode = new CodedValueType[] 
						 { new CodedValueType(roleIdCode) 
						 };

			ap.UserID = userId;


			ap.UserIsRequestor = isRequestor;

			return ap;
		}

		/// <summary>
		/// OperationContext.Current is non-null only while a WCF operation is being handled. Then
		/// ServerInfo reports the Windows identity the code runs under; otherwise the machine name
		/// is used.
		/// </summary>
		public static AuditMessageActiveParticipant GetApplicationId(string roleIdCode, bool isRequestor)
		{
			string userId = Environment.MachineName;
			if (OperationContext.Current != null)
			{
				ServerInfo inf = new ServerInfo();
				userId = inf.GetUserId();
			}

			return GetApplicationId(roleIdCode, isRequestor, userId);
		}

		public static AuditMessageActiveParticipant GetCallerId(string userId)
		{
			AuditMessageActiveParticipant ap = new AuditMessageActiveParticipant();


			ap.RoleIDCode = new CodedValueType[] 
							 { new CodedValueType(Security.Source)
							 };

			ap.UserID = userId;


			ap.UserIsRequestor = true;

			return ap;
		}

		/// <summary>
		/// ClientInfo reads the caller's Windows user name from the WCF security context. It yields
		/// an empty string when no matching claim exists and "ANONYMOUS" when the context cannot be
		/// read.
		/// </summary>
		public static AuditMessageActiveParticipant GetCallerId()
		{
			ClientInfo inf = new ClientInfo();
			string userId = inf.GetUserId();
			return GetCallerId(userId);
		}

		public static AuditMessageActiveParticipant GetDestinationId(string userId)
		{
			AuditMessageActiveParticipant ap = new AuditMessageActiveParticipant();


			ap.RoleIDCode = new CodedValueType[] 
				  { new CodedValueType(Security.Destination)
				  };

			ap.UserID = userId;


			ap.UserIsRequestor = false;

			return ap;
		}



		/// <summary>
		/// Metoda folosita in cazul serviciilor de autentificare (GUI-Server)
		/// </summary>
		public static AuditMessageActiveParticipant GetUserId(string username)
		{
			AuditMessageActiveParticipant ap = new AuditMessageActiveParticipant();

			ap.UserID = username;

			ap.UserIsRequestor = true;

			// The network access point is the last address that DNS returns for this machine's
			// name, so on a multi-address host the result depends on resolver order.
			IPAddress[] addrs = Dns.GetHostAddresses(Environment.MachineName);
			ap.NetworkAccessPointID = addrs[addrs.Length - 1].ToString();

			// The Specified flag must be set along with the code, or XmlSerializer leaves the
			// optional value out of the XML.
			ap.NetworkAccessPointTypeCode = 2;
			ap.NetworkAccessPointTypeCodeSpecified = true;

			return ap;
		}

		/// <summary>
		/// Describes a node by the given address, with the role and type codes marked as specified.
		/// The empty detail list is ready for entries that the logger's worker appends.
		/// </summary>
		public static ParticipantObjectIdentificationType GetNodeId(string ipAddress)
		{
			ParticipantObjectIdentificationType nodeId = new ParticipantObjectIdentificationType();

			nodeId.ParticipantObjectTypeCode = 2;
			nodeId.ParticipantObjectTypeCodeSpecified = true;
			nodeId.ParticipantObjectTypeCodeRole = 5;
			nodeId.ParticipantObjectTypeCodeRoleSpecified = true;
			nodeId.ParticipantObjectID = ipAddress;


			nodeId.ParticipantObjectIDTypeCode = new CodedValueType(Security.NodeID);

			nodeId.ParticipantObjectDetail = new List<TypeValuePairType>();


			return nodeId;
		}
		public static AuditSourceIdentificationType GetSourceIdentification(
			 string sourceId,
			 string sourceTypeCode,
			 string sourceTypeCodeSystemName,
			 string sourceTypeDisplayName)
		{
			// The source starts with an empty type code list and null for the middle constructor
			// argument, and exactly one type code is then added.
			AuditSourceIdentificationType ast = new AuditSourceIdentificationType(
				new List<CodedValueType>(),
				null,
				sourceId);
			ast.AuditSourceTypeCode.Add(new CodedValueType(sourceTypeCode, sourceTypeCodeSystemName, sourceTypeDisplayName));
			return ast;
		}
		#endregion

	}
}
