namespace TallaNia.VALVARIX {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TBLTESTDATA : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rCARDField;
        
        private decimal oRGIDField;
        
        private decimal rCARDSEQField;
        
        private string iNNERCARDField;
        
        private decimal mOCODEField;
        
        private decimal iTEMCODEField;
        
        private decimal aREACODEField;
        
        private string fACTORYField;
        
        private decimal sEGCODEField;
        
        private decimal sSCODEField;
        
        private string wGCODEField;
        
        private string rESCODEField;
        
        private decimal cDATEField;
        
        private string cUSERField;
        
        private decimal cTIMEField;
        
        private decimal mDATEField;
        
        private decimal mTIMEField;
        
        private string mUSERField;
        
        private string tESTRESULTField;
        
        private decimal sTEPCOUNTField;
        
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
        
        private decimal tESTDATEField;
        
        private decimal tESTTIMEField;
        
        private string tESTUSERField;
        
        private decimal tESTSEQField;
        
        private string dEVICENAMEField;
        
        private string dEVICEDESCField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RCARD {
            get {
                return this.rCARDField;
            }
            set {
                this.rCARDField = value;
                this.RaisePropertyChanged("RCARD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal ORGID {
            get {
                return this.oRGIDField;
            }
            set {
                this.oRGIDField = value;
                this.RaisePropertyChanged("ORGID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal RCARDSEQ {
            get {
                return this.rCARDSEQField;
            }
            set {
                this.rCARDSEQField = value;
                this.RaisePropertyChanged("RCARDSEQ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string INNERCARD {
            get {
                return this.iNNERCARDField;
            }
            set {
                this.iNNERCARDField = value;
                this.RaisePropertyChanged("INNERCARD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal MOCODE {
            get {
                return this.mOCODEField;
            }
            set {
                this.mOCODEField = value;
                this.RaisePropertyChanged("MOCODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal ITEMCODE {
            get {
                return this.iTEMCODEField;
            }
            set {
                this.iTEMCODEField = value;
                this.RaisePropertyChanged("ITEMCODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal AREACODE {
            get {
                return this.aREACODEField;
            }
            set {
                this.aREACODEField = value;
                this.RaisePropertyChanged("AREACODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string FACTORY {
            get {
                return this.fACTORYField;
            }
            set {
                this.fACTORYField = value;
                this.RaisePropertyChanged("FACTORY");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal SEGCODE {
            get {
                return this.sEGCODEField;
            }
            set {
                this.sEGCODEField = value;
                this.RaisePropertyChanged("SEGCODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal SSCODE {
            get {
                return this.sSCODEField;
            }
            set {
                this.sSCODEField = value;
                this.RaisePropertyChanged("SSCODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string WGCODE {
            get {
                return this.wGCODEField;
            }
            set {
                this.wGCODEField = value;
                this.RaisePropertyChanged("WGCODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string RESCODE {
            get {
                return this.rESCODEField;
            }
            set {
                this.rESCODEField = value;
                this.RaisePropertyChanged("RESCODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal CDATE {
            get {
                return this.cDATEField;
            }
            set {
                this.cDATEField = value;
                this.RaisePropertyChanged("CDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string CUSER {
            get {
                return this.cUSERField;
            }
            set {
                this.cUSERField = value;
                this.RaisePropertyChanged("CUSER");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public decimal CTIME {
            get {
                return this.cTIMEField;
            }
            set {
                this.cTIMEField = value;
                this.RaisePropertyChanged("CTIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public decimal MDATE {
            get {
                return this.mDATEField;
            }
            set {
                this.mDATEField = value;
                this.RaisePropertyChanged("MDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public decimal MTIME {
            get {
                return this.mTIMEField;
            }
            set {
                this.mTIMEField = value;
                this.RaisePropertyChanged("MTIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string MUSER {
            get {
                return this.mUSERField;
            }
            set {
                this.mUSERField = value;
                this.RaisePropertyChanged("MUSER");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string TESTRESULT {
            get {
                return this.tESTRESULTField;
            }
            set {
                this.tESTRESULTField = value;
                this.RaisePropertyChanged("TESTRESULT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public decimal STEPCOUNT {
            get {
                return this.sTEPCOUNTField;
            }
            set {
                this.sTEPCOUNTField = value;
                this.RaisePropertyChanged("STEPCOUNT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string EATTRIBUTE1 {
            get {
                return this.eATTRIBUTE1Field;
            }
            set {
                this.eATTRIBUTE1Field = value;
                this.RaisePropertyChanged("EATTRIBUTE1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string EATTRIBUTE2 {
            get {
                return this.eATTRIBUTE2Field;
            }
            set {
                this.eATTRIBUTE2Field = value;
                this.RaisePropertyChanged("EATTRIBUTE2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string EATTRIBUTE3 {
            get {
                return this.eATTRIBUTE3Field;
            }
            set {
                this.eATTRIBUTE3Field = value;
                this.RaisePropertyChanged("EATTRIBUTE3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string EATTRIBUTE4 {
            get {
                return this.eATTRIBUTE4Field;
            }
            set {
                this.eATTRIBUTE4Field = value;
                this.RaisePropertyChanged("EATTRIBUTE4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string EATTRIBUTE5 {
            get {
                return this.eATTRIBUTE5Field;
            }
            set {
                this.eATTRIBUTE5Field = value;
                this.RaisePropertyChanged("EATTRIBUTE5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string EATTRIBUTE6 {
            get {
                return this.eATTRIBUTE6Field;
            }
            set {
                this.eATTRIBUTE6Field = value;
                this.RaisePropertyChanged("EATTRIBUTE6");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string EATTRIBUTE7 {
            get {
                return this.eATTRIBUTE7Field;
            }
            set {
                this.eATTRIBUTE7Field = value;
                this.RaisePropertyChanged("EATTRIBUTE7");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string EATTRIBUTE8 {
            get {
                return this.eATTRIBUTE8Field;
            }
            set {
                this.eATTRIBUTE8Field = value;
                this.RaisePropertyChanged("EATTRIBUTE8");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string EATTRIBUTE9 {
            get {
                return this.eATTRIBUTE9Field;
            }
            set {
                this.eATTRIBUTE9Field = value;
                this.RaisePropertyChanged("EATTRIBUTE9");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string EATTRIBUTE10 {
            get {
                return this.eATTRIBUTE10Field;
            }
            set {
                this.eATTRIBUTE10Field = value;
                this.RaisePropertyChanged("EATTRIBUTE10");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string SIMID {
            get {
                return this.sIMIDField;
            }
            set {
                this.sIMIDField = value;
                this.RaisePropertyChanged("SIMID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public decimal TESTDATE {
            get {
                return this.tESTDATEField;
            }
            set {
                this.tESTDATEField = value;
                this.RaisePropertyChanged("TESTDATE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public decimal TESTTIME {
            get {
                return this.tESTTIMEField;
            }
            set {
                this.tESTTIMEField = value;
                this.RaisePropertyChanged("TESTTIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string TESTUSER {
            get {
                return this.tESTUSERField;
            }
            set {
                this.tESTUSERField = value;
                this.RaisePropertyChanged("TESTUSER");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public decimal TESTSEQ {
            get {
                return this.tESTSEQField;
            }
            set {
                this.tESTSEQField = value;
                this.RaisePropertyChanged("TESTSEQ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string DEVICENAME {
            get {
                return this.dEVICENAMEField;
            }
            set {
                this.dEVICENAMEField = value;
                this.RaisePropertyChanged("DEVICENAME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string DEVICEDESC {
            get {
                return this.dEVICEDESCField;
            }
            set {
                this.dEVICEDESCField = value;
                this.RaisePropertyChanged("DEVICEDESC");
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
#pragma warning restore 1591
