#pragma warning disable 1591

namespace Cytanex.TimeSafeLeistungserfassung.Daten.TSZ {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Daten.TSZ.ICockpit")]
    public interface ICockpit {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICockpit/LiefereVersion", ReplyAction="http://tempuri.org/ICockpit/LiefereVersionResponse")]
        string LiefereVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICockpit/LiefereCockpitInfo", ReplyAction="http://tempuri.org/ICockpit/LiefereCockpitInfoResponse")]
        Cytanex.TimeSafeLeistungserfassung.Daten.TSZ.CockpitInformation LiefereCockpitInfo(string pSecurityID, string pPersonalNummer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICockpit/LiefereTagessummen", ReplyAction="http://tempuri.org/ICockpit/LiefereTagessummenResponse")]
        Cytanex.TimeSafeLeistungserfassung.Daten.TSZ.Tagessumme[] LiefereTagessummen(string pSecurityID, string pPersonalNummer, System.DateTime pVon, System.DateTime pBis);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICockpit/LiefereZusammenfassung", ReplyAction="http://tempuri.org/ICockpit/LiefereZusammenfassungResponse")]
        Cytanex.TimeSafeLeistungserfassung.Daten.TSZ.Zusammenfassung LiefereZusammenfassung(string pSecurityID, string pPersonalNummer, System.DateTime pVon, System.DateTime pBis);
    }
}
#pragma warning restore 1591
