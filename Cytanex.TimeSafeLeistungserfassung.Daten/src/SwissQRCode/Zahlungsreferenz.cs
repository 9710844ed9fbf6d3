using System;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.SwissQRCode
{
    /// <summary>
    /// Die Zahlungsreferenz einer QR-Rechnung: Typ (QRR, SCOR, NON) und Referenz.
    /// </summary>
    public class Zahlungsreferenz : Datenelementgruppe, IListenObjekt
    {
        /// <summary>
        /// Referenztyp; die Zahl steht in Bankverbindung.QR_Zahlungsreferenztyp_DB.
        /// </summary>
        public enum Typ
        {
            /// <summary>QR-Referenz (QRR), 27 Ziffern, nur mit QR-IBAN.</summary>
            QRReferenz = 0,
            /// <summary>Creditor Reference nach ISO 11649 (SCOR).</summary>
            CreditorReference = 1,
            /// <summary>Ohne Referenz, allenfalls mit unstrukturierter Mitteilung (NON).</summary>
            OhneReferenz = 2,
            UnstrukturierteMitteilung = OhneReferenz,
            WITHOUT_REF = OhneReferenz,
        }

        private Typ mTyp;

        public Zahlungsreferenz()
            : this(Typ.OhneReferenz)
        {
        }

        public Zahlungsreferenz(Typ pTyp)
        {
            mTyp = pTyp;
        }

        /// <summary>
        /// Die Referenz (leer beim Typ ohne Referenz).
        /// </summary>
        public Datenelement Referenz { get { return Element("Referenz"); } }

        public void SetzeReferenztyp(Typ pTyp)
        {
            mTyp = pTyp;
        }

        public void SetzeReferenz(string pReferenz)
        {
            Hinzufügen("Referenz", pReferenz, true);
        }

        public Typ LiefereTyp()
        {
            return mTyp;
        }

        /// <summary>
        /// Der Code des Typs im QR Code: QRR, SCOR oder NON.
        /// </summary>
        public string Code
        {
            get
            {
                switch (mTyp)
                {
                    case Typ.QRReferenz: return "QRR";
                    case Typ.CreditorReference: return "SCOR";
                    default: return "NON";
                }
            }
        }

        /// <summary>
        /// True, wenn die Bankverbindung eine QR-Referenz-ID (und eine QR-IBAN) braucht.
        /// </summary>
        public bool Mit_QR_Referenz_ID
        {
            get { return mTyp == Typ.QRReferenz; }
        }

        public string Beschreibung
        {
            get
            {
                switch (mTyp)
                {
                    case Typ.QRReferenz: return Strings.QRRechnungmitQRIBANundQRReferenzQRR;
                    case Typ.CreditorReference: return Strings.QRRechnungmitIBANundCreditorReferenceSCOR;
                    default: return Strings.QRRechnungmitIBANohneReferenz;
                }
            }
        }

        #region IListenObjekt Members

        public int ValueMember
        {
            get { return (int)mTyp; }
            set { mTyp = (Typ)value; }
        }

        public string DisplayMember
        {
            get { return Beschreibung; }
            set { }
        }

        public IListenObjekt Instanz
        {
            get { return this; }
        }

        #endregion

        public override string ToString()
        {
            return Beschreibung;
        }
    }

    /// <summary>
    /// Die Referenztypen zur Auswahl, je Typ ein Objekt.
    /// </summary>
    public class Zahlungsreferenzen : Nachschlageliste<Zahlungsreferenz, Zahlungsreferenz.Typ>
    {
        public static readonly Zahlungsreferenzen Instanz = new Zahlungsreferenzen();

        private Zahlungsreferenzen() : base(pTyp => new Zahlungsreferenz(pTyp)) { }
    }
}
