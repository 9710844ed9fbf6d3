using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für B1107_Mandatsauswertung.
    /// </summary>
    public partial class B1107_Mandatsauswertung : GrapeCity.ActiveReports.SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
    {
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
        {
            this.Run();
        }

        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            this.Run(syncDocument);
        }

        public class BerichtsDaten
        {
            public B1107_Mandatsauswertung.BerichtsDaten Instanz { get { return this;} }


            public Daten.TProject Projekt
            {
                get; private set;
            }
            public Daten.TEmployee Mitarbeiter
            {
                get; private set;
            }

            public int MandatID => Projekt.ID;
            public string MandatsNr => Projekt.StrProjectNo;
            public bool IstMandatsleiter
            {
                get; private set;
            } = false;
            public Daten.TEmployee Mandatsleiter => IstMandatsleiter ? Mitarbeiter : null;
            public string MandatsleiterKürzel => Mandatsleiter?.StrLogin;
            public string MandatsleiterGanzerName => Mandatsleiter?.GanzerName;
            public string MandatsleiterGanzerNameInvers => Mandatsleiter?.GanzerNameInvers;

            public string MitarbeiterKürzel => Mitarbeiter.StrLogin;
            public string MitarbeiterGanzerName => Mitarbeiter.GanzerName;
            public string MitarbeiterGanzerNameInvers => Mitarbeiter.GanzerNameInvers;

            public double AbweichungProzent
            {
                get; private set;
            }
            public decimal UmsatzTotalVerrechenbar
            {
                get; private set;
            }
            public decimal Selbstkosten
            {
                get; private set;
            }
            public decimal DbEffektiv
            {
                get; private set;
            }
            public double DbProzent
            {
                get; private set;
            }

            private static Daten.Interfaces.IWährungsrechner mWährungsrechner;
            private static Common.Interfaces.IKontext mKontext;
            public static Common.Interfaces.IKontext Kontext
            {
                get { return mKontext; }
                set
                {
                    mKontext = value;
                    mWährungsrechner = new Server.DomainLayer.Geschäftslogik.BcWährungsrechner(mKontext, mKontext.SystemEinstellungen.Stammwährung);
                }
            }

            public decimal DurchschnittStdSatzErfasst
            {
                get; private set;
            }
            public decimal DurchschnittStdSatzVerrechenbar
            {
                get; private set;
            }

            public decimal Referenzsatz
            {
                get; set;
            }
            public decimal ReferenzBetrag
            {
                get; private set;
            }
            public decimal DifferenzReferenzsatzBetragUmsatz
            {
                get; private set;
            }
            public double TotalAbweichungProzent
            {
                get; private set;
            }
            public double TotalDBProzent
            {
                get; private set;
            }

            public decimal? PauschalenBetrag
            {
                get; private set;
            }

            public long DauerInMinutenErfasst
            {
                get; private set;
            }
            public string DauerInMinutenErfasstHHMM =>
                Daten.KonvertierFunktionen.MinutenToString(DauerInMinutenErfasst);
            public long DauerInMinutenVerrechenbar
            {
                get; private set;
            }
            public string DauerInMinutenVerrechenbarHHMM =>
                Daten.KonvertierFunktionen.MinutenToString(DauerInMinutenVerrechenbar);
            public long AbweichungInMinuten
            {
                get; private set;
            }
            public string AbweichungInMinutenHHMM =>
                Daten.KonvertierFunktionen.MinutenToString(AbweichungInMinuten);

            public BerichtsDaten(System.Collections.Generic.IEnumerable<Daten.TTimeService> pZeiteinträgeProProjektUndMitarbeiter, System.Collections.Generic.IEnumerable<Daten.TLumpSum> pPauschalenDesProjekts, int pMitarbeiterIDDesPauschalenTrägers, decimal pReferenzsatz)
            {
                if (mKontext == null)
                {
                    throw new Exception("Der Kontext wurde nicht korrekt initialisiert!");
                }

                if (pZeiteinträgeProProjektUndMitarbeiter == null)
                {
                    throw new ArgumentException("Es müssen Zeiteinträge übergeben werden!");
                }

                if (!pZeiteinträgeProProjektUndMitarbeiter.Any())
                {
                    throw new ArgumentException("Es müssen Zeiteinträge übergeben werden!");
                }

                this.Referenzsatz = pReferenzsatz;

                Projekt = pZeiteinträgeProProjektUndMitarbeiter.First().TProject;
                Mitarbeiter = pZeiteinträgeProProjektUndMitarbeiter.First().Mitarbeiter;
                IstMandatsleiter = Server.DomainLayer.Geschäftslogik.BcProjektTeam.IstProjektleiter(Mitarbeiter, Projekt); 

                if (Mitarbeiter.ID == pMitarbeiterIDDesPauschalenTrägers && pPauschalenDesProjekts.Count() > 0)
                {
                    PauschalenBetrag = Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(mKontext, pPauschalenDesProjekts.ToList<Daten.Interfaces.ILeistung>(), mWährungsrechner, Daten.Verrechnungsstatus.Konstanten.Alle);
                }

                var rundungsart = mKontext.SystemEinstellungen.StandardRundungsartRechnungen;

                DauerInMinutenErfasst = Server.DomainLayer.Geschäftslogik.BcZeiteintrag.BildeSummeDauerInMinuten(pZeiteinträgeProProjektUndMitarbeiter.ToList());
                DauerInMinutenVerrechenbar = Server.DomainLayer.Geschäftslogik.BcZeiteintrag.BildeSummeDauerVerrechenbarInMinuten(pZeiteinträgeProProjektUndMitarbeiter.ToList());
                AbweichungInMinuten = DauerInMinutenVerrechenbar - DauerInMinutenErfasst;
                AbweichungProzent = (double)DauerInMinutenVerrechenbar / (double)DauerInMinutenErfasst - 1d;

                UmsatzTotalVerrechenbar = Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(mKontext, pZeiteinträgeProProjektUndMitarbeiter.ToList<Daten.Interfaces.ILeistung>(), mWährungsrechner, Daten.Verrechnungsstatus.Konstanten.Alle);
                Selbstkosten = Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeAufwand(mKontext, pZeiteinträgeProProjektUndMitarbeiter.ToList<Daten.Interfaces.ILeistung>(), mKontext.SystemEinstellungen.Stammwährung, mWährungsrechner.Zielwährung, Daten.Verrechnungsstatus.Konstanten.Alle);
                DbEffektiv = UmsatzTotalVerrechenbar - Selbstkosten;
                DbProzent = UmsatzTotalVerrechenbar > 0 ? (double)DbEffektiv / (double)UmsatzTotalVerrechenbar : double.NaN;

                DurchschnittStdSatzErfasst = rundungsart.RundeRechungstotal(DauerInMinutenErfasst > 0 ? UmsatzTotalVerrechenbar / ((decimal)DauerInMinutenErfasst / 60m) : 0);
                DurchschnittStdSatzVerrechenbar = rundungsart.RundeRechungstotal(DauerInMinutenVerrechenbar > 0 ? UmsatzTotalVerrechenbar / ((decimal)DauerInMinutenVerrechenbar / 60m) : 0); 

                ReferenzBetrag = BerechneReferenzBetrag(pZeiteinträgeProProjektUndMitarbeiter.ToList(), Referenzsatz, rundungsart);
                DifferenzReferenzsatzBetragUmsatz = rundungsart.RundeRechungstotal(UmsatzTotalVerrechenbar - ReferenzBetrag);
            }

            private decimal BerechneReferenzBetrag(List<Daten.TTimeService> pZeitleistungen, decimal pReferenzsatz, Daten.Rundungsart pRundungsart)
            {
                decimal referenzBetrag = 0;
                foreach (Daten.TTimeService item in pZeitleistungen)
                {
                    decimal betrag = item.LDuration * 0.0002777777777777777777777778m * pReferenzsatz;
                    referenzBetrag += pRundungsart.Runde(betrag);
                }
                return pRundungsart.RundeRechungstotal(referenzBetrag);
            }
        }

    }
}
