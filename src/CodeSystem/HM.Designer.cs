namespace MinoTia.Security.Audit.CodeSystem {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class HM {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HM() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MinoTia.Security.Audit.CodeSystem.HM", typeof(HM).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Application {
            get {
                return ResourceManager.GetString("Application", resourceCulture);
            }
        }
        
        public static string Application_C {
            get {
                return ResourceManager.GetString("Application_C", resourceCulture);
            }
        }
        
        public static string Application_CD {
            get {
                return ResourceManager.GetString("Application_CD", resourceCulture);
            }
        }
        
        public static string Application_CS {
            get {
                return ResourceManager.GetString("Application_CS", resourceCulture);
            }
        }
        
        public static string ApplicationActivity {
            get {
                return ResourceManager.GetString("ApplicationActivity", resourceCulture);
            }
        }
        
        public static string ApplicationActivity_C {
            get {
                return ResourceManager.GetString("ApplicationActivity_C", resourceCulture);
            }
        }
        
        public static string ApplicationActivity_CD {
            get {
                return ResourceManager.GetString("ApplicationActivity_CD", resourceCulture);
            }
        }
        
        public static string ApplicationActivity_CS {
            get {
                return ResourceManager.GetString("ApplicationActivity_CS", resourceCulture);
            }
        }
        
        public static string ApplicationStart {
            get {
                return ResourceManager.GetString("ApplicationStart", resourceCulture);
            }
        }
        
        public static string ApplicationStart_C {
            get {
                return ResourceManager.GetString("ApplicationStart_C", resourceCulture);
            }
        }
        
        public static string ApplicationStart_CD {
            get {
                return ResourceManager.GetString("ApplicationStart_CD", resourceCulture);
            }
        }
        
        public static string ApplicationStart_CS {
            get {
                return ResourceManager.GetString("ApplicationStart_CS", resourceCulture);
            }
        }
        
        public static string ApplicationStop {
            get {
                return ResourceManager.GetString("ApplicationStop", resourceCulture);
            }
        }
        
        public static string ApplicationStop_C {
            get {
                return ResourceManager.GetString("ApplicationStop_C", resourceCulture);
            }
        }
        
        public static string ApplicationStop_CD {
            get {
                return ResourceManager.GetString("ApplicationStop_CD", resourceCulture);
            }
        }
        
        public static string ApplicationStop_CS {
            get {
                return ResourceManager.GetString("ApplicationStop_CS", resourceCulture);
            }
        }
        
        public static string AppointmentIdentifier {
            get {
                return ResourceManager.GetString("AppointmentIdentifier", resourceCulture);
            }
        }
        
        public static string AppointmentIdentifier_C {
            get {
                return ResourceManager.GetString("AppointmentIdentifier_C", resourceCulture);
            }
        }
        
        public static string AppointmentIdentifier_CD {
            get {
                return ResourceManager.GetString("AppointmentIdentifier_CD", resourceCulture);
            }
        }
        
        public static string AppointmentIdentifier_CS {
            get {
                return ResourceManager.GetString("AppointmentIdentifier_CS", resourceCulture);
            }
        }
        
        public static string BillingIdentifier {
            get {
                return ResourceManager.GetString("BillingIdentifier", resourceCulture);
            }
        }
        
        public static string BillingIdentifier_C {
            get {
                return ResourceManager.GetString("BillingIdentifier_C", resourceCulture);
            }
        }
        
        public static string BillingIdentifier_CD {
            get {
                return ResourceManager.GetString("BillingIdentifier_CD", resourceCulture);
            }
        }
        
        public static string BillingIdentifier_CS {
            get {
                return ResourceManager.GetString("BillingIdentifier_CS", resourceCulture);
            }
        }
        
        public static string ChargeBandIdentifier {
            get {
                return ResourceManager.GetString("ChargeBandIdentifier", resourceCulture);
            }
        }
        
        public static string ChargeBandIdentifier_C {
            get {
                return ResourceManager.GetString("ChargeBandIdentifier_C", resourceCulture);
            }
        }
        
        public static string ChargeBandIdentifier_CD {
            get {
                return ResourceManager.GetString("ChargeBandIdentifier_CD", resourceCulture);
            }
        }
        
        public static string ChargeBandIdentifier_CS {
            get {
                return ResourceManager.GetString("ChargeBandIdentifier_CS", resourceCulture);
            }
        }
        
        public static string ContractIdentifier {
            get {
                return ResourceManager.GetString("ContractIdentifier", resourceCulture);
            }
        }
        
        public static string ContractIdentifier_C {
            get {
                return ResourceManager.GetString("ContractIdentifier_C", resourceCulture);
            }
        }
        
        public static string ContractIdentifier_CD {
            get {
                return ResourceManager.GetString("ContractIdentifier_CD", resourceCulture);
            }
        }
        
        public static string ContractIdentifier_CS {
            get {
                return ResourceManager.GetString("ContractIdentifier_CS", resourceCulture);
            }
        }
        
        public static string DeleteAdmissionappointment {
            get {
                return ResourceManager.GetString("DeleteAdmissionappointment", resourceCulture);
            }
        }
        
        public static string DeleteAdmissionappointment_C {
            get {
                return ResourceManager.GetString("DeleteAdmissionappointment_C", resourceCulture);
            }
        }
        
        public static string DeleteAdmissionappointment_CD {
            get {
                return ResourceManager.GetString("DeleteAdmissionappointment_CD", resourceCulture);
            }
        }
        
        public static string DeleteAdmissionappointment_CS {
            get {
                return ResourceManager.GetString("DeleteAdmissionappointment_CS", resourceCulture);
            }
        }
        
        public static string DeleteChargeBand {
            get {
                return ResourceManager.GetString("DeleteChargeBand", resourceCulture);
            }
        }
        
        public static string DeleteChargeBand_C {
            get {
                return ResourceManager.GetString("DeleteChargeBand_C", resourceCulture);
            }
        }
        
        public static string DeleteChargeBand_CD {
            get {
                return ResourceManager.GetString("DeleteChargeBand_CD", resourceCulture);
            }
        }
        
        public static string DeleteChargeBand_CS {
            get {
                return ResourceManager.GetString("DeleteChargeBand_CS", resourceCulture);
            }
        }
        
        public static string DeleteConsultationappointment {
            get {
                return ResourceManager.GetString("DeleteConsultationappointment", resourceCulture);
            }
        }
        
        public static string DeleteConsultationappointment_C {
            get {
                return ResourceManager.GetString("DeleteConsultationappointment_C", resourceCulture);
            }
        }
        
        public static string DeleteConsultationappointment_CD {
            get {
                return ResourceManager.GetString("DeleteConsultationappointment_CD", resourceCulture);
            }
        }
        
        public static string DeleteConsultationappointment_CS {
            get {
                return ResourceManager.GetString("DeleteConsultationappointment_CS", resourceCulture);
            }
        }
        
        public static string DeleteContract {
            get {
                return ResourceManager.GetString("DeleteContract", resourceCulture);
            }
        }
        
        public static string DeleteContract_C {
            get {
                return ResourceManager.GetString("DeleteContract_C", resourceCulture);
            }
        }
        
        public static string DeleteContract_CD {
            get {
                return ResourceManager.GetString("DeleteContract_CD", resourceCulture);
            }
        }
        
        public static string DeleteContract_CS {
            get {
                return ResourceManager.GetString("DeleteContract_CS", resourceCulture);
            }
        }
        
        public static string DeleteDeviceappointment {
            get {
                return ResourceManager.GetString("DeleteDeviceappointment", resourceCulture);
            }
        }
        
        public static string DeleteDeviceappointment_C {
            get {
                return ResourceManager.GetString("DeleteDeviceappointment_C", resourceCulture);
            }
        }
        
        public static string DeleteDeviceappointment_CD {
            get {
                return ResourceManager.GetString("DeleteDeviceappointment_CD", resourceCulture);
            }
        }
        
        public static string DeleteDeviceappointment_CS {
            get {
                return ResourceManager.GetString("DeleteDeviceappointment_CS", resourceCulture);
            }
        }
        
        public static string DeleteInvoice {
            get {
                return ResourceManager.GetString("DeleteInvoice", resourceCulture);
            }
        }
        
        public static string DeleteInvoice_C {
            get {
                return ResourceManager.GetString("DeleteInvoice_C", resourceCulture);
            }
        }
        
        public static string DeleteInvoice_CD {
            get {
                return ResourceManager.GetString("DeleteInvoice_CD", resourceCulture);
            }
        }
        
        public static string DeleteInvoice_CS {
            get {
                return ResourceManager.GetString("DeleteInvoice_CS", resourceCulture);
            }
        }
        
        public static string DeleteLaboratoryappointment {
            get {
                return ResourceManager.GetString("DeleteLaboratoryappointment", resourceCulture);
            }
        }
        
        public static string DeleteLaboratoryappointment_C {
            get {
                return ResourceManager.GetString("DeleteLaboratoryappointment_C", resourceCulture);
            }
        }
        
        public static string DeleteLaboratoryappointment_CD {
            get {
                return ResourceManager.GetString("DeleteLaboratoryappointment_CD", resourceCulture);
            }
        }
        
        public static string DeleteLaboratoryappointment_CS {
            get {
                return ResourceManager.GetString("DeleteLaboratoryappointment_CS", resourceCulture);
            }
        }
        
        public static string DeleteOtherappointment {
            get {
                return ResourceManager.GetString("DeleteOtherappointment", resourceCulture);
            }
        }
        
        public static string DeleteOtherappointment_C {
            get {
                return ResourceManager.GetString("DeleteOtherappointment_C", resourceCulture);
            }
        }
        
        public static string DeleteOtherappointment_CD {
            get {
                return ResourceManager.GetString("DeleteOtherappointment_CD", resourceCulture);
            }
        }
        
        public static string DeleteOtherappointment_CS {
            get {
                return ResourceManager.GetString("DeleteOtherappointment_CS", resourceCulture);
            }
        }
        
        public static string DeletePayment {
            get {
                return ResourceManager.GetString("DeletePayment", resourceCulture);
            }
        }
        
        public static string DeletePayment_C {
            get {
                return ResourceManager.GetString("DeletePayment_C", resourceCulture);
            }
        }
        
        public static string DeletePayment_CD {
            get {
                return ResourceManager.GetString("DeletePayment_CD", resourceCulture);
            }
        }
        
        public static string DeletePayment_CS {
            get {
                return ResourceManager.GetString("DeletePayment_CS", resourceCulture);
            }
        }
        
        public static string DeleteRefund {
            get {
                return ResourceManager.GetString("DeleteRefund", resourceCulture);
            }
        }
        
        public static string DeleteRefund_C {
            get {
                return ResourceManager.GetString("DeleteRefund_C", resourceCulture);
            }
        }
        
        public static string DeleteRefund_CD {
            get {
                return ResourceManager.GetString("DeleteRefund_CD", resourceCulture);
            }
        }
        
        public static string DeleteRefund_CS {
            get {
                return ResourceManager.GetString("DeleteRefund_CS", resourceCulture);
            }
        }
        
        public static string DeleteRemittance {
            get {
                return ResourceManager.GetString("DeleteRemittance", resourceCulture);
            }
        }
        
        public static string DeleteRemittance_C {
            get {
                return ResourceManager.GetString("DeleteRemittance_C", resourceCulture);
            }
        }
        
        public static string DeleteRemittance_CD {
            get {
                return ResourceManager.GetString("DeleteRemittance_CD", resourceCulture);
            }
        }
        
        public static string DeleteRemittance_CS {
            get {
                return ResourceManager.GetString("DeleteRemittance_CS", resourceCulture);
            }
        }
        
        public static string DeleteSurgeryappointment {
            get {
                return ResourceManager.GetString("DeleteSurgeryappointment", resourceCulture);
            }
        }
        
        public static string DeleteSurgeryappointment_C {
            get {
                return ResourceManager.GetString("DeleteSurgeryappointment_C", resourceCulture);
            }
        }
        
        public static string DeleteSurgeryappointment_CD {
            get {
                return ResourceManager.GetString("DeleteSurgeryappointment_CD", resourceCulture);
            }
        }
        
        public static string DeleteSurgeryappointment_CS {
            get {
                return ResourceManager.GetString("DeleteSurgeryappointment_CS", resourceCulture);
            }
        }
        
        public static string DeleteTimeTable {
            get {
                return ResourceManager.GetString("DeleteTimeTable", resourceCulture);
            }
        }
        
        public static string DeleteTimeTable_C {
            get {
                return ResourceManager.GetString("DeleteTimeTable_C", resourceCulture);
            }
        }
        
        public static string DeleteTimeTable_CD {
            get {
                return ResourceManager.GetString("DeleteTimeTable_CD", resourceCulture);
            }
        }
        
        public static string DeleteTimeTable_CS {
            get {
                return ResourceManager.GetString("DeleteTimeTable_CS", resourceCulture);
            }
        }
        
        public static string DeleteTransaction {
            get {
                return ResourceManager.GetString("DeleteTransaction", resourceCulture);
            }
        }
        
        public static string DeleteTransaction_C {
            get {
                return ResourceManager.GetString("DeleteTransaction_C", resourceCulture);
            }
        }
        
        public static string DeleteTransaction_CD {
            get {
                return ResourceManager.GetString("DeleteTransaction_CD", resourceCulture);
            }
        }
        
        public static string DeleteTransaction_CS {
            get {
                return ResourceManager.GetString("DeleteTransaction_CS", resourceCulture);
            }
        }
        
        public static string DeleteWriteOff {
            get {
                return ResourceManager.GetString("DeleteWriteOff", resourceCulture);
            }
        }
        
        public static string DeleteWriteOff_C {
            get {
                return ResourceManager.GetString("DeleteWriteOff_C", resourceCulture);
            }
        }
        
        public static string DeleteWriteOff_CD {
            get {
                return ResourceManager.GetString("DeleteWriteOff_CD", resourceCulture);
            }
        }
        
        public static string DeleteWriteOff_CS {
            get {
                return ResourceManager.GetString("DeleteWriteOff_CS", resourceCulture);
            }
        }
        
        public static string HMActivity {
            get {
                return ResourceManager.GetString("HMActivity", resourceCulture);
            }
        }
        
        public static string HMActivity_C {
            get {
                return ResourceManager.GetString("HMActivity_C", resourceCulture);
            }
        }
        
        public static string HMActivity_CD {
            get {
                return ResourceManager.GetString("HMActivity_CD", resourceCulture);
            }
        }
        
        public static string HMActivity_CS {
            get {
                return ResourceManager.GetString("HMActivity_CS", resourceCulture);
            }
        }
        
        public static string NewAdmissionappointment {
            get {
                return ResourceManager.GetString("NewAdmissionappointment", resourceCulture);
            }
        }
        
        public static string NewAdmissionappointment_C {
            get {
                return ResourceManager.GetString("NewAdmissionappointment_C", resourceCulture);
            }
        }
        
        public static string NewAdmissionappointment_CD {
            get {
                return ResourceManager.GetString("NewAdmissionappointment_CD", resourceCulture);
            }
        }
        
        public static string NewAdmissionappointment_CS {
            get {
                return ResourceManager.GetString("NewAdmissionappointment_CS", resourceCulture);
            }
        }
        
        public static string NewChargeBand {
            get {
                return ResourceManager.GetString("NewChargeBand", resourceCulture);
            }
        }
        
        public static string NewChargeBand_C {
            get {
                return ResourceManager.GetString("NewChargeBand_C", resourceCulture);
            }
        }
        
        public static string NewChargeBand_CD {
            get {
                return ResourceManager.GetString("NewChargeBand_CD", resourceCulture);
            }
        }
        
        public static string NewChargeBand_CS {
            get {
                return ResourceManager.GetString("NewChargeBand_CS", resourceCulture);
            }
        }
        
        public static string NewConsultationappointment {
            get {
                return ResourceManager.GetString("NewConsultationappointment", resourceCulture);
            }
        }
        
        public static string NewConsultationappointment_C {
            get {
                return ResourceManager.GetString("NewConsultationappointment_C", resourceCulture);
            }
        }
        
        public static string NewConsultationappointment_CD {
            get {
                return ResourceManager.GetString("NewConsultationappointment_CD", resourceCulture);
            }
        }
        
        public static string NewConsultationappointment_CS {
            get {
                return ResourceManager.GetString("NewConsultationappointment_CS", resourceCulture);
            }
        }
        
        public static string NewContract {
            get {
                return ResourceManager.GetString("NewContract", resourceCulture);
            }
        }
        
        public static string NewContract_C {
            get {
                return ResourceManager.GetString("NewContract_C", resourceCulture);
            }
        }
        
        public static string NewContract_CD {
            get {
                return ResourceManager.GetString("NewContract_CD", resourceCulture);
            }
        }
        
        public static string NewContract_CS {
            get {
                return ResourceManager.GetString("NewContract_CS", resourceCulture);
            }
        }
        
        public static string NewDeviceappointment {
            get {
                return ResourceManager.GetString("NewDeviceappointment", resourceCulture);
            }
        }
        
        public static string NewDeviceappointment_C {
            get {
                return ResourceManager.GetString("NewDeviceappointment_C", resourceCulture);
            }
        }
        
        public static string NewDeviceappointment_CD {
            get {
                return ResourceManager.GetString("NewDeviceappointment_CD", resourceCulture);
            }
        }
        
        public static string NewDeviceappointment_CS {
            get {
                return ResourceManager.GetString("NewDeviceappointment_CS", resourceCulture);
            }
        }
        
        public static string NewInvoice {
            get {
                return ResourceManager.GetString("NewInvoice", resourceCulture);
            }
        }
        
        public static string NewInvoice_C {
            get {
                return ResourceManager.GetString("NewInvoice_C", resourceCulture);
            }
        }
        
        public static string NewInvoice_CD {
            get {
                return ResourceManager.GetString("NewInvoice_CD", resourceCulture);
            }
        }
        
        public static string NewInvoice_CS {
            get {
                return ResourceManager.GetString("NewInvoice_CS", resourceCulture);
            }
        }
        
        public static string NewLaboratoryappointment {
            get {
                return ResourceManager.GetString("NewLaboratoryappointment", resourceCulture);
            }
        }
        
        public static string NewLaboratoryappointment_C {
            get {
                return ResourceManager.GetString("NewLaboratoryappointment_C", resourceCulture);
            }
        }
        
        public static string NewLaboratoryappointment_CD {
            get {
                return ResourceManager.GetString("NewLaboratoryappointment_CD", resourceCulture);
            }
        }
        
        public static string NewLaboratoryappointment_CS {
            get {
                return ResourceManager.GetString("NewLaboratoryappointment_CS", resourceCulture);
            }
        }
        
        public static string NewOtherappointment {
            get {
                return ResourceManager.GetString("NewOtherappointment", resourceCulture);
            }
        }
        
        public static string NewOtherappointment_C {
            get {
                return ResourceManager.GetString("NewOtherappointment_C", resourceCulture);
            }
        }
        
        public static string NewOtherappointment_CD {
            get {
                return ResourceManager.GetString("NewOtherappointment_CD", resourceCulture);
            }
        }
        
        public static string NewOtherappointment_CS {
            get {
                return ResourceManager.GetString("NewOtherappointment_CS", resourceCulture);
            }
        }
        
        public static string NewPayment {
            get {
                return ResourceManager.GetString("NewPayment", resourceCulture);
            }
        }
        
        public static string NewPayment_C {
            get {
                return ResourceManager.GetString("NewPayment_C", resourceCulture);
            }
        }
        
        public static string NewPayment_CD {
            get {
                return ResourceManager.GetString("NewPayment_CD", resourceCulture);
            }
        }
        
        public static string NewPayment_CS {
            get {
                return ResourceManager.GetString("NewPayment_CS", resourceCulture);
            }
        }
        
        public static string NewRefund {
            get {
                return ResourceManager.GetString("NewRefund", resourceCulture);
            }
        }
        
        public static string NewRefund_C {
            get {
                return ResourceManager.GetString("NewRefund_C", resourceCulture);
            }
        }
        
        public static string NewRefund_CD {
            get {
                return ResourceManager.GetString("NewRefund_CD", resourceCulture);
            }
        }
        
        public static string NewRefund_CS {
            get {
                return ResourceManager.GetString("NewRefund_CS", resourceCulture);
            }
        }
        
        public static string NewRemittance {
            get {
                return ResourceManager.GetString("NewRemittance", resourceCulture);
            }
        }
        
        public static string NewRemittance_C {
            get {
                return ResourceManager.GetString("NewRemittance_C", resourceCulture);
            }
        }
        
        public static string NewRemittance_CD {
            get {
                return ResourceManager.GetString("NewRemittance_CD", resourceCulture);
            }
        }
        
        public static string NewRemittance_CS {
            get {
                return ResourceManager.GetString("NewRemittance_CS", resourceCulture);
            }
        }
        
        public static string NewSurgeryappointment {
            get {
                return ResourceManager.GetString("NewSurgeryappointment", resourceCulture);
            }
        }
        
        public static string NewSurgeryappointment_C {
            get {
                return ResourceManager.GetString("NewSurgeryappointment_C", resourceCulture);
            }
        }
        
        public static string NewSurgeryappointment_CD {
            get {
                return ResourceManager.GetString("NewSurgeryappointment_CD", resourceCulture);
            }
        }
        
        public static string NewSurgeryappointment_CS {
            get {
                return ResourceManager.GetString("NewSurgeryappointment_CS", resourceCulture);
            }
        }
        
        public static string NewTimeTable {
            get {
                return ResourceManager.GetString("NewTimeTable", resourceCulture);
            }
        }
        
        public static string NewTimeTable_C {
            get {
                return ResourceManager.GetString("NewTimeTable_C", resourceCulture);
            }
        }
        
        public static string NewTimeTable_CD {
            get {
                return ResourceManager.GetString("NewTimeTable_CD", resourceCulture);
            }
        }
        
        public static string NewTimeTable_CS {
            get {
                return ResourceManager.GetString("NewTimeTable_CS", resourceCulture);
            }
        }
        
        public static string NewTransaction {
            get {
                return ResourceManager.GetString("NewTransaction", resourceCulture);
            }
        }
        
        public static string NewTransaction_C {
            get {
                return ResourceManager.GetString("NewTransaction_C", resourceCulture);
            }
        }
        
        public static string NewTransaction_CD {
            get {
                return ResourceManager.GetString("NewTransaction_CD", resourceCulture);
            }
        }
        
        public static string NewTransaction_CS {
            get {
                return ResourceManager.GetString("NewTransaction_CS", resourceCulture);
            }
        }
        
        public static string NewWriteOff {
            get {
                return ResourceManager.GetString("NewWriteOff", resourceCulture);
            }
        }
        
        public static string NewWriteOff_C {
            get {
                return ResourceManager.GetString("NewWriteOff_C", resourceCulture);
            }
        }
        
        public static string NewWriteOff_CD {
            get {
                return ResourceManager.GetString("NewWriteOff_CD", resourceCulture);
            }
        }
        
        public static string NewWriteOff_CS {
            get {
                return ResourceManager.GetString("NewWriteOff_CS", resourceCulture);
            }
        }
        
        public static string TimeTableIdentifier {
            get {
                return ResourceManager.GetString("TimeTableIdentifier", resourceCulture);
            }
        }
        
        public static string TimeTableIdentifier_C {
            get {
                return ResourceManager.GetString("TimeTableIdentifier_C", resourceCulture);
            }
        }
        
        public static string TimeTableIdentifier_CD {
            get {
                return ResourceManager.GetString("TimeTableIdentifier_CD", resourceCulture);
            }
        }
        
        public static string TimeTableIdentifier_CS {
            get {
                return ResourceManager.GetString("TimeTableIdentifier_CS", resourceCulture);
            }
        }
        
        public static string TransactionIdentifier {
            get {
                return ResourceManager.GetString("TransactionIdentifier", resourceCulture);
            }
        }
        
        public static string TransactionIdentifier_C {
            get {
                return ResourceManager.GetString("TransactionIdentifier_C", resourceCulture);
            }
        }
        
        public static string TransactionIdentifier_CD {
            get {
                return ResourceManager.GetString("TransactionIdentifier_CD", resourceCulture);
            }
        }
        
        public static string TransactionIdentifier_CS {
            get {
                return ResourceManager.GetString("TransactionIdentifier_CS", resourceCulture);
            }
        }
        
        public static string UpdateAdmissionappointment {
            get {
                return ResourceManager.GetString("UpdateAdmissionappointment", resourceCulture);
            }
        }
        
        public static string UpdateAdmissionappointment_C {
            get {
                return ResourceManager.GetString("UpdateAdmissionappointment_C", resourceCulture);
            }
        }
        
        public static string UpdateAdmissionappointment_CD {
            get {
                return ResourceManager.GetString("UpdateAdmissionappointment_CD", resourceCulture);
            }
        }
        
        public static string UpdateAdmissionappointment_CS {
            get {
                return ResourceManager.GetString("UpdateAdmissionappointment_CS", resourceCulture);
            }
        }
        
        public static string UpdateChargeBand {
            get {
                return ResourceManager.GetString("UpdateChargeBand", resourceCulture);
            }
        }
        
        public static string UpdateChargeBand_C {
            get {
                return ResourceManager.GetString("UpdateChargeBand_C", resourceCulture);
            }
        }
        
        public static string UpdateChargeBand_CD {
            get {
                return ResourceManager.GetString("UpdateChargeBand_CD", resourceCulture);
            }
        }
        
        public static string UpdateChargeBand_CS {
            get {
                return ResourceManager.GetString("UpdateChargeBand_CS", resourceCulture);
            }
        }
        
        public static string UpdateConsultationappointment {
            get {
                return ResourceManager.GetString("UpdateConsultationappointment", resourceCulture);
            }
        }
        
        public static string UpdateConsultationappointment_C {
            get {
                return ResourceManager.GetString("UpdateConsultationappointment_C", resourceCulture);
            }
        }
        
        public static string UpdateConsultationappointment_CD {
            get {
                return ResourceManager.GetString("UpdateConsultationappointment_CD", resourceCulture);
            }
        }
        
        public static string UpdateConsultationappointment_CS {
            get {
                return ResourceManager.GetString("UpdateConsultationappointment_CS", resourceCulture);
            }
        }
        
        public static string UpdateContract {
            get {
                return ResourceManager.GetString("UpdateContract", resourceCulture);
            }
        }
        
        public static string UpdateContract_C {
            get {
                return ResourceManager.GetString("UpdateContract_C", resourceCulture);
            }
        }
        
        public static string UpdateContract_CD {
            get {
                return ResourceManager.GetString("UpdateContract_CD", resourceCulture);
            }
        }
        
        public static string UpdateContract_CS {
            get {
                return ResourceManager.GetString("UpdateContract_CS", resourceCulture);
            }
        }
        
        public static string UpdateDeviceappointment {
            get {
                return ResourceManager.GetString("UpdateDeviceappointment", resourceCulture);
            }
        }
        
        public static string UpdateDeviceappointment_C {
            get {
                return ResourceManager.GetString("UpdateDeviceappointment_C", resourceCulture);
            }
        }
        
        public static string UpdateDeviceappointment_CD {
            get {
                return ResourceManager.GetString("UpdateDeviceappointment_CD", resourceCulture);
            }
        }
        
        public static string UpdateDeviceappointment_CS {
            get {
                return ResourceManager.GetString("UpdateDeviceappointment_CS", resourceCulture);
            }
        }
        
        public static string UpdateInvoice {
            get {
                return ResourceManager.GetString("UpdateInvoice", resourceCulture);
            }
        }
        
        public static string UpdateInvoice_C {
            get {
                return ResourceManager.GetString("UpdateInvoice_C", resourceCulture);
            }
        }
        
        public static string UpdateInvoice_CD {
            get {
                return ResourceManager.GetString("UpdateInvoice_CD", resourceCulture);
            }
        }
        
        public static string UpdateInvoice_CS {
            get {
                return ResourceManager.GetString("UpdateInvoice_CS", resourceCulture);
            }
        }
        
        public static string UpdateLaboratoryappointment {
            get {
                return ResourceManager.GetString("UpdateLaboratoryappointment", resourceCulture);
            }
        }
        
        public static string UpdateLaboratoryappointment_C {
            get {
                return ResourceManager.GetString("UpdateLaboratoryappointment_C", resourceCulture);
            }
        }
        
        public static string UpdateLaboratoryappointment_CD {
            get {
                return ResourceManager.GetString("UpdateLaboratoryappointment_CD", resourceCulture);
            }
        }
        
        public static string UpdateLaboratoryappointment_CS {
            get {
                return ResourceManager.GetString("UpdateLaboratoryappointment_CS", resourceCulture);
            }
        }
        
        public static string UpdateOtherappointment {
            get {
                return ResourceManager.GetString("UpdateOtherappointment", resourceCulture);
            }
        }
        
        public static string UpdateOtherappointment_C {
            get {
                return ResourceManager.GetString("UpdateOtherappointment_C", resourceCulture);
            }
        }
        
        public static string UpdateOtherappointment_CD {
            get {
                return ResourceManager.GetString("UpdateOtherappointment_CD", resourceCulture);
            }
        }
        
        public static string UpdateOtherappointment_CS {
            get {
                return ResourceManager.GetString("UpdateOtherappointment_CS", resourceCulture);
            }
        }
        
        public static string UpdatePayment {
            get {
                return ResourceManager.GetString("UpdatePayment", resourceCulture);
            }
        }
        
        public static string UpdatePayment_C {
            get {
                return ResourceManager.GetString("UpdatePayment_C", resourceCulture);
            }
        }
        
        public static string UpdatePayment_CD {
            get {
                return ResourceManager.GetString("UpdatePayment_CD", resourceCulture);
            }
        }
        
        public static string UpdatePayment_CS {
            get {
                return ResourceManager.GetString("UpdatePayment_CS", resourceCulture);
            }
        }
        
        public static string UpdateRefund {
            get {
                return ResourceManager.GetString("UpdateRefund", resourceCulture);
            }
        }
        
        public static string UpdateRefund_C {
            get {
                return ResourceManager.GetString("UpdateRefund_C", resourceCulture);
            }
        }
        
        public static string UpdateRefund_CD {
            get {
                return ResourceManager.GetString("UpdateRefund_CD", resourceCulture);
            }
        }
        
        public static string UpdateRefund_CS {
            get {
                return ResourceManager.GetString("UpdateRefund_CS", resourceCulture);
            }
        }
        
        public static string UpdateRemittance {
            get {
                return ResourceManager.GetString("UpdateRemittance", resourceCulture);
            }
        }
        
        public static string UpdateRemittance_C {
            get {
                return ResourceManager.GetString("UpdateRemittance_C", resourceCulture);
            }
        }
        
        public static string UpdateRemittance_CD {
            get {
                return ResourceManager.GetString("UpdateRemittance_CD", resourceCulture);
            }
        }
        
        public static string UpdateRemittance_CS {
            get {
                return ResourceManager.GetString("UpdateRemittance_CS", resourceCulture);
            }
        }
        
        public static string UpdateSurgeryappointment {
            get {
                return ResourceManager.GetString("UpdateSurgeryappointment", resourceCulture);
            }
        }
        
        public static string UpdateSurgeryappointment_C {
            get {
                return ResourceManager.GetString("UpdateSurgeryappointment_C", resourceCulture);
            }
        }
        
        public static string UpdateSurgeryappointment_CD {
            get {
                return ResourceManager.GetString("UpdateSurgeryappointment_CD", resourceCulture);
            }
        }
        
        public static string UpdateSurgeryappointment_CS {
            get {
                return ResourceManager.GetString("UpdateSurgeryappointment_CS", resourceCulture);
            }
        }
        
        public static string UpdateTimeTable {
            get {
                return ResourceManager.GetString("UpdateTimeTable", resourceCulture);
            }
        }
        
        public static string UpdateTimeTable_C {
            get {
                return ResourceManager.GetString("UpdateTimeTable_C", resourceCulture);
            }
        }
        
        public static string UpdateTimeTable_CD {
            get {
                return ResourceManager.GetString("UpdateTimeTable_CD", resourceCulture);
            }
        }
        
        public static string UpdateTimeTable_CS {
            get {
                return ResourceManager.GetString("UpdateTimeTable_CS", resourceCulture);
            }
        }
        
        public static string UpdateTransaction {
            get {
                return ResourceManager.GetString("UpdateTransaction", resourceCulture);
            }
        }
        
        public static string UpdateTransaction_C {
            get {
                return ResourceManager.GetString("UpdateTransaction_C", resourceCulture);
            }
        }
        
        public static string UpdateTransaction_CD {
            get {
                return ResourceManager.GetString("UpdateTransaction_CD", resourceCulture);
            }
        }
        
        public static string UpdateTransaction_CS {
            get {
                return ResourceManager.GetString("UpdateTransaction_CS", resourceCulture);
            }
        }
        
        public static string UpdateWriteOff {
            get {
                return ResourceManager.GetString("UpdateWriteOff", resourceCulture);
            }
        }
        
        public static string UpdateWriteOff_C {
            get {
                return ResourceManager.GetString("UpdateWriteOff_C", resourceCulture);
            }
        }
        
        public static string UpdateWriteOff_CD {
            get {
                return ResourceManager.GetString("UpdateWriteOff_CD", resourceCulture);
            }
        }
        
        public static string UpdateWriteOff_CS {
            get {
                return ResourceManager.GetString("UpdateWriteOff_CS", resourceCulture);
            }
        }
    }
}
