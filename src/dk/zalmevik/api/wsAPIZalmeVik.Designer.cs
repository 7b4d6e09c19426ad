namespace IxteDor.dk.zalmevik.api {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="wsAPIZalmeVikSoap", Namespace="http://api.zalmevik.dk/")]
    public class wsAPIZalmeVik : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CreateJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateOperationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateActivityOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateEmployeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobLedgerEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarkJobLedgerEntryTransferedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTimeLedgerEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarkTimeLedgerEntryTransferedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTimeLedgerEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllJobLedgerEntryOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public wsAPIZalmeVik() {
            this.Url = global::IxteDor.Properties.Settings.Default.IxteDor_dk_zalmevik_api_wsAPIZalmeVik;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event CreateJobCompletedEventHandler CreateJobCompleted;
        
        /// <remarks/>
        public event CreateOperationCompletedEventHandler CreateOperationCompleted;
        
        /// <remarks/>
        public event CreateActivityCompletedEventHandler CreateActivityCompleted;
        
        /// <remarks/>
        public event CreateEmployeeCompletedEventHandler CreateEmployeeCompleted;
        
        /// <remarks/>
        public event GetJobLedgerEntryCompletedEventHandler GetJobLedgerEntryCompleted;
        
        /// <remarks/>
        public event MarkJobLedgerEntryTransferedCompletedEventHandler MarkJobLedgerEntryTransferedCompleted;
        
        /// <remarks/>
        public event GetTimeLedgerEntryCompletedEventHandler GetTimeLedgerEntryCompleted;
        
        /// <remarks/>
        public event MarkTimeLedgerEntryTransferedCompletedEventHandler MarkTimeLedgerEntryTransferedCompleted;
        
        /// <remarks/>
        public event GetAllTimeLedgerEntryCompletedEventHandler GetAllTimeLedgerEntryCompleted;
        
        /// <remarks/>
        public event GetAllJobLedgerEntryCompletedEventHandler GetAllJobLedgerEntryCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.zalmevik.dk/CreateJob", RequestNamespace="http://api.zalmevik.dk/", ResponseNamespace="http://api.zalmevik.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateJob(string sAPIKey, string sJobCode, string sJobDescription, string sJobDescription2, string sPlannedStartDate, string sPlannedCompletionDate, string sStatus, string sJobTemplate, string sJobGroupCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> nPlannedNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> nNumberPerContainer, string sOrderCode, string sCustomerCode, string sCustomerName, string sCustomerAddress, string sCustomerZipCode, string sCustomerCity, string sCustomerPhone, string sPlannedDeliveryDate, string sActualDeliveryDate, string sDepartmentCode, string sProductCode, string sReference, string sRemark, string sMaterialsRecieved, string sReadyToShip, string sExpectedMaterialDeliveryDate, string sInvoiced, string sManagerCode, string sOldJobCode, string sDistrictCode) {
            this.Invoke("CreateJob", new object[] {
                        sAPIKey,
                        sJobCode,
                        sJobDescription,
                        sJobDescription2,
                        sPlannedStartDate,
                        sPlannedCompletionDate,
                        sStatus,
                        sJobTemplate,
                        sJobGroupCode,
                        nPlannedNumber,
                        nNumberPerContainer,
                        sOrderCode,
                        sCustomerCode,
                        sCustomerName,
                        sCustomerAddress,
                        sCustomerZipCode,
                        sCustomerCity,
                        sCustomerPhone,
                        sPlannedDeliveryDate,
                        sActualDeliveryDate,
                        sDepartmentCode,
                        sProductCode,
                        sReference,
                        sRemark,
                        sMaterialsRecieved,
                        sReadyToShip,
                        sExpectedMaterialDeliveryDate,
                        sInvoiced,
                        sManagerCode,
                        sOldJobCode,
                        sDistrictCode});
        }
        
        /// <remarks/>
        public void CreateJobAsync(string sAPIKey, string sJobCode, string sJobDescription, string sJobDescription2, string sPlannedStartDate, string sPlannedCompletionDate, string sStatus, string sJobTemplate, string sJobGroupCode, System.Nullable<int> nPlannedNumber, System.Nullable<int> nNumberPerContainer, string sOrderCode, string sCustomerCode, string sCustomerName, string sCustomerAddress, string sCustomerZipCode, string sCustomerCity, string sCustomerPhone, string sPlannedDeliveryDate, string sActualDeliveryDate, string sDepartmentCode, string sProductCode, string sReference, string sRemark, string sMaterialsRecieved, string sReadyToShip, string sExpectedMaterialDeliveryDate, string sInvoiced, string sManagerCode, string sOldJobCode, string sDistrictCode) {
            this.CreateJobAsync(sAPIKey, sJobCode, sJobDescription, sJobDescription2, sPlannedStartDate, sPlannedCompletionDate, sStatus, sJobTemplate, sJobGroupCode, nPlannedNumber, nNumberPerContainer, sOrderCode, sCustomerCode, sCustomerName, sCustomerAddress, sCustomerZipCode, sCustomerCity, sCustomerPhone, sPlannedDeliveryDate, sActualDeliveryDate, sDepartmentCode, sProductCode, sReference, sRemark, sMaterialsRecieved, sReadyToShip, sExpectedMaterialDeliveryDate, sInvoiced, sManagerCode, sOldJobCode, sDistrictCode, null);
        }
        
        /// <remarks/>
        public void CreateJobAsync(string sAPIKey, string sJobCode, string sJobDescription, string sJobDescription2, string sPlannedStartDate, string sPlannedCompletionDate, string sStatus, string sJobTemplate, string sJobGroupCode, System.Nullable<int> nPlannedNumber, System.Nullable<int> nNumberPerContainer, string sOrderCode, string sCustomerCode, string sCustomerName, string sCustomerAddress, string sCustomerZipCode, string sCustomerCity, string sCustomerPhone, string sPlannedDeliveryDate, string sActualDeliveryDate, string sDepartmentCode, string sProductCode, string sReference, string sRemark, string sMaterialsRecieved, string sReadyToShip, string sExpectedMaterialDeliveryDate, string sInvoiced, string sManagerCode, string sOldJobCode, string sDistrictCode, object userState) {
            if ((this.CreateJobOperationCompleted == null)) {
                this.CreateJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateJobOperationCompleted);
            }
            this.InvokeAsync("CreateJob", new object[] {
                        sAPIKey,
                        sJobCode,
                        sJobDescription,
                        sJobDescription2,
                        sPlannedStartDate,
                        sPlannedCompletionDate,
                        sStatus,
                        sJobTemplate,
                        sJobGroupCode,
                        nPlannedNumber,
                        nNumberPerContainer,
                        sOrderCode,
                        sCustomerCode,
                        sCustomerName,
                        sCustomerAddress,
                        sCustomerZipCode,
                        sCustomerCity,
                        sCustomerPhone,
                        sPlannedDeliveryDate,
                        sActualDeliveryDate,
                        sDepartmentCode,
                        sProductCode,
                        sReference,
                        sRemark,
                        sMaterialsRecieved,
                        sReadyToShip,
                        sExpectedMaterialDeliveryDate,
                        sInvoiced,
                        sManagerCode,
                        sOldJobCode,
                        sDistrictCode}, this.CreateJobOperationCompleted, userState);
        }
        
        private void OnCreateJobOperationCompleted(object arg) {
            if ((this.CreateJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.zalmevik.dk/CreateOperation", RequestNamespace="http://api.zalmevik.dk/", ResponseNamespace="http://api.zalmevik.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateOperation(string sAPIKey, string sJobCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> nLineNumber, string sOperationCode, string sDescription, string sPlannedTime, string sERPReference, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> nPlannedQuantityPerHour, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> nQuantityPerUnit, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> nLength, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> nWidth, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> nHeight, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> bOperationCompleted, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> bReportScrap, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> bReportProduced, string sColorCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> nArea, string sType, string sQuality) {
            this.Invoke("CreateOperation", new object[] {
                        sAPIKey,
                        sJobCode,
                        nLineNumber,
                        sOperationCode,
                        sDescription,
                        sPlannedTime,
                        sERPReference,
                        nPlannedQuantityPerHour,
                        nQuantityPerUnit,
                        nLength,
                        nWidth,
                        nHeight,
                        bOperationCompleted,
                        bReportScrap,
                        bReportProduced,
                        sColorCode,
                        nArea,
                        sType,
                        sQuality});
        }
        
        /// <remarks/>
        public void CreateOperationAsync(string sAPIKey, string sJobCode, System.Nullable<decimal> nLineNumber, string sOperationCode, string sDescription, string sPlannedTime, string sERPReference, System.Nullable<decimal> nPlannedQuantityPerHour, System.Nullable<decimal> nQuantityPerUnit, System.Nullable<decimal> nLength, System.Nullable<decimal> nWidth, System.Nullable<decimal> nHeight, System.Nullable<bool> bOperationCompleted, System.Nullable<bool> bReportScrap, System.Nullable<bool> bReportProduced, string sColorCode, System.Nullable<decimal> nArea, string sType, string sQuality) {
            this.CreateOperationAsync(sAPIKey, sJobCode, nLineNumber, sOperationCode, sDescription, sPlannedTime, sERPReference, nPlannedQuantityPerHour, nQuantityPerUnit, nLength, nWidth, nHeight, bOperationCompleted, bReportScrap, bReportProduced, sColorCode, nArea, sType, sQuality, null);
        }
        
        /// <remarks/>
        public void CreateOperationAsync(string sAPIKey, string sJobCode, System.Nullable<decimal> nLineNumber, string sOperationCode, string sDescription, string sPlannedTime, string sERPReference, System.Nullable<decimal> nPlannedQuantityPerHour, System.Nullable<decimal> nQuantityPerUnit, System.Nullable<decimal> nLength, System.Nullable<decimal> nWidth, System.Nullable<decimal> nHeight, System.Nullable<bool> bOperationCompleted, System.Nullable<bool> bReportScrap, System.Nullable<bool> bReportProduced, string sColorCode, System.Nullable<decimal> nArea, string sType, string sQuality, object userState) {
            if ((this.CreateOperationOperationCompleted == null)) {
                this.CreateOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateOperationOperationCompleted);
            }
            this.InvokeAsync("CreateOperation", new object[] {
                        sAPIKey,
                        sJobCode,
                        nLineNumber,
                        sOperationCode,
                        sDescription,
                        sPlannedTime,
                        sERPReference,
                        nPlannedQuantityPerHour,
                        nQuantityPerUnit,
                        nLength,
                        nWidth,
                        nHeight,
                        bOperationCompleted,
                        bReportScrap,
                        bReportProduced,
                        sColorCode,
                        nArea,
                        sType,
                        sQuality}, this.CreateOperationOperationCompleted, userState);
        }
        
        private void OnCreateOperationOperationCompleted(object arg) {
            if ((this.CreateOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateOperationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.zalmevik.dk/CreateActivity", RequestNamespace="http://api.zalmevik.dk/", ResponseNamespace="http://api.zalmevik.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateActivity(string sAPIKey, string sJobCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> nLineNumber, string sOperationCode, string sActivityCode, string sDescription, string sERPReference, string dtStartDate, string dtEndDate, string sColorCode) {
            this.Invoke("CreateActivity", new object[] {
                        sAPIKey,
                        sJobCode,
                        nLineNumber,
                        sOperationCode,
                        sActivityCode,
                        sDescription,
                        sERPReference,
                        dtStartDate,
                        dtEndDate,
                        sColorCode});
        }
        
        /// <remarks/>
        public void CreateActivityAsync(string sAPIKey, string sJobCode, System.Nullable<decimal> nLineNumber, string sOperationCode, string sActivityCode, string sDescription, string sERPReference, string dtStartDate, string dtEndDate, string sColorCode) {
            this.CreateActivityAsync(sAPIKey, sJobCode, nLineNumber, sOperationCode, sActivityCode, sDescription, sERPReference, dtStartDate, dtEndDate, sColorCode, null);
        }
        
        /// <remarks/>
        public void CreateActivityAsync(string sAPIKey, string sJobCode, System.Nullable<decimal> nLineNumber, string sOperationCode, string sActivityCode, string sDescription, string sERPReference, string dtStartDate, string dtEndDate, string sColorCode, object userState) {
            if ((this.CreateActivityOperationCompleted == null)) {
                this.CreateActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateActivityOperationCompleted);
            }
            this.InvokeAsync("CreateActivity", new object[] {
                        sAPIKey,
                        sJobCode,
                        nLineNumber,
                        sOperationCode,
                        sActivityCode,
                        sDescription,
                        sERPReference,
                        dtStartDate,
                        dtEndDate,
                        sColorCode}, this.CreateActivityOperationCompleted, userState);
        }
        
        private void OnCreateActivityOperationCompleted(object arg) {
            if ((this.CreateActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateActivityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.zalmevik.dk/CreateEmployee", RequestNamespace="http://api.zalmevik.dk/", ResponseNamespace="http://api.zalmevik.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateEmployee(string sAPIKey, string sEmployeeCode, string sName, string sAddress, string sZipCode, string sCity, string sPhone, string sCellPhone, string sEmail, string sCPRNo, string sDepartmentCode, string sDepartmentName, string sWorkCalendarCode, string sWorkFunctionCode, string sWorkFunctionName, string sPayrollTypeCode, string sPayrollTypeName, string sJournalCode, string sJournalName, string sEmployedStartDate, string sEmployedEndDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dtEmployedStartDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dtEmployedEndDate, string sTeamleaderCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> bActive, string sEmployeeCode2, string sGroundsForTerminationCode, string sDistrictCode, string sEmployeeGroupCode, string sProfileCode, string sOldEmployeeCode, string sSystemID, string sTAG, string sTemplateCode, string sDimensionCode1, string sDimensionCode2, string sDimensionCode3, string sDimensionCode4, string sDimensionCode5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> bTransferToPayroll) {
            this.Invoke("CreateEmployee", new object[] {
                        sAPIKey,
                        sEmployeeCode,
                        sName,
                        sAddress,
                        sZipCode,
                        sCity,
                        sPhone,
                        sCellPhone,
                        sEmail,
                        sCPRNo,
                        sDepartmentCode,
                        sDepartmentName,
                        sWorkCalendarCode,
                        sWorkFunctionCode,
                        sWorkFunctionName,
                        sPayrollTypeCode,
                        sPayrollTypeName,
                        sJournalCode,
                        sJournalName,
                        sEmployedStartDate,
                        sEmployedEndDate,
                        dtEmployedStartDate,
                        dtEmployedEndDate,
                        sTeamleaderCode,
                        bActive,
                        sEmployeeCode2,
                        sGroundsForTerminationCode,
                        sDistrictCode,
                        sEmployeeGroupCode,
                        sProfileCode,
                        sOldEmployeeCode,
                        sSystemID,
                        sTAG,
                        sTemplateCode,
                        sDimensionCode1,
                        sDimensionCode2,
                        sDimensionCode3,
                        sDimensionCode4,
                        sDimensionCode5,
                        bTransferToPayroll});
        }
        
        /// <remarks/>
        public void CreateEmployeeAsync(string sAPIKey, string sEmployeeCode, string sName, string sAddress, string sZipCode, string sCity, string sPhone, string sCellPhone, string sEmail, string sCPRNo, string sDepartmentCode, string sDepartmentName, string sWorkCalendarCode, string sWorkFunctionCode, string sWorkFunctionName, string sPayrollTypeCode, string sPayrollTypeName, string sJournalCode, string sJournalName, string sEmployedStartDate, string sEmployedEndDate, System.Nullable<System.DateTime> dtEmployedStartDate, System.Nullable<System.DateTime> dtEmployedEndDate, string sTeamleaderCode, System.Nullable<bool> bActive, string sEmployeeCode2, string sGroundsForTerminationCode, string sDistrictCode, string sEmployeeGroupCode, string sProfileCode, string sOldEmployeeCode, string sSystemID, string sTAG, string sTemplateCode, string sDimensionCode1, string sDimensionCode2, string sDimensionCode3, string sDimensionCode4, string sDimensionCode5, System.Nullable<bool> bTransferToPayroll) {
            this.CreateEmployeeAsync(sAPIKey, sEmployeeCode, sName, sAddress, sZipCode, sCity, sPhone, sCellPhone, sEmail, sCPRNo, sDepartmentCode, sDepartmentName, sWorkCalendarCode, sWorkFunctionCode, sWorkFunctionName, sPayrollTypeCode, sPayrollTypeName, sJournalCode, sJournalName, sEmployedStartDate, sEmployedEndDate, dtEmployedStartDate, dtEmployedEndDate, sTeamleaderCode, bActive, sEmployeeCode2, sGroundsForTerminationCode, sDistrictCode, sEmployeeGroupCode, sProfileCode, sOldEmployeeCode, sSystemID, sTAG, sTemplateCode, sDimensionCode1, sDimensionCode2, sDimensionCode3, sDimensionCode4, sDimensionCode5, bTransferToPayroll, null);
        }
        
        /// <remarks/>
        public void CreateEmployeeAsync(string sAPIKey, string sEmployeeCode, string sName, string sAddress, string sZipCode, string sCity, string sPhone, string sCellPhone, string sEmail, string sCPRNo, string sDepartmentCode, string sDepartmentName, string sWorkCalendarCode, string sWorkFunctionCode, string sWorkFunctionName, string sPayrollTypeCode, string sPayrollTypeName, string sJournalCode, string sJournalName, string sEmployedStartDate, string sEmployedEndDate, System.Nullable<System.DateTime> dtEmployedStartDate, System.Nullable<System.DateTime> dtEmployedEndDate, string sTeamleaderCode, System.Nullable<bool> bActive, string sEmployeeCode2, string sGroundsForTerminationCode, string sDistrictCode, string sEmployeeGroupCode, string sProfileCode, string sOldEmployeeCode, string sSystemID, string sTAG, string sTemplateCode, string sDimensionCode1, string sDimensionCode2, string sDimensionCode3, string sDimensionCode4, string sDimensionCode5, System.Nullable<bool> bTransferToPayroll, object userState) {
            if ((this.CreateEmployeeOperationCompleted == null)) {
                this.CreateEmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEmployeeOperationCompleted);
            }
            this.InvokeAsync("CreateEmployee", new object[] {
                        sAPIKey,
                        sEmployeeCode,
                        sName,
                        sAddress,
                        sZipCode,
                        sCity,
                        sPhone,
                        sCellPhone,
                        sEmail,
                        sCPRNo,
                        sDepartmentCode,
                        sDepartmentName,
                        sWorkCalendarCode,
                        sWorkFunctionCode,
                        sWorkFunctionName,
                        sPayrollTypeCode,
                        sPayrollTypeName,
                        sJournalCode,
                        sJournalName,
                        sEmployedStartDate,
                        sEmployedEndDate,
                        dtEmployedStartDate,
                        dtEmployedEndDate,
                        sTeamleaderCode,
                        bActive,
                        sEmployeeCode2,
                        sGroundsForTerminationCode,
                        sDistrictCode,
                        sEmployeeGroupCode,
                        sProfileCode,
                        sOldEmployeeCode,
                        sSystemID,
                        sTAG,
                        sTemplateCode,
                        sDimensionCode1,
                        sDimensionCode2,
                        sDimensionCode3,
                        sDimensionCode4,
                        sDimensionCode5,
                        bTransferToPayroll}, this.CreateEmployeeOperationCompleted, userState);
        }
        
        private void OnCreateEmployeeOperationCompleted(object arg) {
            if ((this.CreateEmployeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateEmployeeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.zalmevik.dk/GetJobLedgerEntry", RequestNamespace="http://api.zalmevik.dk/", ResponseNamespace="http://api.zalmevik.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetJobLedgerEntry(string sAPIKey) {
            object[] results = this.Invoke("GetJobLedgerEntry", new object[] {
                        sAPIKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobLedgerEntryAsync(string sAPIKey) {
            this.GetJobLedgerEntryAsync(sAPIKey, null);
        }
        
        /// <remarks/>
        public void GetJobLedgerEntryAsync(string sAPIKey, object userState) {
            if ((this.GetJobLedgerEntryOperationCompleted == null)) {
                this.GetJobLedgerEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobLedgerEntryOperationCompleted);
            }
            this.InvokeAsync("GetJobLedgerEntry", new object[] {
                        sAPIKey}, this.GetJobLedgerEntryOperationCompleted, userState);
        }
        
        private void OnGetJobLedgerEntryOperationCompleted(object arg) {
            if ((this.GetJobLedgerEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobLedgerEntryCompleted(this, new GetJobLedgerEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.zalmevik.dk/MarkJobLedgerEntryTransfered", RequestNamespace="http://api.zalmevik.dk/", ResponseNamespace="http://api.zalmevik.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MarkJobLedgerEntryTransfered(string sAPIKey, int nID) {
            this.Invoke("MarkJobLedgerEntryTransfered", new object[] {
                        sAPIKey,
                        nID});
        }
        
        /// <remarks/>
        public void MarkJobLedgerEntryTransferedAsync(string sAPIKey, int nID) {
            this.MarkJobLedgerEntryTransferedAsync(sAPIKey, nID, null);
        }
        
        /// <remarks/>
        public void MarkJobLedgerEntryTransferedAsync(string sAPIKey, int nID, object userState) {
            if ((this.MarkJobLedgerEntryTransferedOperationCompleted == null)) {
                this.MarkJobLedgerEntryTransferedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkJobLedgerEntryTransferedOperationCompleted);
            }
            this.InvokeAsync("MarkJobLedgerEntryTransfered", new object[] {
                        sAPIKey,
                        nID}, this.MarkJobLedgerEntryTransferedOperationCompleted, userState);
        }
        
        private void OnMarkJobLedgerEntryTransferedOperationCompleted(object arg) {
            if ((this.MarkJobLedgerEntryTransferedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MarkJobLedgerEntryTransferedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.zalmevik.dk/GetTimeLedgerEntry", RequestNamespace="http://api.zalmevik.dk/", ResponseNamespace="http://api.zalmevik.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetTimeLedgerEntry(string sAPIKey) {
            object[] results = this.Invoke("GetTimeLedgerEntry", new object[] {
                        sAPIKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetTimeLedgerEntryAsync(string sAPIKey) {
            this.GetTimeLedgerEntryAsync(sAPIKey, null);
        }
        
        /// <remarks/>
        public void GetTimeLedgerEntryAsync(string sAPIKey, object userState) {
            if ((this.GetTimeLedgerEntryOperationCompleted == null)) {
                this.GetTimeLedgerEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTimeLedgerEntryOperationCompleted);
            }
            this.InvokeAsync("GetTimeLedgerEntry", new object[] {
                        sAPIKey}, this.GetTimeLedgerEntryOperationCompleted, userState);
        }
        
        private void OnGetTimeLedgerEntryOperationCompleted(object arg) {
            if ((this.GetTimeLedgerEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTimeLedgerEntryCompleted(this, new GetTimeLedgerEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.zalmevik.dk/MarkTimeLedgerEntryTransfered", RequestNamespace="http://api.zalmevik.dk/", ResponseNamespace="http://api.zalmevik.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MarkTimeLedgerEntryTransfered(string sAPIKey, int nEntryID) {
            this.Invoke("MarkTimeLedgerEntryTransfered", new object[] {
                        sAPIKey,
                        nEntryID});
        }
        
        /// <remarks/>
        public void MarkTimeLedgerEntryTransferedAsync(string sAPIKey, int nEntryID) {
            this.MarkTimeLedgerEntryTransferedAsync(sAPIKey, nEntryID, null);
        }
        
        /// <remarks/>
        public void MarkTimeLedgerEntryTransferedAsync(string sAPIKey, int nEntryID, object userState) {
            if ((this.MarkTimeLedgerEntryTransferedOperationCompleted == null)) {
                this.MarkTimeLedgerEntryTransferedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkTimeLedgerEntryTransferedOperationCompleted);
            }
            this.InvokeAsync("MarkTimeLedgerEntryTransfered", new object[] {
                        sAPIKey,
                        nEntryID}, this.MarkTimeLedgerEntryTransferedOperationCompleted, userState);
        }
        
        private void OnMarkTimeLedgerEntryTransferedOperationCompleted(object arg) {
            if ((this.MarkTimeLedgerEntryTransferedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MarkTimeLedgerEntryTransferedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.zalmevik.dk/GetAllTimeLedgerEntry", RequestNamespace="http://api.zalmevik.dk/", ResponseNamespace="http://api.zalmevik.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllTimeLedgerEntry(string sAPIKey, string dtStartDate, string dtEndDate, string sDistrictCode, string sDepartmentCode, string sEmployeeGroupCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> bTransfered) {
            object[] results = this.Invoke("GetAllTimeLedgerEntry", new object[] {
                        sAPIKey,
                        dtStartDate,
                        dtEndDate,
                        sDistrictCode,
                        sDepartmentCode,
                        sEmployeeGroupCode,
                        bTransfered});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllTimeLedgerEntryAsync(string sAPIKey, string dtStartDate, string dtEndDate, string sDistrictCode, string sDepartmentCode, string sEmployeeGroupCode, System.Nullable<bool> bTransfered) {
            this.GetAllTimeLedgerEntryAsync(sAPIKey, dtStartDate, dtEndDate, sDistrictCode, sDepartmentCode, sEmployeeGroupCode, bTransfered, null);
        }
        
        /// <remarks/>
        public void GetAllTimeLedgerEntryAsync(string sAPIKey, string dtStartDate, string dtEndDate, string sDistrictCode, string sDepartmentCode, string sEmployeeGroupCode, System.Nullable<bool> bTransfered, object userState) {
            if ((this.GetAllTimeLedgerEntryOperationCompleted == null)) {
                this.GetAllTimeLedgerEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTimeLedgerEntryOperationCompleted);
            }
            this.InvokeAsync("GetAllTimeLedgerEntry", new object[] {
                        sAPIKey,
                        dtStartDate,
                        dtEndDate,
                        sDistrictCode,
                        sDepartmentCode,
                        sEmployeeGroupCode,
                        bTransfered}, this.GetAllTimeLedgerEntryOperationCompleted, userState);
        }
        
        private void OnGetAllTimeLedgerEntryOperationCompleted(object arg) {
            if ((this.GetAllTimeLedgerEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllTimeLedgerEntryCompleted(this, new GetAllTimeLedgerEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.zalmevik.dk/GetAllJobLedgerEntry", RequestNamespace="http://api.zalmevik.dk/", ResponseNamespace="http://api.zalmevik.dk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllJobLedgerEntry(string sAPIKey, string dtStartDate, string dtEndDate, string sDistrictCode, string sDepartmentCode, string sEmployeeGroupCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> bTransfered) {
            object[] results = this.Invoke("GetAllJobLedgerEntry", new object[] {
                        sAPIKey,
                        dtStartDate,
                        dtEndDate,
                        sDistrictCode,
                        sDepartmentCode,
                        sEmployeeGroupCode,
                        bTransfered});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllJobLedgerEntryAsync(string sAPIKey, string dtStartDate, string dtEndDate, string sDistrictCode, string sDepartmentCode, string sEmployeeGroupCode, System.Nullable<bool> bTransfered) {
            this.GetAllJobLedgerEntryAsync(sAPIKey, dtStartDate, dtEndDate, sDistrictCode, sDepartmentCode, sEmployeeGroupCode, bTransfered, null);
        }
        
        /// <remarks/>
        public void GetAllJobLedgerEntryAsync(string sAPIKey, string dtStartDate, string dtEndDate, string sDistrictCode, string sDepartmentCode, string sEmployeeGroupCode, System.Nullable<bool> bTransfered, object userState) {
            if ((this.GetAllJobLedgerEntryOperationCompleted == null)) {
                this.GetAllJobLedgerEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllJobLedgerEntryOperationCompleted);
            }
            this.InvokeAsync("GetAllJobLedgerEntry", new object[] {
                        sAPIKey,
                        dtStartDate,
                        dtEndDate,
                        sDistrictCode,
                        sDepartmentCode,
                        sEmployeeGroupCode,
                        bTransfered}, this.GetAllJobLedgerEntryOperationCompleted, userState);
        }
        
        private void OnGetAllJobLedgerEntryOperationCompleted(object arg) {
            if ((this.GetAllJobLedgerEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllJobLedgerEntryCompleted(this, new GetAllJobLedgerEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void CreateJobCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void CreateOperationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void CreateActivityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void CreateEmployeeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void GetJobLedgerEntryCompletedEventHandler(object sender, GetJobLedgerEntryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetJobLedgerEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobLedgerEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void MarkJobLedgerEntryTransferedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void GetTimeLedgerEntryCompletedEventHandler(object sender, GetTimeLedgerEntryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTimeLedgerEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTimeLedgerEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void MarkTimeLedgerEntryTransferedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void GetAllTimeLedgerEntryCompletedEventHandler(object sender, GetAllTimeLedgerEntryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAllTimeLedgerEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllTimeLedgerEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void GetAllJobLedgerEntryCompletedEventHandler(object sender, GetAllJobLedgerEntryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAllJobLedgerEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllJobLedgerEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
}
