namespace Cytanex.TimeSafeLeistungserfassung.Daten.TSZ {
    using System.Diagnostics;
    using System.ServiceModel;
    using System;
    using System.ServiceModel.Channels;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class CockpitClient : ClientBase<ICockpit>, ICockpit {
        public CockpitClient() {
        }
        public CockpitClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        public CockpitClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public CockpitClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public CockpitClient(Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public string LiefereVersion() {
            return base.Channel.LiefereVersion();
        }
        public CockpitInformation LiefereCockpitInfo(string pSecurityID, string pPersonalNummer) {
            return base.Channel.LiefereCockpitInfo(pSecurityID, pPersonalNummer);
        }
        public Tagessumme[] LiefereTagessummen(string pSecurityID, string pPersonalNummer, DateTime pVon, DateTime pBis) {
            return base.Channel.LiefereTagessummen(pSecurityID, pPersonalNummer, pVon, pBis);
        }
        public Zusammenfassung LiefereZusammenfassung(string pSecurityID, string pPersonalNummer, DateTime pVon, DateTime pBis) {
            return base.Channel.LiefereZusammenfassung(pSecurityID, pPersonalNummer, pVon, pBis);
        }
    }
}
