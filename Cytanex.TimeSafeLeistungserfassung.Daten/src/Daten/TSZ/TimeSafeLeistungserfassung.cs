namespace Cytanex.TimeSafeLeistungserfassung.Daten.TSZ {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CockpitInformation", Namespace="http://schemas.datacontract.org/2004/07/Cytanex.TimeSafeZeiterfassung.UI.Web" +
        "client.Services")]
    public class CockpitInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AktuelleFunktionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FehlerVorhandenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GleitzeitSaldoInMinutenField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IstzeitHeuteInMinutenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MitarbeiterField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SollzeitHeuteInMinutenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlaubRestanspruchField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlaubsSaldoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ÜberzeitSaldoInMinutenField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AktuelleFunktion {
            get {
                return this.AktuelleFunktionField;
            }
            set {
                if ((object.ReferenceEquals(this.AktuelleFunktionField, value) != true)) {
                    this.AktuelleFunktionField = value;
                    this.RaisePropertyChanged("AktuelleFunktion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FehlerVorhanden {
            get {
                return this.FehlerVorhandenField;
            }
            set {
                if ((this.FehlerVorhandenField.Equals(value) != true)) {
                    this.FehlerVorhandenField = value;
                    this.RaisePropertyChanged("FehlerVorhanden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GleitzeitSaldoInMinuten {
            get {
                return this.GleitzeitSaldoInMinutenField;
            }
            set {
                if ((this.GleitzeitSaldoInMinutenField.Equals(value) != true)) {
                    this.GleitzeitSaldoInMinutenField = value;
                    this.RaisePropertyChanged("GleitzeitSaldoInMinuten");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IstzeitHeuteInMinuten {
            get {
                return this.IstzeitHeuteInMinutenField;
            }
            set {
                if ((this.IstzeitHeuteInMinutenField.Equals(value) != true)) {
                    this.IstzeitHeuteInMinutenField = value;
                    this.RaisePropertyChanged("IstzeitHeuteInMinuten");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mitarbeiter {
            get {
                return this.MitarbeiterField;
            }
            set {
                if ((object.ReferenceEquals(this.MitarbeiterField, value) != true)) {
                    this.MitarbeiterField = value;
                    this.RaisePropertyChanged("Mitarbeiter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SollzeitHeuteInMinuten {
            get {
                return this.SollzeitHeuteInMinutenField;
            }
            set {
                if ((this.SollzeitHeuteInMinutenField.Equals(value) != true)) {
                    this.SollzeitHeuteInMinutenField = value;
                    this.RaisePropertyChanged("SollzeitHeuteInMinuten");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrlaubRestanspruch {
            get {
                return this.UrlaubRestanspruchField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlaubRestanspruchField, value) != true)) {
                    this.UrlaubRestanspruchField = value;
                    this.RaisePropertyChanged("UrlaubRestanspruch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrlaubsSaldo {
            get {
                return this.UrlaubsSaldoField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlaubsSaldoField, value) != true)) {
                    this.UrlaubsSaldoField = value;
                    this.RaisePropertyChanged("UrlaubsSaldo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ÜberzeitSaldoInMinuten {
            get {
                return this.ÜberzeitSaldoInMinutenField;
            }
            set {
                if ((this.ÜberzeitSaldoInMinutenField.Equals(value) != true)) {
                    this.ÜberzeitSaldoInMinutenField = value;
                    this.RaisePropertyChanged("ÜberzeitSaldoInMinuten");
                }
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

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tagessumme", Namespace="http://schemas.datacontract.org/2004/07/Cytanex.TimeSafeZeiterfassung.UI.Web" +
        "client.Services")]
    public class Tagessumme : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BuchungenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DatumField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FehlerIstAktivField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GleitzeitSaldoInMinutenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IstzeitInMinutenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SollzeitInMinutenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TagesArbeitszeitRegelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlaubsSaldoFormatiertField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal UrlaubsSaldoInTagenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrlaubsTagHatMinutenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ÜberzeitSaldoInMinutenField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Buchungen {
            get {
                return this.BuchungenField;
            }
            set {
                if ((object.ReferenceEquals(this.BuchungenField, value) != true)) {
                    this.BuchungenField = value;
                    this.RaisePropertyChanged("Buchungen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Datum {
            get {
                return this.DatumField;
            }
            set {
                if ((this.DatumField.Equals(value) != true)) {
                    this.DatumField = value;
                    this.RaisePropertyChanged("Datum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FehlerIstAktiv {
            get {
                return this.FehlerIstAktivField;
            }
            set {
                if ((this.FehlerIstAktivField.Equals(value) != true)) {
                    this.FehlerIstAktivField = value;
                    this.RaisePropertyChanged("FehlerIstAktiv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GleitzeitSaldoInMinuten {
            get {
                return this.GleitzeitSaldoInMinutenField;
            }
            set {
                if ((this.GleitzeitSaldoInMinutenField.Equals(value) != true)) {
                    this.GleitzeitSaldoInMinutenField = value;
                    this.RaisePropertyChanged("GleitzeitSaldoInMinuten");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IstzeitInMinuten {
            get {
                return this.IstzeitInMinutenField;
            }
            set {
                if ((this.IstzeitInMinutenField.Equals(value) != true)) {
                    this.IstzeitInMinutenField = value;
                    this.RaisePropertyChanged("IstzeitInMinuten");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SollzeitInMinuten {
            get {
                return this.SollzeitInMinutenField;
            }
            set {
                if ((this.SollzeitInMinutenField.Equals(value) != true)) {
                    this.SollzeitInMinutenField = value;
                    this.RaisePropertyChanged("SollzeitInMinuten");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TagesArbeitszeitRegel {
            get {
                return this.TagesArbeitszeitRegelField;
            }
            set {
                if ((object.ReferenceEquals(this.TagesArbeitszeitRegelField, value) != true)) {
                    this.TagesArbeitszeitRegelField = value;
                    this.RaisePropertyChanged("TagesArbeitszeitRegel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrlaubsSaldoFormatiert {
            get {
                return this.UrlaubsSaldoFormatiertField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlaubsSaldoFormatiertField, value) != true)) {
                    this.UrlaubsSaldoFormatiertField = value;
                    this.RaisePropertyChanged("UrlaubsSaldoFormatiert");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UrlaubsSaldoInTagen {
            get {
                return this.UrlaubsSaldoInTagenField;
            }
            set {
                if ((this.UrlaubsSaldoInTagenField.Equals(value) != true)) {
                    this.UrlaubsSaldoInTagenField = value;
                    this.RaisePropertyChanged("UrlaubsSaldoInTagen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrlaubsTagHatMinuten {
            get {
                return this.UrlaubsTagHatMinutenField;
            }
            set {
                if ((this.UrlaubsTagHatMinutenField.Equals(value) != true)) {
                    this.UrlaubsTagHatMinutenField = value;
                    this.RaisePropertyChanged("UrlaubsTagHatMinuten");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ÜberzeitSaldoInMinuten {
            get {
                return this.ÜberzeitSaldoInMinutenField;
            }
            set {
                if ((this.ÜberzeitSaldoInMinutenField.Equals(value) != true)) {
                    this.ÜberzeitSaldoInMinutenField = value;
                    this.RaisePropertyChanged("ÜberzeitSaldoInMinuten");
                }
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Zusammenfassung", Namespace="http://schemas.datacontract.org/2004/07/Cytanex.TimeSafeZeiterfassung.UI.Web" +
        "client.Services")]
    public class Zusammenfassung : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FehlerVorhandenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IstzeitInMinutenField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SollzeitInMinutenField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FehlerVorhanden {
            get {
                return this.FehlerVorhandenField;
            }
            set {
                if ((this.FehlerVorhandenField.Equals(value) != true)) {
                    this.FehlerVorhandenField = value;
                    this.RaisePropertyChanged("FehlerVorhanden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IstzeitInMinuten {
            get {
                return this.IstzeitInMinutenField;
            }
            set {
                if ((this.IstzeitInMinutenField.Equals(value) != true)) {
                    this.IstzeitInMinutenField = value;
                    this.RaisePropertyChanged("IstzeitInMinuten");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SollzeitInMinuten {
            get {
                return this.SollzeitInMinutenField;
            }
            set {
                if ((this.SollzeitInMinutenField.Equals(value) != true)) {
                    this.SollzeitInMinutenField = value;
                    this.RaisePropertyChanged("SollzeitInMinuten");
                }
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
