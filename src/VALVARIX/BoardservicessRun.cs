using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TallaNia.VALVARIX {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class OutputWebMessage : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool _isSuccessField;
        
        private string _errorCodeField;
        
        private string _errorMessageField;
        
        private int _effectRowCountField;
        
        private System.Data.DataSet dsField;

        private object[] _domainObjectField;
        
        private object _extendDataField;
       
        private bool isSuccessField;
        
        private string errorCodeField;
        
        private string errorMessageField;
        
        private int effectRowCountField;
        
        private System.Data.DataSet dataSetField;

        private object[] domainObjectField;

        private object extendDataField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool _isSuccess {
            get {
                return this._isSuccessField;
            }
            set {
                this._isSuccessField = value;
                this.RaisePropertyChanged("_isSuccess");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string _errorCode {
            get {
                return this._errorCodeField;
            }
            set {
                this._errorCodeField = value;
                this.RaisePropertyChanged("_errorCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string _errorMessage {
            get {
                return this._errorMessageField;
            }
            set {
                this._errorMessageField = value;
                this.RaisePropertyChanged("_errorMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int _effectRowCount {
            get {
                return this._effectRowCountField;
            }
            set {
                this._effectRowCountField = value;
                this.RaisePropertyChanged("_effectRowCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.Data.DataSet ds {
            get {
                return this.dsField;
            }
            set {
                this.dsField = value;
                this.RaisePropertyChanged("ds");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public object[] _domainObject {
            get {
                return this._domainObjectField;
            }
            set {
                this._domainObjectField = value;
                this.RaisePropertyChanged("_domainObject");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public object _extendData {
            get {
                return this._extendDataField;
            }
            set {
                this._extendDataField = value;
                this.RaisePropertyChanged("_extendData");
            }
        }
       
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool IsSuccess {
            get {
                return this.isSuccessField;
            }
            set {
                this.isSuccessField = value;
                this.RaisePropertyChanged("IsSuccess");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int EffectRowCount {
            get {
                return this.effectRowCountField;
            }
            set {
                this.effectRowCountField = value;
                this.RaisePropertyChanged("EffectRowCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public System.Data.DataSet DataSet {
            get {
                return this.dataSetField;
            }
            set {
                this.dataSetField = value;
                this.RaisePropertyChanged("DataSet");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public object[] DomainObject {
            get {
                return this.domainObjectField;
            }
            set {
                this.domainObjectField = value;
                this.RaisePropertyChanged("DomainObject");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public object ExtendData {
            get {
                return this.extendDataField;
            }
            set {
                this.extendDataField = value;
                this.RaisePropertyChanged("ExtendData");
            }
        }
       
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TBLSPRAYDATAS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sPRAYCODEField;
        
        private string mITEMNAMEField;
        
        private string rACRDField;
        
        private string pRODUCTMODEField;
        
        private string eRRORRECORDField;
        
        private string sPRAYSIDEField;
        
        private string sPRAYPROGRAMField;
        
        private string sPRAYSPREEDField;
        
        private string sPRAYTIMEField;
        
        private string bEGINDATEField;
        
        private string eNDDATEField;
        
        private string eRRORTBEGINDATEField;
        
        private string eRRORTENDDATEField;
        
        private string cDATEField;
        
        private string cUSERField;
        
        private string cTIMEField;
        
        private string mDATEField;
        
        private string mTIMEField;
        
        private string mUSERField;
        
        private string eATTRIBUTE1Field;
        
        private string eATTRIBUTE2Field;
        
        private string eATTRIBUTE3Field;
        
        private string eATTRIBUTE4Field;
        
        private string eATTRIBUTE5Field;
        
        private string eATTRIBUTE6Field;
        
        private string eATTRIBUTE7Field;
        
        private string eATTRIBUTE8Field;
        
        private string eATTRIBUTE9Field;
        
        private string eATTRIBUTE10Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SPRAYCODE {
            get {
                return this.sPRAYCODEField;
            }
            set {
                this.sPRAYCODEField = value;
                this.RaisePropertyChanged("SPRAYCODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MITEMNAME {
            get {
                return this.mITEMNAMEField;
            }
            set {
                this.mITEMNAMEField = value;
                this.RaisePropertyChanged("MITEMNAME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string RACRD {
            get {
                return this.rACRDField;
            }
            set {
                this.rACRDField = value;
                this.RaisePropertyChanged("RACRD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PRODUCTMODE {
            get {
                return this.pRODUCTMODEField;
            }
            set {
                this.pRODUCTMODEField = value;
                this.RaisePropertyChanged("PRODUCTMODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ERRORRECORD {
            get {
                return this.eRRORRECORDField;
            }
            set {
                this.eRRORRECORDField = value;
                this.RaisePropertyChanged("ERRORRECORD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string SPRAYSIDE {
            get {
                return this.sPRAYSIDEField;
            }
            set {
                this.sPRAYSIDEField = value;
                this.RaisePropertyChanged("SPRAYSIDE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string SPRAYPROGRAM {
            get {
                return this.sPRAYPROGRAMField;
            }
            set {
                this.sPRAYPROGRAMField = value;
                this.RaisePropertyChanged("SPRAYPROGRAM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string SPRAYSPREED {
            get {
                return this.sPRAYSPREEDField;
            }
            set {
                this.sPRAYSPREEDField = value;
                this.RaisePropertyChanged("SPRAYSPREED");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string SPRAYTIME {
            get {
                return this.sPRAYTIMEField;
            }
            set {
                this.sPRAYTIMEField = value;
                this.RaisePropertyChanged("SPRAYTIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string BEGINDATE {
            get {
                return this.bEGINDATEField;
            }
            set {
                this.bEGINDATEField = value;
                this.RaisePropertyChanged("BEGINDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ENDDATE {
            get {
                return this.eNDDATEField;
            }
            set {
                this.eNDDATEField = value;
                this.RaisePropertyChanged("ENDDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string ERRORTBEGINDATE {
            get {
                return this.eRRORTBEGINDATEField;
            }
            set {
                this.eRRORTBEGINDATEField = value;
                this.RaisePropertyChanged("ERRORTBEGINDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string ERRORTENDDATE {
            get {
                return this.eRRORTENDDATEField;
            }
            set {
                this.eRRORTENDDATEField = value;
                this.RaisePropertyChanged("ERRORTENDDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string CDATE {
            get {
                return this.cDATEField;
            }
            set {
                this.cDATEField = value;
                this.RaisePropertyChanged("CDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string CUSER {
            get {
                return this.cUSERField;
            }
            set {
                this.cUSERField = value;
                this.RaisePropertyChanged("CUSER");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string CTIME {
            get {
                return this.cTIMEField;
            }
            set {
                this.cTIMEField = value;
                this.RaisePropertyChanged("CTIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string MDATE {
            get {
                return this.mDATEField;
            }
            set {
                this.mDATEField = value;
                this.RaisePropertyChanged("MDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string MTIME {
            get {
                return this.mTIMEField;
            }
            set {
                this.mTIMEField = value;
                this.RaisePropertyChanged("MTIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string MUSER {
            get {
                return this.mUSERField;
            }
            set {
                this.mUSERField = value;
                this.RaisePropertyChanged("MUSER");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string EATTRIBUTE1 {
            get {
                return this.eATTRIBUTE1Field;
            }
            set {
                this.eATTRIBUTE1Field = value;
                this.RaisePropertyChanged("EATTRIBUTE1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string EATTRIBUTE2 {
            get {
                return this.eATTRIBUTE2Field;
            }
            set {
                this.eATTRIBUTE2Field = value;
                this.RaisePropertyChanged("EATTRIBUTE2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string EATTRIBUTE3 {
            get {
                return this.eATTRIBUTE3Field;
            }
            set {
                this.eATTRIBUTE3Field = value;
                this.RaisePropertyChanged("EATTRIBUTE3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string EATTRIBUTE4 {
            get {
                return this.eATTRIBUTE4Field;
            }
            set {
                this.eATTRIBUTE4Field = value;
                this.RaisePropertyChanged("EATTRIBUTE4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string EATTRIBUTE5 {
            get {
                return this.eATTRIBUTE5Field;
            }
            set {
                this.eATTRIBUTE5Field = value;
                this.RaisePropertyChanged("EATTRIBUTE5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string EATTRIBUTE6 {
            get {
                return this.eATTRIBUTE6Field;
            }
            set {
                this.eATTRIBUTE6Field = value;
                this.RaisePropertyChanged("EATTRIBUTE6");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string EATTRIBUTE7 {
            get {
                return this.eATTRIBUTE7Field;
            }
            set {
                this.eATTRIBUTE7Field = value;
                this.RaisePropertyChanged("EATTRIBUTE7");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string EATTRIBUTE8 {
            get {
                return this.eATTRIBUTE8Field;
            }
            set {
                this.eATTRIBUTE8Field = value;
                this.RaisePropertyChanged("EATTRIBUTE8");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string EATTRIBUTE9 {
            get {
                return this.eATTRIBUTE9Field;
            }
            set {
                this.eATTRIBUTE9Field = value;
                this.RaisePropertyChanged("EATTRIBUTE9");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string EATTRIBUTE10 {
            get {
                return this.eATTRIBUTE10Field;
            }
            set {
                this.eATTRIBUTE10Field = value;
                this.RaisePropertyChanged("EATTRIBUTE10");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TBLSPRAYDATA : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sPRAYCODEField;
        
        private string mITEMNAMEField;
        
        private string rEVERSESIDEField;
        
        private string fRONTSIDEField;
        
        private string pRODUCTMODEField;
        
        private string eRRORRECORDField;
        
        private string rEVERSETIMEField;
        
        private string fRONTTIMEField;
        
        private string sPRAYSPREEDField;
        
        private string bEGINDATEField;
        
        private string eNDDATEField;
        
        private string eRRORTBEGINDATEField;
        
        private string eRRORTENDDATEField;
        
        private string cDATEField;
        
        private string cUSERField;
        
        private string cTIMEField;
        
        private string mDATEField;
        
        private string mTIMEField;
        
        private string mUSERField;
        
        private string eATTRIBUTE1Field;
        
        private string eATTRIBUTE2Field;
        
        private string eATTRIBUTE3Field;
        
        private string eATTRIBUTE4Field;
        
        private string eATTRIBUTE5Field;
        
        private string eATTRIBUTE6Field;
        
        private string eATTRIBUTE7Field;
        
        private string eATTRIBUTE8Field;
        
        private string eATTRIBUTE9Field;
        
        private string eATTRIBUTE10Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SPRAYCODE {
            get {
                return this.sPRAYCODEField;
            }
            set {
                this.sPRAYCODEField = value;
                this.RaisePropertyChanged("SPRAYCODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MITEMNAME {
            get {
                return this.mITEMNAMEField;
            }
            set {
                this.mITEMNAMEField = value;
                this.RaisePropertyChanged("MITEMNAME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string REVERSESIDE {
            get {
                return this.rEVERSESIDEField;
            }
            set {
                this.rEVERSESIDEField = value;
                this.RaisePropertyChanged("REVERSESIDE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string FRONTSIDE {
            get {
                return this.fRONTSIDEField;
            }
            set {
                this.fRONTSIDEField = value;
                this.RaisePropertyChanged("FRONTSIDE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string PRODUCTMODE {
            get {
                return this.pRODUCTMODEField;
            }
            set {
                this.pRODUCTMODEField = value;
                this.RaisePropertyChanged("PRODUCTMODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ERRORRECORD {
            get {
                return this.eRRORRECORDField;
            }
            set {
                this.eRRORRECORDField = value;
                this.RaisePropertyChanged("ERRORRECORD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string REVERSETIME {
            get {
                return this.rEVERSETIMEField;
            }
            set {
                this.rEVERSETIMEField = value;
                this.RaisePropertyChanged("REVERSETIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string FRONTTIME {
            get {
                return this.fRONTTIMEField;
            }
            set {
                this.fRONTTIMEField = value;
                this.RaisePropertyChanged("FRONTTIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string SPRAYSPREED {
            get {
                return this.sPRAYSPREEDField;
            }
            set {
                this.sPRAYSPREEDField = value;
                this.RaisePropertyChanged("SPRAYSPREED");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string BEGINDATE {
            get {
                return this.bEGINDATEField;
            }
            set {
                this.bEGINDATEField = value;
                this.RaisePropertyChanged("BEGINDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ENDDATE {
            get {
                return this.eNDDATEField;
            }
            set {
                this.eNDDATEField = value;
                this.RaisePropertyChanged("ENDDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string ERRORTBEGINDATE {
            get {
                return this.eRRORTBEGINDATEField;
            }
            set {
                this.eRRORTBEGINDATEField = value;
                this.RaisePropertyChanged("ERRORTBEGINDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string ERRORTENDDATE {
            get {
                return this.eRRORTENDDATEField;
            }
            set {
                this.eRRORTENDDATEField = value;
                this.RaisePropertyChanged("ERRORTENDDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string CDATE {
            get {
                return this.cDATEField;
            }
            set {
                this.cDATEField = value;
                this.RaisePropertyChanged("CDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string CUSER {
            get {
                return this.cUSERField;
            }
            set {
                this.cUSERField = value;
                this.RaisePropertyChanged("CUSER");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string CTIME {
            get {
                return this.cTIMEField;
            }
            set {
                this.cTIMEField = value;
                this.RaisePropertyChanged("CTIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string MDATE {
            get {
                return this.mDATEField;
            }
            set {
                this.mDATEField = value;
                this.RaisePropertyChanged("MDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string MTIME {
            get {
                return this.mTIMEField;
            }
            set {
                this.mTIMEField = value;
                this.RaisePropertyChanged("MTIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string MUSER {
            get {
                return this.mUSERField;
            }
            set {
                this.mUSERField = value;
                this.RaisePropertyChanged("MUSER");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string EATTRIBUTE1 {
            get {
                return this.eATTRIBUTE1Field;
            }
            set {
                this.eATTRIBUTE1Field = value;
                this.RaisePropertyChanged("EATTRIBUTE1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string EATTRIBUTE2 {
            get {
                return this.eATTRIBUTE2Field;
            }
            set {
                this.eATTRIBUTE2Field = value;
                this.RaisePropertyChanged("EATTRIBUTE2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string EATTRIBUTE3 {
            get {
                return this.eATTRIBUTE3Field;
            }
            set {
                this.eATTRIBUTE3Field = value;
                this.RaisePropertyChanged("EATTRIBUTE3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string EATTRIBUTE4 {
            get {
                return this.eATTRIBUTE4Field;
            }
            set {
                this.eATTRIBUTE4Field = value;
                this.RaisePropertyChanged("EATTRIBUTE4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string EATTRIBUTE5 {
            get {
                return this.eATTRIBUTE5Field;
            }
            set {
                this.eATTRIBUTE5Field = value;
                this.RaisePropertyChanged("EATTRIBUTE5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string EATTRIBUTE6 {
            get {
                return this.eATTRIBUTE6Field;
            }
            set {
                this.eATTRIBUTE6Field = value;
                this.RaisePropertyChanged("EATTRIBUTE6");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string EATTRIBUTE7 {
            get {
                return this.eATTRIBUTE7Field;
            }
            set {
                this.eATTRIBUTE7Field = value;
                this.RaisePropertyChanged("EATTRIBUTE7");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string EATTRIBUTE8 {
            get {
                return this.eATTRIBUTE8Field;
            }
            set {
                this.eATTRIBUTE8Field = value;
                this.RaisePropertyChanged("EATTRIBUTE8");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string EATTRIBUTE9 {
            get {
                return this.eATTRIBUTE9Field;
            }
            set {
                this.eATTRIBUTE9Field = value;
                this.RaisePropertyChanged("EATTRIBUTE9");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string EATTRIBUTE10 {
            get {
                return this.eATTRIBUTE10Field;
            }
            set {
                this.eATTRIBUTE10Field = value;
                this.RaisePropertyChanged("EATTRIBUTE10");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TBLTESTSTEP : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal oRGIDField;
        
        private string rCARDField;
        
        private decimal sTEPSEQField;
        
        private decimal rCARDSEQField;
        
        private decimal tESTITEMCOUNTField;
        
        private string sTEPCODEField;
        
        private string sTEPRESULTField;
        
        private decimal cDATEField;
        
        private decimal cTIMEField;
        
        private string cUSERField;
        
        private decimal mDATEField;
        
        private decimal mTIMEField;
        
        private string mUSERField;
        
        private string eATTRIBUTE1Field;
        
        private string eATTRIBUTE2Field;
        
        private string eATTRIBUTE3Field;
        
        private string eATTRIBUTE4Field;
        
        private string eATTRIBUTE5Field;
        
        private string eATTRIBUTE6Field;
        
        private string eATTRIBUTE7Field;
        
        private string eATTRIBUTE8Field;
        
        private string eATTRIBUTE9Field;
        
        private string eATTRIBUTE10Field;
        
        private string sIMIDField;
        
        private decimal tESTSEQField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal ORGID {
            get {
                return this.oRGIDField;
            }
            set {
                this.oRGIDField = value;
                this.RaisePropertyChanged("ORGID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RCARD {
            get {
                return this.rCARDField;
            }
            set {
                this.rCARDField = value;
                this.RaisePropertyChanged("RCARD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal STEPSEQ {
            get {
                return this.sTEPSEQField;
            }
            set {
                this.sTEPSEQField = value;
                this.RaisePropertyChanged("STEPSEQ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal RCARDSEQ {
            get {
                return this.rCARDSEQField;
            }
            set {
                this.rCARDSEQField = value;
                this.RaisePropertyChanged("RCARDSEQ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal TESTITEMCOUNT {
            get {
                return this.tESTITEMCOUNTField;
            }
            set {
                this.tESTITEMCOUNTField = value;
                this.RaisePropertyChanged("TESTITEMCOUNT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string STEPCODE {
            get {
                return this.sTEPCODEField;
            }
            set {
                this.sTEPCODEField = value;
                this.RaisePropertyChanged("STEPCODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string STEPRESULT {
            get {
                return this.sTEPRESULTField;
            }
            set {
                this.sTEPRESULTField = value;
                this.RaisePropertyChanged("STEPRESULT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal CDATE {
            get {
                return this.cDATEField;
            }
            set {
                this.cDATEField = value;
                this.RaisePropertyChanged("CDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal CTIME {
            get {
                return this.cTIMEField;
            }
            set {
                this.cTIMEField = value;
                this.RaisePropertyChanged("CTIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CUSER {
            get {
                return this.cUSERField;
            }
            set {
                this.cUSERField = value;
                this.RaisePropertyChanged("CUSER");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal MDATE {
            get {
                return this.mDATEField;
            }
            set {
                this.mDATEField = value;
                this.RaisePropertyChanged("MDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal MTIME {
            get {
                return this.mTIMEField;
            }
            set {
                this.mTIMEField = value;
                this.RaisePropertyChanged("MTIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string MUSER {
            get {
                return this.mUSERField;
            }
            set {
                this.mUSERField = value;
                this.RaisePropertyChanged("MUSER");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string EATTRIBUTE1 {
            get {
                return this.eATTRIBUTE1Field;
            }
            set {
                this.eATTRIBUTE1Field = value;
                this.RaisePropertyChanged("EATTRIBUTE1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string EATTRIBUTE2 {
            get {
                return this.eATTRIBUTE2Field;
            }
            set {
                this.eATTRIBUTE2Field = value;
                this.RaisePropertyChanged("EATTRIBUTE2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string EATTRIBUTE3 {
            get {
                return this.eATTRIBUTE3Field;
            }
            set {
                this.eATTRIBUTE3Field = value;
                this.RaisePropertyChanged("EATTRIBUTE3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string EATTRIBUTE4 {
            get {
                return this.eATTRIBUTE4Field;
            }
            set {
                this.eATTRIBUTE4Field = value;
                this.RaisePropertyChanged("EATTRIBUTE4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string EATTRIBUTE5 {
            get {
                return this.eATTRIBUTE5Field;
            }
            set {
                this.eATTRIBUTE5Field = value;
                this.RaisePropertyChanged("EATTRIBUTE5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string EATTRIBUTE6 {
            get {
                return this.eATTRIBUTE6Field;
            }
            set {
                this.eATTRIBUTE6Field = value;
                this.RaisePropertyChanged("EATTRIBUTE6");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string EATTRIBUTE7 {
            get {
                return this.eATTRIBUTE7Field;
            }
            set {
                this.eATTRIBUTE7Field = value;
                this.RaisePropertyChanged("EATTRIBUTE7");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string EATTRIBUTE8 {
            get {
                return this.eATTRIBUTE8Field;
            }
            set {
                this.eATTRIBUTE8Field = value;
                this.RaisePropertyChanged("EATTRIBUTE8");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string EATTRIBUTE9 {
            get {
                return this.eATTRIBUTE9Field;
            }
            set {
                this.eATTRIBUTE9Field = value;
                this.RaisePropertyChanged("EATTRIBUTE9");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string EATTRIBUTE10 {
            get {
                return this.eATTRIBUTE10Field;
            }
            set {
                this.eATTRIBUTE10Field = value;
                this.RaisePropertyChanged("EATTRIBUTE10");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string SIMID {
            get {
                return this.sIMIDField;
            }
            set {
                this.sIMIDField = value;
                this.RaisePropertyChanged("SIMID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public decimal TESTSEQ {
            get {
                return this.tESTSEQField;
            }
            set {
                this.tESTSEQField = value;
                this.RaisePropertyChanged("TESTSEQ");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
