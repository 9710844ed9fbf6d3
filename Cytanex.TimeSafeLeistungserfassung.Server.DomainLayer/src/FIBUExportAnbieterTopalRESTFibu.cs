/*
 * Posts booking records to the remote accounting system over REST, gathering records into
 * transactions along the voucher bounds that BelegLogik reports. The constructor reads the same
 * XML twice: once wrapped as a FIBUExportKonfiguration for the base class, and once as the typed
 * FIBUExportKonfigurationTopalFibuREST kept in mKonfiguration for this class's own members.
 * Verbuche uses base-class state (mRegelnErfolgreichGeprüft, mTopalRessourcen, mTopalMandant,
 * mTopalRESTClient). It sends each finished transaction through TopalManager and writes the
 * returned document number back to the record and the store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    internal class FIBUExportAnbieterTopalRESTFibu : FIBUExportAnbieterTopalREST, IFIBUExportAnbieter, IVerbuchung
    {
        /// <summary>
        /// Typed configuration read by MeldungVorExport; the Konfiguration setter replaces it.
        /// </summary>
        private FIBUExportKonfigurationTopalFibuREST mKonfiguration;

        #region Konstruktor

        public FIBUExportAnbieterTopalRESTFibu(IKontext pKontext, string pXMLKonfiguration) : base(pKontext, ErzeugeKonfiguration(pXMLKonfiguration), false)
        {
            mKonfiguration = FIBUExportKonfigurationTopalFibuREST.Lesen(pXMLKonfiguration);

        }

        #endregion

        #region Statische private Methoden

        /// <summary>
        /// Static because it runs as an argument to the base constructor, before any instance
        /// member can be used; blank XML yields default settings.
        /// </summary>
        private static FIBUExportKonfiguration ErzeugeKonfiguration(string pXMLKonfiguration)
        {
            return new FIBUExportKonfiguration(FIBUExportKonfigurationTopalFibuREST.Lesen(pXMLKonfiguration));
        }

        #endregion

        #region Implementierung von IFIBUExportAnbieter
        public FIBUExportFormat.Konstanten Format => FIBUExportFormat.Konstanten.TopalREST_Fibu;
        public bool IstDebitorenschnittstelle => false;

        public bool WerdenAdressenAbgeglichen => false;

        public IFIBUExportKonfiguration Konfiguration
        {
            get => mKonfiguration;
            // The cast throws InvalidCastException for any other configuration type.
            set => mKonfiguration = (FIBUExportKonfigurationTopalFibuREST)value;
        }

        public string MeldungVorExport
        {
            get
            {
                // Counts the numbered steps of the message; step 1 also shows TopalMandantName,
                // and step 2 follows it.
                int lSchritt = 1;

                string lWert = string.Format(Properties.Strings.FIBUExportMeldungVorExport1, Environment.NewLine)
                    + string.Format(Properties.Strings.FIBUExportMeldungVorExport1TopalFibuREST, lSchritt, mKonfiguration.TopalMandantName);

                lSchritt++;
                lWert += string.Format(Properties.Strings.FIBUExportMeldungVorExport2TopalFibuREST, Environment.NewLine, lSchritt);

                lSchritt++;
                lWert += string.Format(Properties.Strings.FIBUExportMeldungVorExport6, Environment.NewLine);

                return lWert;
            }
        }

        public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
        {
            // Precondition: the base class must have verified the mapping rules, otherwise nothing
            // is posted.
            if (!mRegelnErfolgreichGeprüft)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.EsIstNochEsNochKeinMappingGespeichert, (Exception)null);
            }

            TopalTransaktion lTopalTransaktion = new TopalTransaktion();
            BelegLogik lBelegLogik = new BelegLogik(pBuchungssätze);

            foreach (FIBUBuchungssatz lBuchungssatz in pBuchungssätze)
            {
                // Picks the resources whose fiscal year contains the booking date, with both
                // bounds inclusive; Single throws when no year or several years match, which ends
                // the whole run.
                TopalRessourcen lTopalRessourcen = mTopalRessourcen.Single(x => x.Geschäftsjahr.DateFrom <= lBuchungssatz.Datum
                    && x.Geschäftsjahr.DateUntil >= lBuchungssatz.Datum);

                // A voucher start replaces the current transaction and adds one Soll line built
                // from all records of that voucher, using this record's KontonummerSoll and
                // Buchungstext.
                if (lBelegLogik.MussBelegErzeugtWerden(lBuchungssatz))
                {
                    lTopalTransaktion = new TopalTransaktion
                    {
                        FiscalYearFID = lTopalRessourcen.Geschäftsjahr.Id,
                        TransactionTypeFID = (int)TopalRESTSchnittstelle.TopalTransaktionsart.Buchung,
                        DocDate = lBuchungssatz.Datum,
                        Buchungen = new List<TopalBuchung>()
                    };

                    lTopalTransaktion.NumRangeFID = LiefereNummernkreisID(lTopalRessourcen, lBuchungssatz);

                    List<FIBUBuchungssatz> lBuchungssätzeBeleg = lBelegLogik.LiefereBuchungssätzeBeleg(lBuchungssatz);
                    TopalBuchung lTopalBuchungSoll = ErzeugeTopalSollBuchung(lTopalRessourcen, lBuchungssätzeBeleg, lBuchungssatz.KontonummerSoll, lBuchungssatz.Buchungstext);
                    lTopalTransaktion.Buchungen.Add(lTopalBuchungSoll);
                }

                // Every record adds its own Haben line. Example: if a voucher starts at record A
                // and is written at C, the one transaction sent holds one Soll line and three
                // Haben lines (A, B, C).
                TopalBuchung lTopalBuchungHaben = ErzeugeTopalHabenBuchung(lTopalRessourcen, lBuchungssatz);
                lTopalTransaktion.Buchungen.Add(lTopalBuchungHaben);

                if (lBelegLogik.MussBelegGeschriebenWerden(lBuchungssatz))
                {
                    TopalTransaktion lAngelegteTopalTransaktion = null;

                    try
                    {
                        // Result blocks until the REST call ends; an error is logged for this
                        // record and the loop moves on without storing a number.
                        lAngelegteTopalTransaktion = Task.Run(() => TopalManager.ErzeugeTransaktion(mTopalMandant.Id, lTopalTransaktion, mTopalRESTClient)).Result;
                    }
                    catch (Exception lEx)
                    {
                        ProtokolliereFehler(lEx, lBuchungssatz);
                        continue;
                    }

                    try
                    {
                        // Only the record that closes the voucher receives the DocNum.
                        lBuchungssatz.BelegNr = lAngelegteTopalTransaktion.DocNum.ToString();
                        mKontext.Speicher.Speichere(true);

                        ProtokolliereErfolg(lBuchungssatz);
                    }
                    catch (Exception lEx)
                    {
                        // When saving fails, local changes are dropped and the remote transaction
                        // is deleted, so neither side keeps the voucher alone; if deletion also
                        // fails, that second error is logged instead.
                        mKontext.Speicher.VerwerfeÄnderungen();

                        try
                        {
                            TopalManager.LöscheTransaktion(mTopalMandant.Id, lAngelegteTopalTransaktion.FiscalYearFID, lAngelegteTopalTransaktion.Id, mTopalRESTClient).Wait();

                            ProtokolliereFehler(lEx, lBuchungssatz);
                        }
                        catch (Exception lEx2)
                        {
                            ProtokolliereFehler(lEx2, lBuchungssatz);
                        }
                    }
                }
            }
        }
        #endregion

    }
}
