using System;
using System.Collections.Generic;
using System.Xml;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    public class Camt054Dokument
    {
        /// <summary>
        /// Das geladene XML-Dokument
        /// </summary>
        private XmlDocument mXmlDokument;

        /// <summary>
        /// Der NamespaceManager für das Dokument
        /// </summary>
        private XmlNamespaceManager mXmlNamespaceManager;

        public Camt054Dokument(string pDateiname)
        {
            mXmlDokument = new XmlDocument();
            // Without a resolver, no external DTDs or entities referenced by the file are fetched.
            mXmlDokument.XmlResolver = null;
            mXmlDokument.Load(pDateiname);

            mXmlNamespaceManager = new XmlNamespaceManager(mXmlDokument.NameTable);
            // The prefix is bound to whatever namespace the root element declares, so the same
            // XPath queries work for any camt.054 namespace version. This also means every query
            // needs the "pmnt:" prefix.
            mXmlNamespaceManager.AddNamespace("pmnt", mXmlDokument.DocumentElement.NamespaceURI);
        }

        #region Zahlungen

        /// <summary>
        /// Die enthaltenen Zahlungen im Dokument
        /// </summary>
        private List<Camt054Zahlung> mZahlungen;

        /// <summary>
        /// Ruft die enthaltenen Zahlungen im Dokument ab
        /// </summary>
        public List<Camt054Zahlung> Zahlungen
        {
            get
            {
                // Parsing happens on first access. Payments are not read in the constructor.
                if (mZahlungen == null)
                {
                    BildeZahlungen();
                }

                return mZahlungen;
            }
        }
        #endregion

        #region IBAN

        /// <summary>
        /// Stays null until Zahlungen has been read at least once, because it is set only while the
        /// payments are being built.
        /// </summary>
        public String IBAN
        {
            get;
            private set;
        }

        #endregion IBAN

        #region Protected/Private Methoden

        /// <summary>
        /// Parst die Datei und bildet die enthaltenen Zahlungen.
        /// </summary>
        private void BildeZahlungen()
        {
            List<Camt054Zahlung> lZahlungen = new List<Camt054Zahlung>();

            XmlNodeList lAccts = mXmlDokument.SelectNodes("//pmnt:Acct", mXmlNamespaceManager);
            if (lAccts != null && lAccts.Count > 0)
            {
                // Only the first account in the file is used. An Acct without Id/IBAN gives an
                // empty string.
                IBAN = LiefereInhalt(lAccts[0], "pmnt:Id/pmnt:IBAN");
            }

            // Die Ntry-Node beinhaltet die Daten der einzelnen Kontobewegungen (Schlussdatum, Valutadatum, Einzelkontobewegungen, etc.)
            XmlNodeList lEinzelBuchungen = mXmlDokument.SelectNodes("//pmnt:Ntry", mXmlNamespaceManager);
            // Each entry is parsed in its constructor, so a bad date in any entry aborts the whole
            // list. mZahlungen then stays unset, and the next access parses the file again.
            foreach (XmlNode lEinzelBuchung in lEinzelBuchungen)
            {
                Camt054Buchung lBuchung = new Camt054Buchung(this, lEinzelBuchung);
                lZahlungen.AddRange(lBuchung.Zahlungen);
            }
            mZahlungen = lZahlungen;

        }

        /// <summary>
        /// Liefert zum XPathSubSelect der XmlNode relativ zu pSucheInXmlNode, falls vorhanden
        /// </summary>
        /// <param name="pSucheInXmlNode"></param>
        /// <param name="pXPathAbfrage"></param>
        /// <returns>Liefert null wenn keine Node gefunden wurde, ansonsten die gefundene XmlNode.</returns>
        public XmlNode LiefereXmlNode(XmlNode pSucheInXmlNode, string pXPathAbfrage)
        {
            return pSucheInXmlNode.SelectSingleNode(pXPathAbfrage, mXmlNamespaceManager);
        }

        /// <summary>
        /// Liefert zum XPathSubSelect der XmlNode relativ zu pSucheInXmlNode, falls vorhanden
        /// </summary>
        /// <param name="pSucheInXmlNode"></param>
        /// <param name="pXPathAbfrage"></param>
        /// <returns>Liefert null wenn keine Node gefunden wurde, ansonsten die gefundenen XmlNodes.</returns>
        public XmlNodeList LiefereXmlNodes(XmlNode pSucheInXmlNode, string pXPathAbfrage)
        {
            return pSucheInXmlNode.SelectNodes(pXPathAbfrage, mXmlNamespaceManager);
        }

        /// <summary>
        /// Sucht von der pXmlNode die XmlNode mit dem pXPathAbfrage
        /// Falls gefunden, wird InnerText zurückgeliefert
        /// Falls nicht gefunden, wird string.empty zurück geliefert.
        /// </summary>
        public string LiefereInhalt(XmlNode pXmlNode, string pXPathAbfrage)
        {
            XmlNode lXmlNode = LiefereXmlNode(pXmlNode, pXPathAbfrage);
            if (lXmlNode == null)
            {
                return string.Empty;
            }
            return lXmlNode.InnerText;
        }
        #endregion
    }

    public class Camt054Buchung
    {
        private XmlNode mXmlNodeBuchung;
        private List<Camt054Zahlung> mZahlungen;

        public Camt054Buchung(Camt054Dokument pCamt054Dokument, XmlNode pXmlNodeBuchung)
        {
            Dokument = pCamt054Dokument;
            mXmlNodeBuchung = pXmlNodeBuchung;

            // A missing element gives an empty string, not null.
            ESRTeilnehmerNummer = pCamt054Dokument.LiefereInhalt(mXmlNodeBuchung, "pmnt:NtryRef");

            string lDatum = pCamt054Dokument.LiefereInhalt(mXmlNodeBuchung, "pmnt:BookgDt");
            // The InnerText of the date element also covers a nested Dt child. A missing date
            // gives an empty string, which ToDateTime rejects with a FormatException.
            BuchungsDatum = XmlConvert.ToDateTime(lDatum, XmlDateTimeSerializationMode.Local);

            string lValuta = pCamt054Dokument.LiefereInhalt(mXmlNodeBuchung, "pmnt:ValDt");
            ValutaDatum = XmlConvert.ToDateTime(lValuta, XmlDateTimeSerializationMode.Local);
        }

        #region Dokument
        /// <summary>
        /// Gibt das Dokument wieder
        /// </summary>
        public Camt054Dokument Dokument
        {
            get;
            private set;
        }
        #endregion Dokument

        #region IBAN

        /// <summary>
        /// Gibt die IBAN wieder
        /// </summary>
        public string IBAN
        {
            get;
            private set;
        }

        #endregion IBAN

        #region ESR-Teilnehmer
        /// <summary>
        /// Gibt die ESR-Teilnehmernummer wieder
        /// </summary>
        public string ESRTeilnehmerNummer
        {
            get;
            private set;
        }

        #endregion

        #region Buchungsdatum
        /// <summary>
        /// Taken from BookgDt and interpreted as local time.
        /// </summary>
        public DateTime BuchungsDatum
        {
            get;
            private set;
        }

        #endregion Buchungsdatum

        #region ValutaDatum
        /// <summary>
        /// Gibt das Valutadatum wieder
        /// </summary>
        public DateTime ValutaDatum
        {
            get;
            private set;
        }
        #endregion ValutaDatum

        #region Zahlungen

        /// <summary>
        /// Ruft die enthaltenen Zahlungen der Buchung ab
        /// </summary>
        public List<Camt054Zahlung> Zahlungen
        {
            get
            {
                if (mZahlungen == null)
                {
                    BildeZahlungen();
                }

                return mZahlungen;
            }
        }
        #endregion

        #region Protected/Private Methoden

        /// <summary>
        /// Bildet die in der Buchung enthaltenen Zahlungen.
        /// </summary>
        private void BildeZahlungen()
        {     
            mZahlungen = new List<Camt054Zahlung>();

            // An entry without transaction details yields an empty list.
            XmlNodeList lEinzelZahlungen = Dokument.LiefereXmlNodes(mXmlNodeBuchung, "pmnt:NtryDtls/pmnt:TxDtls");
            foreach (XmlNode lEinzelZahlung in lEinzelZahlungen)
            {
                mZahlungen.Add(new Camt054Zahlung(this, lEinzelZahlung));
            }
        }
        #endregion
    }

    /// <summary>
    /// Stellt eine Zahlung der CAMT54-Datei dar.
    /// </summary>
    public class Camt054Zahlung
    {
        public Camt054Zahlung(Camt054Buchung pCamt054Buchung, XmlNode pXmlNodeZahlung)
        {
            Buchung = pCamt054Buchung;

            BelegNr = Buchung.Dokument.LiefereInhalt(pXmlNodeZahlung, "pmnt:Refs/pmnt:AcctSvcrRef");

            TransaktionsID = Buchung.Dokument.LiefereInhalt(pXmlNodeZahlung, "pmnt:Refs/pmnt:Prtry/pmnt:Ref");

            Referenznummer = Buchung.Dokument.LiefereInhalt(pXmlNodeZahlung, "pmnt:RmtInf/pmnt:Strd/pmnt:CdtrRefInf/pmnt:Ref");

            string lBetrag = Buchung.Dokument.LiefereInhalt(pXmlNodeZahlung, "pmnt:Amt");
            if (string.IsNullOrWhiteSpace(lBetrag))
            {
                // A payment without an amount stops the whole import. The message names the
                // references so the entry can be found in the file.
                throw new Exception("Für die Zahlung mit Beleg-Nr='" + BelegNr + "', TransaktionsID='" + TransaktionsID + "' und Referenznummer='" + Referenznummer + "' ist kein Betrag in der eingelesenen Datei vorhanden!");
            }
            // XmlConvert uses the XML number format with a dot separator regardless of culture,
            // for example "125.50".
            Betrag = XmlConvert.ToDecimal(lBetrag);

            XmlNode lXmlNode = Buchung.Dokument.LiefereXmlNode(pXmlNodeZahlung, "pmnt:Amt");
            if (lXmlNode != null)
            {
                try
                {
                    // A missing Ccy attribute makes the indexer return null, and dereferencing it
                    // throws. The catch turns this into the CHF default.
                    Währungssymbol = lXmlNode.Attributes["Ccy"].Value;
                }
                catch
                {
                    Währungssymbol = "CHF"; // Fallback
                }
            }

            string lAufgabeDatum = Buchung.Dokument.LiefereInhalt(pXmlNodeZahlung, "pmnt:RltdDts/pmnt:AccptncDtTm");
            // The acceptance date is optional, unlike the booking and value dates.
            if (string.IsNullOrWhiteSpace(lAufgabeDatum))
            {
                AufgabeDatum = null;
            }
            else
            {
                AufgabeDatum = XmlConvert.ToDateTime(lAufgabeDatum, XmlDateTimeSerializationMode.Local);
            }

            ZahlungspflichtigerName = Buchung.Dokument.LiefereInhalt(pXmlNodeZahlung, "pmnt:RltdPties/pmnt:Dbtr/pmnt:Nm");

            string lZahlungspflichtigerAdresse = string.Empty;
            lXmlNode = Buchung.Dokument.LiefereXmlNode(pXmlNodeZahlung, "pmnt:RltdPties/pmnt:Dbtr/pmnt:PstlAdr");
            if (lXmlNode != null)
            {
                // Address lines are joined in document order with single spaces, and the trailing
                // space is trimmed. Without an address the result is an empty string.
                foreach (XmlElement lElementAddress in lXmlNode.ChildNodes)
                {
                    lZahlungspflichtigerAdresse += lElementAddress.InnerText + " ";
                }
            }
            ZahlungspflichtigerAdresse = lZahlungspflichtigerAdresse.Trim();
        }

        public Camt054Buchung Buchung
        {
            get;
            private set;
        }

        public string BelegNr
        {
            get;
            private set;
        }

        public string TransaktionsID
        {
            get;
            private set;
        }

        public decimal Betrag
        {
            get;
            private set;
        }

        public string Währungssymbol
        {
            get;
            private set;
        }

        public string Referenznummer
        {
            get;
            private set;
        }

        public string ZahlungspflichtigerName
        {
            get;
            private set;
        }

        public string ZahlungspflichtigerAdresse
        {
            get;
            private set;
        }

        /// <summary>
        /// Gibt das Buchungsdatum wieder
        /// </summary>
        public DateTime BuchungsDatum
        {
            // Booking and value dates are shared by all payments of the same entry.
            get { return Buchung.BuchungsDatum; }
        }

        /// <summary>
        /// Gibt das Valutadatum wieder
        /// </summary>
        public DateTime ValutaDatum
        {
            get { return Buchung.ValutaDatum; }
        }

        /// <summary>
        /// Gibt das Aufgabedatum wieder
        /// </summary>
        public DateTime? AufgabeDatum
        {
            get;
            private set;
        }
    }
}
