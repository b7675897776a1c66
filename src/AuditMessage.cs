/*
 * Holds the data model for audit messages that XmlSerializer turns into XML: string constants for
 * event and transaction codes, coded values, event identification, participant objects and
 * type–value detail pairs. An EventIdentificationType carries a CodedValueType event ID and a list
 * of type codes. A ParticipantObjectIdentificationType carries a coded ID type, a name-or-query
 * item and a list of TypeValuePairType details. Enum and byte attributes that have no natural
 * "absent" value are paired with XmlIgnore'd *Specified flags that the serializer checks before
 * writing them. The full constructors set those flags true, while the parameterless ones, which
 * the serializer uses when reading, leave them false. CodedValueType can also fill itself from
 * embedded resources through a static cache that every instance shares.
 */
namespace MinoTia.Security.Audit
{
    /// <summary>
    /// Constants grouped by prefix. Because they are const, their values are copied into calling
    /// assemblies at compile time, so changing one means rebuilding those callers.
    /// </summary>
    public static class AuditInvariants
    {
        public const string IHE_HealthServicesProvisionEvent = "IHE0001";
        public const string IHE_MedicationEvent = "IHE0002";
        public const string IHE_PatientCareResourceAssignment = "IHE0003";
        public const string IHE_PatientCareEpisode = "IHE0004";
        public const string IHE_PatientCareProtocol = "IHE0005";

        public const string IHE_RegisterDocumentSet = "ITI-14";
        public const string IHE_ProvideAndRegisterDocumentSet = "ITI-15";
        public const string IHE_RegistrySQLQuery = "ITI-16";
        public const string IHE_RetrieveDocument = "ITI-17";
        public const string IHE_RegistryStoredQuery = "ITI-18";

        public const string IHE_ProvideAndRegisterDocumentSetb = "ITI-41";
        public const string IHE_RegisterDocumentSetb = "ITI-42";
        public const string IHE_RetrieveDocumentSet = "ITI-43";

        /// <summary>
        /// Numeric codes are kept as strings so they can go straight into CodedValueType.code,
        /// which is a string, without conversion.
        /// </summary>
        public const string DCM_ApplicationActivity = "110100";
        public const string DCM_AuditLogUsed = "110101";
        public const string DCM_BeginTransferringDICOMInstances = "110102";
        public const string DCM_DICOMInstancesAccessed = "110103";
        public const string DCM_DICOMInstancesTransferred = "110104";
        public const string DCM_DICOMStudyDeleted = "110105";
        public const string DCM_Export = "110106";
        public const string DCM_Import = "110107";
        public const string DCM_NetworkEntry = "110108";
        public const string DCM_OrderRecord = "110109";
        public const string DCM_PatientRecord = "110110";
        public const string DCM_ProcedureRecord = "110111";
        public const string DCM_Query = "110112";
        public const string DCM_SecurityAlert = "110113";
        public const string DCM_UserAuthentication = "110114";
        public const string DCM_ApplicationStart = "110120";
        public const string DCM_ApplicationStop = "110121";
        public const string DCM_Login = "110122";
        public const string DCM_Logout = "110123";
        public const string DCM_Attach = "110124";
        public const string DCM_Detach = "110125";
        public const string DCM_NodeAuthentication = "110126";
        public const string DCM_EmergencyOverride = "110127";
        public const string DCM_NetworkConfiguration = "110128";
        public const string DCM_SecurityConfiguration = "110129";
        public const string DCM_HardwareConfiguration = "110130";
        public const string DCM_SoftwareConfiguration = "110131";
        public const string DCM_UseOfRestrictedFunction = "110132";
        public const string DCM_AuditRecordingStopped = "110133";
        public const string DCM_AuditRecordingStarted = "110134";
        public const string DCM_ObjectSecurityAttributesChanged = "110135";
        public const string DCM_SecurityRolesChanged = "110136";
        public const string DCM_UserSecurityAttributesChanged = "110137";
        public const string DCM_Application = "110150";
        public const string DCM_ApplicationLauncher = "110151";
        public const string DCM_Destination = "110152";
        public const string DCM_Source = "110153";
        public const string DCM_DestinationMedia = "110154";
        public const string DCM_SourceMedia = "110155";


        public const string DCM_StudyInstanceUID = "110180";
        public const string DCM_ClassUID = "110181";
        public const string DCM_NodeID = "110182";

        public const string SearchCriteria = "10";

        /// <summary>
        /// Unlike the numeric groups, most EIS values are dotted interface-and-method names, so
        /// they read as text in the log.
        /// </summary>
        public const string EIS_EntityActivity = "EISEntityActivity";
        public const string EIS_ID = "EIS";
        public const string EIS_ServiceStart = "EIS.ServiceStart";
        public const string EIS_ServiceStop = "EIS.ServiceStop";
        public const string EIS_EMCreateEntity = "IEntityManagement.CreateEntity";
        public const string EIS_EMInactivateEntity = "IEntityManagement.InactivateEntity";
        public const string EIS_EMActivateEntity = "IEntityManagement.ActivateEntity";
        public const string EIS_EMMergeEntities = "IEntityManagement.MergeEntities";
        public const string EIS_EMUndoMergeEntities = "IEntityManagement.UndoMergeEntities";
        public const string EIS_EMUnMergeEntities = "IEntityManagement.UnMergeEntities";
        public const string EIS_EMLinkEntities = "IEntityManagement.LinkEntities";
        public const string EIS_EMUnlinkEntities = "IEntityManagement.UnlinkEntities";
        public const string EIS_EMUpdateTraitValues = "IEntityManagement.UpdateTraitValues";
        public const string EIS_APurgeEntity = "IAdministration.PurgeEntity";
        public const string EIS_QFGetInformationForEntity = "IQueryFunctions.GetInformationForEntity";
        public const string EIS_QFFindEntitiesByTrait = "IQueryFunctions.FindEntitiesByTrait";
        public const string EIS_QFListEntitiesByEntityTypeAndDomain = "IQueryFunctions.ListEntitiesByEntityTypeAndDomain";
        public const string EIS_QFFindEntitiesById = "IQueryFunctions.FindEntitiesById";
        public const string EIS_EntityId = "EntityIdentifier";
        public const string EIS_Entity = "Entity";
        public const string EIS_PersonTypeCode = "HL7-RIM-V3-Person";
        public const string EIS_OrganizationTypeCode = "HL7-RIM-V3-Organization";
        public const string EIS_EntityType = "EntityTypeIdentifier";
        public const string EIS_Domain = "DomainIdentifier";
        public const string EIS_MatchingAlgorithm = "MatchingAlgorithm";

        /// <summary>
        /// Entries ending in "2" are separate codes with their own strings, not aliases of the
        /// unsuffixed ones.
        /// </summary>
        public const string OR_ServiceStart = "ORSystem.ServiceStart";
        public const string OR_ServiceStop = "ORSystem.ServiceStop";
        public const string OR_ListOrderByParameters = "IOrderQuery.ListOrderByParameters";
        public const string OR_OrderQueryById = "IOrderQuery.OrderQueryById";
        public const string OR_ResultQueryById = "IOrderQuery.ResultQueryById";
        public const string OR_CreateOrder = "IOrderResult.CreateOrder";
        public const string OR_CreateOrder2 = "IOrderResult.CreateOrder2";
        public const string OR_ReviseOrder = "IOrderResult.ReviseOrder";
        public const string OR_ReviseOrder2 = "IOrderResult.ReviseOrder2";
        public const string OR_CompleteOrder = "IOrderResult.CompleteOrder";
        public const string OR_CancelOrder = "IOrderResult.CancelOrder";
        public const string OR_CancelOrder2 = "IOrderResult.CancelOrder2";
        public const string OR_CreateResult = "IOrderResult.CreateResult";
        public const string OR_ReviseResult = "IOrderResult.ReviseResult";
        public const string OR_CompleteResult = "IOrderResult.CompleteResult";
        public const string OR_CancelResult = "IOrderResult.CancelResult";

        public const string HM_Activity = "HM.Activity";
    }
    /// <summary>
    /// RFC 3881 participant object type codes, as bytes for ParticipantObjectTypeCode.
    /// </summary>
    public static class EnumParticipantObjectType
    {
        /// <summary>
        /// Typed as byte to match ParticipantObjectTypeCode, so it can be assigned without a cast.
        /// </summary>
        public const byte ParticipantObjectTypeOthers = 4;
    }
}

namespace MinoTia.Security.Audit.Message
{
	using System;
	using System.Xml.Serialization;
	using System.Collections.Generic;

	///<remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EventIdentificationTypeEventActionCode {

		/// <remarks/>
		C,

		/// <remarks/>
		R,

		/// <remarks/>
		U,

		/// <remarks/>
		D,

		/// <remarks/>
		E,
	}
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EventIdentificationTypeEventOutcomeIndicator {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("0")]
        Success = 0,
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("4")]
        MinorFailure = 4,
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("8")]
        SeriousFailure = 8,
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("12")]
        MajorFailure = 12,
	}
	/// <summary>
	/// 审计消息标识
	/// </summary>
	[System.SerializableAttribute()]
	public class EventIdentificationType {
		
		private CodedValueType eventIDField;
		
		private List<CodedValueType> eventTypeCodeField;
		
		private EventIdentificationTypeEventActionCode eventActionCodeField;

        /// <summary>
        /// Paired with eventActionCodeField. While this is false, XmlSerializer leaves the
        /// EventActionCode attribute out of the output even when it holds a value.
        /// </summary>
        private bool eventActionCodeSpecifiedField;

        /// <summary>
        /// Has no Specified flag, so the attribute is always written; if it is never set, it holds
        /// DateTime.MinValue.
        /// </summary>
        private DateTime eventDateTimeField;
		
		private EventIdentificationTypeEventOutcomeIndicator eventOutcomeIndicatorField;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to read. It leaves
        /// eventActionCodeSpecifiedField false, so a value set later through EventActionCode alone
        /// is not written unless the flag is also set.
        /// </summary>
        public EventIdentificationType()
        {
        }

        /// <summary>
        /// Sets the Specified flag together with the action code, so objects built here always emit
        /// EventActionCode.
        /// </summary>
        public EventIdentificationType(CodedValueType eventID, List<CodedValueType> eventTypeCode, EventIdentificationTypeEventActionCode eventActionCode, DateTime eventDateTime, EventIdentificationTypeEventOutcomeIndicator eventOutcomeIndicator)
        {
            this.eventIDField = eventID;
            this.eventTypeCodeField = eventTypeCode;
            this.eventActionCodeField = eventActionCode;
            this.eventActionCodeSpecifiedField = true;
            this.eventDateTimeField = eventDateTime;
            this.eventOutcomeIndicatorField = eventOutcomeIndicator;
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public CodedValueType EventID {
			get {
				return this.eventIDField;
			}
			set {
				this.eventIDField = value;
			}
		}

		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("EventTypeCode", Order=1)]
		public List<CodedValueType> EventTypeCode {
			// Because XmlElement sits on a list, each item becomes its own EventTypeCode element
			// with no wrapping element. A null list writes nothing.
			get {
				return this.eventTypeCodeField;
			}
			set {
				this.eventTypeCodeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public EventIdentificationTypeEventActionCode EventActionCode {
			get {
				return this.eventActionCodeField;
			}
			set {
				this.eventActionCodeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EventActionCodeSpecified {
			// XmlSerializer pairs this flag with EventActionCode by name (member name plus
			// "Specified"), so renaming either property breaks the pairing.
			get {
				return this.eventActionCodeSpecifiedField;
			}
			set {
				this.eventActionCodeSpecifiedField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime EventDateTime {
			get {
				return this.eventDateTimeField;
			}
			set {
				this.eventDateTimeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public EventIdentificationTypeEventOutcomeIndicator EventOutcomeIndicator {
			// XmlEnum maps the values to "0", "4", "8" and "12" in the XML. An integer cast to
			// this enum that matches none of them cannot be serialized.
			get {
				return this.eventOutcomeIndicatorField;
			}
			set {
				this.eventOutcomeIndicatorField = value;
			}
		}
	}
	/// <remarks/>
	[System.SerializableAttribute()]
	public class CodedValueType {
		
		private string codeField;
		
		private string codeSystemField;
		
		private string codeSystemNameField;
		
		private string displayNameField;
		
		private string originalTextField;

        /// <summary>
        /// Process-wide cache shared by all instances, also used as the lock object. Each code
        /// stores three entries under code+"_C", code+"_CS" and code+"_CD", and only the string
        /// constructor reads or writes it.
        /// </summary>
        private static System.Collections.Hashtable _ht = new System.Collections.Hashtable();

        /// <remarks/>
		public CodedValueType() {
		}

        /// <summary>
        /// Leaves codeSystem and originalText null. XmlSerializer omits null string attributes, so
        /// they do not appear in the output.
        /// </summary>
        public CodedValueType(string code, string codeSystemName, string displayName)
        {
            this.codeField = code;
            this.codeSystemNameField = codeSystemName;
            this.displayNameField = displayName;
        }


        public CodedValueType(string code, string codeSystem, string codeSystemName, string displayName, string originalText)
        {
            codeField = code;
            codeSystemField = codeSystem;
            codeSystemNameField = codeSystemName;
            displayNameField = displayName; 
            originalTextField = originalText;
        }

        /// <summary>
        /// Looks the code up first in a process-wide cache filled by earlier lookups. A hit
        /// restores code, codeSystemName and displayName together, so the three suffixed keys must
        /// always be stored as a set; the lock keeps other threads out until they are.
        /// </summary>
        public CodedValueType(string code)
        {
            lock (_ht)
            {
                // Only the "_C" key is tested as the hit marker. For code "110100", the keys
                // checked and read are "110100_C", "110100_CS" and "110100_CD".
                if (_ht.ContainsKey(code + "_C"))
                {
                    codeField = _ht[code + "_C"].ToString();
                    codeSystemNameField = _ht[code + "_CS"].ToString();
                    displayNameField = _ht[code + "_CD"].ToString();
                    return;
                }
                // Still inside the lock, so the whole resource scan runs for one thread at a time,
                // and its three cache writes finish before another thread can test the cache.
                LoadFromResources(code);
            }
        }

        /// <summary>
        /// Scans the manifest resources of the assembly that contains this class, not the caller's
        /// assembly. Resources are searched in the order GetManifestResourceNames returns them, and
        /// the first match wins.
        /// </summary>
        private void LoadFromResources(string code)
        {
            System.Resources.ResourceManager rm;
            bool found = false;
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string[] resourceNames = assembly.GetManifestResourceNames();
            string resourceName;
            foreach (string p in resourceNames)
            {
                // Strips the last extension to get the base name ResourceManager expects; for
                // example, "Audit.Codes.resources" becomes "Audit.Codes".
                resourceName = p.Remove(p.LastIndexOf('.'));
                // A new ResourceManager is created for each resource name on every cache miss.
                rm = new System.Resources.ResourceManager(resourceName, assembly);
                // The bare code key only marks that this resource holds the code. The stored
                // values come from the suffixed keys, so the resulting code field can differ from
                // the code passed in.
                if (rm.GetString(code) != null)
                {
                    // The chained assignment puts the same string in both the cache and the field.
                    // codeSystem and originalText are left null on this path.
                    _ht[code + "_C"] = codeField = rm.GetString(code + "_C");
                    _ht[code + "_CS"] = codeSystemNameField = rm.GetString(code + "_CS");
                    _ht[code + "_CD"] = displayNameField = rm.GetString(code + "_CD");
                    found = true;
                    break;
                }
            }
            // Misses get placeholder values and are not cached, so each later construction with
            // the same unknown code scans all resources again.
            if (!found)
            {
                codeField = code;
                codeSystemNameField = "Unknown Coding System";
                // Assigns through the displayName property, which sets displayNameField just as
                // the field writes above do.
                displayName = "Unknown Code";
            }
        }


		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string code {
			// The attribute has no explicit name, so XmlSerializer uses the lowercase property
			// name as the XML attribute name; renaming a property changes the output.
			get {
				return this.codeField;
			}
			set {
				this.codeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string codeSystem {
			get {
				return this.codeSystemField;
			}
			set {
				this.codeSystemField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string codeSystemName {
			get {
				return this.codeSystemNameField;
			}
			set {
				this.codeSystemNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string displayName {
			get {
				return this.displayNameField;
			}
			set {
				this.displayNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string originalText {
			get {
				return this.originalTextField;
			}
			set {
				this.originalTextField = value;
			}
		}
	}
	/// <remarks/>
	[System.SerializableAttribute()]
	public class ParticipantObjectIdentificationType {
		
		private CodedValueType participantObjectIDTypeCodeField;

		/// <summary>
		/// Holds either a string or a byte[], the only two types the XmlElement mappings on Item
		/// accept.
		/// </summary>
		private object itemField;
		
		private List<TypeValuePairType> participantObjectDetailField;
		
		private string participantObjectIDField;
		
		private byte participantObjectTypeCodeField;

        /// <summary>
        /// Like the flags below, this controls whether the matching byte attribute is written.
        /// Without it, a zero value could not be told apart from an unset one.
        /// </summary>
        private bool participantObjectTypeCodeSpecifiedField;

        private byte participantObjectTypeCodeRoleField;

        private bool participantObjectTypeCodeRoleSpecifiedField;

        private byte participantObjectDataLifeCycleField;

        private bool participantObjectDataLifeCycleSpecifiedField;

        private string participantObjectSensitivityField;

        public ParticipantObjectIdentificationType()
        {
        }

        /// <summary>
        /// Sets all three Specified flags true, so the type code, role and life-cycle attributes
        /// are written even when they are zero.
        /// </summary>
        public ParticipantObjectIdentificationType(CodedValueType participantObjectIDTypeCode, object item, List<TypeValuePairType> participantObjectDetail, string participantObjectID, byte participantObjectTypeCode, byte participantObjectTypeCodeRole, byte participantObjectDataLifeCycle, string participantObjectSensitivity)
        {
            this.participantObjectIDTypeCodeField = participantObjectIDTypeCode;
            this.itemField = item;
            this.participantObjectDetailField = participantObjectDetail;
            this.participantObjectIDField = participantObjectID;
            this.participantObjectTypeCodeField = participantObjectTypeCode;
            this.participantObjectTypeCodeSpecifiedField = true;
            this.participantObjectTypeCodeRoleField = participantObjectTypeCodeRole;
            this.participantObjectTypeCodeRoleSpecifiedField = true;
            this.participantObjectDataLifeCycleField = participantObjectDataLifeCycle;
            this.participantObjectDataLifeCycleSpecifiedField = true;
            this.participantObjectSensitivityField = participantObjectSensitivity;
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public CodedValueType ParticipantObjectIDTypeCode {
			get {
				return this.participantObjectIDTypeCodeField;
			}
			set {
				this.participantObjectIDTypeCodeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ParticipantObjectName", typeof(string), Order=1)]
		[System.Xml.Serialization.XmlElementAttribute("participantObjectQuery", typeof(byte[]), DataType="base64Binary", Order=1)]
		public object Item {
			// The runtime type picks the element: a string is written as ParticipantObjectName,
			// and a byte[] as base64 participantObjectQuery. Both share Order=1 because only one
			// of them appears in that position, and any other type cannot be serialized.
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ParticipantObjectDetail", Order=2)]
		public List<TypeValuePairType> ParticipantObjectDetail {
			// Flattened like EventTypeCode: one ParticipantObjectDetail element per pair, and
			// nothing at all when the list is null.
			get {
				return this.participantObjectDetailField;
			}
			set {
				this.participantObjectDetailField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ParticipantObjectID {
			get {
				return this.participantObjectIDField;
			}
			set {
				this.participantObjectIDField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public byte ParticipantObjectTypeCode {
			// Range 0–255. It is written only while ParticipantObjectTypeCodeSpecified is true,
			// which the parameterless constructor leaves false.
			get {
				return this.participantObjectTypeCodeField;
			}
			set {
				this.participantObjectTypeCodeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ParticipantObjectTypeCodeSpecified {
			get {
				return this.participantObjectTypeCodeSpecifiedField;
			}
			set {
				this.participantObjectTypeCodeSpecifiedField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public byte ParticipantObjectTypeCodeRole {
			get {
				return this.participantObjectTypeCodeRoleField;
			}
			set {
				this.participantObjectTypeCodeRoleField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ParticipantObjectTypeCodeRoleSpecified {
			get {
				return this.participantObjectTypeCodeRoleSpecifiedField;
			}
			set {
				this.participantObjectTypeCodeRoleSpecifiedField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public byte ParticipantObjectDataLifeCycle {
			get {
				return this.participantObjectDataLifeCycleField;
			}
			set {
				this.participantObjectDataLifeCycleField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ParticipantObjectDataLifeCycleSpecified {
			get {
				return this.participantObjectDataLifeCycleSpecifiedField;
			}
			set {
				this.participantObjectDataLifeCycleSpecifiedField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ParticipantObjectSensitivity {
			// A null sensitivity is omitted from the XML rather than written as an empty
			// attribute.
			get {
				return this.participantObjectSensitivityField;
			}
			set {
				this.participantObjectSensitivityField = value;
			}
		}

        }
	/// <remarks/>
	[System.SerializableAttribute()]
	public class TypeValuePairType 
    {
		
		private string typeField;

		/// <summary>
		/// Raw bytes here. XmlSerializer writes them as base64 text because of the DataType on the
		/// value property.
		/// </summary>
		private byte[] valueField;

        private string idField;

        public TypeValuePairType()
        {
        }

        public TypeValuePairType(string type, byte[] value)
        {
            this.typeField = type;
            // Assigns through the property, which stores the same array reference in valueField.
            this.value = value;
        }

        /// <summary>
        /// Chains to the two-argument constructor so type and value are set first, then id is
        /// added.
        /// </summary>
        public TypeValuePairType(string type, byte[] value, string id)
            :this(type, value)
        {
            this.idField = id;
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="base64Binary")]
		public byte[] value {
			// Base64 encoding means bytes {1, 2, 3} are written as the attribute text "AQID". A
			// null array omits the attribute.
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string id {
			// Optional: the two-argument constructor leaves it null, and a null id is left out of
			// the XML.
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
        }
    }
}
