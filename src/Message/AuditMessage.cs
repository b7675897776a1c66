/*
 * Defines the XML shape of an audit record for XmlSerializer. AuditMessage is the root element and
 * holds one event identification, then lists of active participants, audit sources and participant
 * objects, then an Id element. Participants and sources are plain property bags: their simple
 * values become XML attributes and their coded values become child elements. The Order values fix
 * the element sequence when writing and the sequence expected when reading. The parameterized
 * constructors fill every field at once, and only the participant constructor also marks the
 * network access point type code as present.
 */
namespace MinoTia.Security.Audit.Message {
    using System.Xml.Serialization;

    /// <summary>
    /// Base type for participants. AuditMessage lists it through the AuditMessageActiveParticipant
    /// subclass.
    /// </summary>
    [System.SerializableAttribute()]
    public class ActiveParticipantType {
        
        private CodedValueType[] roleIDCodeField;
        
        private string userIDField;
        
        private string alternativeUserIDField;
        
        private string userNameField;
        
        private bool userIsRequestorField;
        
        private string networkAccessPointIDField;
        
        private byte networkAccessPointTypeCodeField;
        
        /// <summary>
        /// Paired with the type code through XmlSerializer's Specified naming rule: while this is
        /// false, the NetworkAccessPointTypeCode attribute is left out. A byte cannot be null, so
        /// without this flag a 0 would always be written.
        /// </summary>
        private bool networkAccessPointTypeCodeSpecifiedField;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. All fields keep their
        /// defaults, so RoleIDCode is null and the type code counts as not specified until it is
        /// set.
        /// </summary>
        public ActiveParticipantType() {
        }

        public ActiveParticipantType(CodedValueType[] roleIDCode, string userID, string alternativeUserID, string userName, bool userIsRequestor, string networkAccessPointID, byte networkAccessPointTypeCode) {
            this.roleIDCodeField = roleIDCode;
            this.userIDField = userID;
            this.alternativeUserIDField = alternativeUserID;
            this.userNameField = userName;
            this.userIsRequestorField = userIsRequestor;
            this.networkAccessPointIDField = networkAccessPointID;
            this.networkAccessPointTypeCodeField = networkAccessPointTypeCode;
            // A code passed here is always emitted, even 0, because the flag is raised whatever
            // the value is.
            this.networkAccessPointTypeCodeSpecifiedField = true;
        }

        /// <summary>
        /// Each array item is written as its own RoleIDCode element directly under the participant,
        /// with no wrapping element. A null array writes no RoleIDCode elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RoleIDCode", Order=0)]
        public CodedValueType[] RoleIDCode {
            get {
                return this.roleIDCodeField;
            }
            set {
                this.roleIDCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AlternativeUserID {
            get {
                return this.alternativeUserIDField;
            }
            set {
                this.alternativeUserIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <summary>
        /// Because this is a bool with no Specified partner, the attribute is always written, as
        /// false when never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UserIsRequestor {
            get {
                return this.userIsRequestorField;
            }
            set {
                this.userIsRequestorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NetworkAccessPointID {
            get {
                return this.networkAccessPointIDField;
            }
            set {
                this.networkAccessPointIDField = value;
            }
        }
        
        /// <summary>
        /// Setting this property alone does not make it appear in the XML;
        /// NetworkAccessPointTypeCodeSpecified must also be true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte NetworkAccessPointTypeCode {
            get {
                return this.networkAccessPointTypeCodeField;
            }
            set {
                this.networkAccessPointTypeCodeField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. When reading, XmlSerializer sets it to
        /// true if the attribute is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetworkAccessPointTypeCodeSpecified {
            get {
                return this.networkAccessPointTypeCodeSpecifiedField;
            }
            set {
                this.networkAccessPointTypeCodeSpecifiedField = value;
            }
        }
    }

    /// <summary>
    /// Root element with an empty namespace, so the document's elements are unqualified.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class AuditMessage {
        
        /// <summary>
        /// Serialized as the last element, Id, because its Order is 4. As an int it is always
        /// written, as 0 when unset.
        /// </summary>
        private int id;

        private EventIdentificationType eventIdentificationField;
        
        /// <summary>
        /// These three lists start as null, so a caller must assign a list before adding to it
        /// through the property.
        /// </summary>
        private System.Collections.Generic.List<AuditMessageActiveParticipant> activeParticipantField;
        
        private System.Collections.Generic.List<AuditSourceIdentificationType> auditSourceIdentificationField;
        
        private System.Collections.Generic.List<ParticipantObjectIdentificationType> participantObjectIdentificationField;
        
        /// <summary>
        /// Orders 0 to 4 cover every element member of this type, because XmlSerializer rejects a
        /// type where only some element members carry an Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EventIdentificationType EventIdentification {
            get {
                return this.eventIdentificationField;
            }
            set {
                this.eventIdentificationField = value;
            }
        }
        
        /// <summary>
        /// Items are written as repeated ActiveParticipant siblings with no wrapper element. The
        /// list's element type is the subclass, so plain ActiveParticipantType instances cannot be
        /// added to it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ActiveParticipant", Order=1)]
        public System.Collections.Generic.List<AuditMessageActiveParticipant> ActiveParticipant {
            get {
                return this.activeParticipantField;
            }
            set {
                this.activeParticipantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AuditSourceIdentification", Order=2)]
        public System.Collections.Generic.List<AuditSourceIdentificationType> AuditSourceIdentification {
            get {
                return this.auditSourceIdentificationField;
            }
            set {
                this.auditSourceIdentificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantObjectIdentification", Order=3)]
        public System.Collections.Generic.List<ParticipantObjectIdentificationType> ParticipantObjectIdentification {
            get {
                return this.participantObjectIdentificationField;
            }
            set {
                this.participantObjectIdentificationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Id", Order = 4)]
        public int Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }

        public AuditMessage() {
        }
    }

    /// <summary>
    /// Adds no members. It gives the ActiveParticipant element its own anonymous XML type and
    /// passes both constructors through to the base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AuditMessageActiveParticipant : ActiveParticipantType {

        public AuditMessageActiveParticipant() {
        }

        public AuditMessageActiveParticipant(CodedValueType[] roleIDCode, string userID, string alternativeUserID, string userName, bool userIsRequestor, string networkAccessPointID, byte networkAccessPointTypeCode) :
                base(roleIDCode, userID, alternativeUserID, userName, userIsRequestor, networkAccessPointID, networkAccessPointTypeCode) {
        }
    }
    
    [System.SerializableAttribute()]
    public class AuditSourceIdentificationType {
        
        private System.Collections.Generic.List<CodedValueType> auditSourceTypeCodeField;
        
        private string auditEnterpriseSiteIDField;
        
        private string auditSourceIDField;

        public AuditSourceIdentificationType() {
        }

        /// <summary>
        /// Keeps a reference to the caller's list rather than copying it, so later changes the
        /// caller makes to that list show up in this object.
        /// </summary>
        public AuditSourceIdentificationType(System.Collections.Generic.List<CodedValueType> auditSourceTypeCode, string auditEnterpriseSiteID, string auditSourceID) {
            this.auditSourceTypeCodeField = auditSourceTypeCode;
            this.auditEnterpriseSiteIDField = auditEnterpriseSiteID;
            this.auditSourceIDField = auditSourceID;
        }

        /// <summary>
        /// Like RoleIDCode, each entry becomes a separate AuditSourceTypeCode child element with no
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AuditSourceTypeCode", Order=0)]
        public System.Collections.Generic.List<CodedValueType> AuditSourceTypeCode {
            get {
                return this.auditSourceTypeCodeField;
            }
            set {
                this.auditSourceTypeCodeField = value;
            }
        }
        
        /// <summary>
        /// Both identifiers are written as attributes and are omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuditEnterpriseSiteID {
            get {
                return this.auditEnterpriseSiteIDField;
            }
            set {
                this.auditEnterpriseSiteIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuditSourceID {
            get {
                return this.auditSourceIDField;
            }
            set {
                this.auditSourceIDField = value;
            }
        }
    }
}
