/*
 * Holds the business rules for fee orders (TFeeTask) that belong to a project. A project's fee
 * order is checked before saving and before deleting. The static helpers create, query, count,
 * round, clean up and delete fee orders, and expand a recurring fee order into fees (TFee) by
 * stepping its due date forward by LInterval months, up to the earlier of a cut-off date and the
 * order's end date. The access properties mostly defer to the write permission that BcProjekt
 * reports for the owning project. Instance members use the context and fee order given to the
 * constructor, while static members take the context on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Create it with a context alone for the save and delete rule checks, or with a context and a
    /// fee order when the access properties are needed.
    /// </summary>
    public class BcHonorarauftrag : IBcKomponente, IZugriffsControllerHonorarauftrag
    {
        #region Felder

        /// <summary>
        /// Gives access to the store (Speicher), the logged-in user and the system settings; the
        /// rule checks and every access property that checks it use it.
        /// </summary>
        private IKontext mKontext;
        /// <summary>
        /// The fee order whose permissions the access properties evaluate; it is null after the
        /// one-argument constructor, and the properties that check it then throw
        /// ArgumentNullException.
        /// </summary>
        private TFeeTask mHonorarauftrag;

        #endregion Felder

        #region Konstruktoren

        /// <summary>
        /// Enough for the rule checks, which receive their object as a parameter; the access
        /// properties that need a fee order will throw.
        /// </summary>
        public BcHonorarauftrag(IKontext pKontext) : this(pKontext, null) { }

        public BcHonorarauftrag(IKontext pKontext, TFeeTask pHonorarauftrag)
        {
            mKontext = pKontext;
            mHonorarauftrag = pHonorarauftrag;
        }

        #endregion Konstruktoren

        #region Ableitungen aus Cytanex4.BcBasis.BcDatenObjekt

        /// <summary>
        /// Drops the time of day from the due date, for example 15.03. 14:30 becomes 15.03. 00:00,
        /// so the dates stepped from it in whole months also fall at midnight. Objects that are not
        /// TFeeTask are ignored.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            TFeeTask lObjekt = pObjekt as TFeeTask;
            if (lObjekt == null)
            {
                return;
            }
            lObjekt.DtDueDate = new DateTime(lObjekt.DtDueDate.Year, lObjekt.DtDueDate.Month, lObjekt.DtDueDate.Day);
        }

        #region Regeln speichern

        /// <summary>
        /// Runs the checks in a fixed order and throws a ProjektException at the first one that
        /// fails: currency, revenue account, a description that is not blank, an interval above 0,
        /// and a project that is not archived; non-TFeeTask objects pass.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TFeeTask lObjekt = pObjekt as TFeeTask;
            if (lObjekt == null)
            {
                return;
            }

            #region Kein Honorarauftrag ohne Währung

            if (lObjekt.TMasterCurrency == null)
            {
                throw new ProjektException(ProjektException.ExDetail.HonorarauftragOhneWährung);
            }

            #endregion

            #region Kein Honorarauftrag ohne Ertragskonto

            if (lObjekt.TMasterAccount == null)
            {
                throw new ProjektException(ProjektException.ExDetail.HonorarauftragOhneErtragskonto);
            }

            #endregion

            #region Kein Honorarauftrag ohne Beschreibung

            if (string.IsNullOrWhiteSpace(lObjekt.StrText))
            {
                throw new ProjektException(ProjektException.ExDetail.HonorarauftragOhneBeschreibung);
            }

            #endregion

            #region Intervall muss grösser 0 sein

            // Zero and negative intervals are rejected here; the scheduling methods below still
            // stop after one due date when LInterval is 0.
            if (lObjekt.LInterval <= 0)
            {
                throw new ProjektException(ProjektException.ExDetail.HonorarauftragFalschesInterval);
            }

            #endregion

            #region Änderungen nicht möglich

            if (BcProjekt.IstInStatus(lObjekt.Projekt, ProjektStatus.Konstanten.Archiviert))
            {
                throw new ProjektException(ProjektException.ExDetail.AllgemeinerBusinessCaseFehler, Properties.Strings.RegelprüfungKeineLeistungenAufArchiviertemProjekt);
            }

            #endregion

            // The project's own save rules run only when the project is new or has pending changes
            // in the store, so an unchanged project is not checked again for each fee order.
            if (lObjekt.Projekt._IstNeu || mKontext.Speicher.WurdeGeändert(lObjekt.Projekt))
            {
                BcProjekt lBcProjekt = new BcProjekt(mKontext);
                lBcProjekt.PrüfeRegelnSpeichern(lObjekt.Projekt);
            }
        }

        #endregion Regeln speichern

        #region Regeln Löschen

        /// <summary>
        /// A fee order that is not yet in the store passes with no checks. For a stored one, each
        /// fee is checked with BcHonorar; a ProjektException from it is wrapped in an
        /// UmschliessendeExceptionMitErklärung with the original as inner exception, and any other
        /// exception is rethrown unchanged.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TFeeTask lObjekt = pObjekt as TFeeTask;
            if (lObjekt == null)
            {
                return;
            }
            if (mKontext.Speicher.IstNeu(lObjekt))
            {
                return;
            }
            try
            {
                using (BcHonorar lBcHonorar = new BcHonorar(mKontext))
                {
                    foreach (TFee lHonorar in lObjekt.Honorare)
                    {
                        lBcHonorar.PrüfeRegelnLöschen(lHonorar);
                    }
                }
            }
            catch (ProjektException lEx)
            {
                throw new ProjektException(ProjektException.ExDetail.UmschliessendeExceptionMitErklärung, lEx);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Regeln Löschen

        #endregion Ableitungen aus Cytanex4.BcBasis.BcDatenObjekt

        #region Klassenmethoden

        /// <summary>
        /// Reloads the project's fee orders first so rounding works on current values, then rounds
        /// each order's amount and its fees, and marks every order as changed by the system and by
        /// another object.
        /// </summary>
        public static void Runde(IKontext pKontext, TProject pProjekt, Rundungsart pRundungsart)
        {
            pKontext.Speicher.Aktualisiere(pProjekt.Honoraraufträge);
            foreach (TFeeTask lHonorarauftrag in pProjekt.Honoraraufträge)
            {
                lHonorarauftrag.BetragDB = pRundungsart.Runde(lHonorarauftrag.BetragDB);
                BcHonorar.Runde(pKontext, lHonorarauftrag, pRundungsart);
                lHonorarauftrag._ÄnderungDurchSystemVerursacht = true;
                lHonorarauftrag._ÄnderungDurchAnderesObjektVerursacht = true;
            }
        }

        /// <summary>
        /// Copies the project's revenue account to every fee order of the project, after reloading
        /// the orders from the store.
        /// </summary>
        public static void ÄndereErtragskonto(IKontext pKontext, TProject pProjekt)
        {
            pKontext.Speicher.Aktualisiere(pProjekt.Honoraraufträge);
            foreach (TFeeTask lHonorarauftrag in pProjekt.Honoraraufträge)
            {
                lHonorarauftrag.TMasterAccount = pProjekt.TMasterAccount;
                lHonorarauftrag._ÄnderungDurchSystemVerursacht = true;
                lHonorarauftrag._ÄnderungDurchAnderesObjektVerursacht = true;
            }
        }

        /// <summary>
        /// Fees are reloaded per order so the invoice check sees current links. An order takes the
        /// project's tax key only when none of its fees has an invoice; an order with three fees,
        /// one of them invoiced, keeps its old key.
        /// </summary>
        public static void ÄndereMWStSchlüssel(IKontext pKontext, TProject pProjekt)
        {
            pKontext.Speicher.Aktualisiere(pProjekt.Honoraraufträge);
            foreach (TFeeTask lHonorarauftrag in pProjekt.Honoraraufträge)
            {
                pKontext.Speicher.Aktualisiere(lHonorarauftrag.Honorare);
                if (lHonorarauftrag.Honorare.Count(x => x.TInvoice != null) == 0)
                {
                    lHonorarauftrag.TMasterTaxKey = pProjekt.TMasterTaxKey;
                    lHonorarauftrag._ÄnderungDurchSystemVerursacht = true;
                    lHonorarauftrag._ÄnderungDurchAnderesObjektVerursacht = true;
                }
            }
        }

        #region Liefere

        /// <summary>
        /// Runs the filtered search through the EF store's query set. A DatenbankException passes
        /// through unchanged, and any other exception, including one raised when the store is not a
        /// SpeicherEF6x and the cast gives null, becomes a DatenbankException AbfrageNichtMöglich
        /// with the original as inner exception.
        /// </summary>
        public static List<TFeeTask> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien, Daten.Interfaces.IncludeTabelle pInclude = Daten.Interfaces.IncludeTabelle.KEINE)
        {
            try
            {
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheHonoraraufträge(pFilterkriterien, pInclude);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.AbfrageNichtMöglich, lEx);
            }
        }

        /// <summary>
        /// Loads by ID and then refreshes the entity, so values already cached in the context are
        /// replaced by the stored ones.
        /// </summary>
        public static TFeeTask Liefere(IKontext pKontext, int pID)
        {
            TFeeTask lHonorarauftrag = pKontext.Speicher.Liefere<TFeeTask>(pID);
            pKontext.Speicher.Aktualisiere(lHonorarauftrag);
            return lHonorarauftrag;
        }

        #endregion Liefere

        #region LiefereAnzahl(Honoraraufträge)

        /// <summary>
        /// A new project is not yet in the database, so its in-memory collection is counted; a
        /// stored project is counted by a query filtered on its ID.
        /// </summary>
        public static int LiefereAnzahl(IKontext pKontext, TProject pProjekt)
        {
            if (pKontext.Speicher.IstNeu(pProjekt))
            {
                return pProjekt.Honoraraufträge.Count;
            }
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, pProjekt.ID);
            return LiefereAnzahl(pKontext, lFilterkriterien);
        }

        /// <summary>
        /// Counts all fee orders, because it passes an empty filter.
        /// </summary>
        public static int LiefereAnzahl(IKontext pKontext)
        {
            return LiefereAnzahl(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Liefert die Anzahl der Honorarauftraege im Filter
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pFilterkriterien">Filterkriterien für HonorarauftragAnzahl-Abfrage</param>
        /// <returns>Anzahl</returns>
        public static int LiefereAnzahl(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereAnzahlHonoraraufträge(pFilterkriterien);
        }

        #endregion LiefereAnzahl(Honoraraufträge)

        #region Erzeuge

        /// <summary>
        /// Creates a fee order with defaults taken from the project, not from a template.
        /// </summary>
        public static TFeeTask Erzeuge(IKontext pKontext, TProject pProjekt)
        {
            return Erzeuge(pKontext, pProjekt, null);
        }

        /// <summary>
        /// Adds a new fee order to the store, stamps the creation time and the logged-in user,
        /// links it to the project and appends it to the project's collection. Any exception
        /// becomes a DatenbankException. StrText stays empty when no template is given, so the save
        /// rule on the description fails until text is entered.
        /// </summary>
        public static TFeeTask Erzeuge(IKontext pKontext, TProject pProjekt, TFeeTask pKopieVon)
        {
            try
            {
                TFeeTask lNeuerHonorarauftrag = pKontext.Speicher.FügeHinzu<TFeeTask>();
                lNeuerHonorarauftrag.DtCreated = System.DateTime.Now;
                lNeuerHonorarauftrag.StrCreator = pKontext.AngemeldeterBenutzer.LoginName;
                lNeuerHonorarauftrag.ProjektDB = pProjekt;
                if (pKopieVon == null)
                {
                    lNeuerHonorarauftrag.DtDueDate = System.DateTime.Today;
                    lNeuerHonorarauftrag.TMasterCurrency = pProjekt.TMasterCurrency;
                    lNeuerHonorarauftrag.TMasterAccount = pProjekt.TMasterAccount;
                    // A revenue account is taken from BcKonto.Liefere only when exactly one is
                    // returned; with none or with two or more the account stays null and the save
                    // rule HonorarauftragOhneErtragskonto fires.
                    if (lNeuerHonorarauftrag.TMasterAccount == null)
                    {
                        List<TMasterAccount> lErträge = BcKonto.Liefere(pKontext, Kontotyp.Konstanten.Ertrag, true, null);
                        if (lErträge.Count == 1)
                        {
                            lNeuerHonorarauftrag.TMasterAccount = lErträge[0];
                        }
                    }
                    // The default schedule is one due date per month, starting today.
                    lNeuerHonorarauftrag.LInterval = 1;
                    // Tax key choice: none for a project without tax, the system default when the
                    // project has no key, otherwise the project's key.
                    if (pProjekt.BNoTax)
                    {
                        lNeuerHonorarauftrag.TMasterTaxKey = null;
                    }
                    else if (pProjekt.TMasterTaxKey == null)
                    {
                        lNeuerHonorarauftrag.TMasterTaxKey = pKontext.SystemEinstellungen.StandardMwStSchlüssel;
                    }
                    else
                    {
                        lNeuerHonorarauftrag.TMasterTaxKey = pProjekt.TMasterTaxKey;
                    }
                }
                else
                {
                    // With a template, dates, currency, account, tax key, amount, interval and
                    // both texts are copied; creation data comes from this call, and the
                    // template's fees are not copied.
                    lNeuerHonorarauftrag.DtDueDate = pKopieVon.DtDueDate;
                    lNeuerHonorarauftrag.DtEndDate = pKopieVon.DtEndDate;
                    lNeuerHonorarauftrag.TMasterCurrency = pKopieVon.TMasterCurrency;
                    lNeuerHonorarauftrag.TMasterAccount = pKopieVon.TMasterAccount;
                    lNeuerHonorarauftrag.TMasterTaxKey = pKopieVon.TMasterTaxKey;
                    lNeuerHonorarauftrag.BetragDB = pKopieVon.BetragDB;
                    lNeuerHonorarauftrag.LInterval = pKopieVon.LInterval;
                    lNeuerHonorarauftrag.StrText = pKopieVon.StrText;
                    lNeuerHonorarauftrag.StrIntText = pKopieVon.StrIntText;
                }
                pProjekt.Honoraraufträge.Add(lNeuerHonorarauftrag);

                return lNeuerHonorarauftrag;
            }
            catch (Exception lEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.ElementFüArbeitspaketErzeugungNichtMöglich, lEx);
            }
        }

        #endregion Erzeuge

        /// <summary>
        /// A static wrapper around TFeeTask.IstAktiv, usable as a LINQ predicate.
        /// </summary>
        public static bool IstAktiv(TFeeTask pHonoarauftrag)
        {
            return pHonoarauftrag.IstAktiv();
        }

        #region Honoraraufträge bereinigen

        /// <summary>
        /// For every active fee order of the project, deletes its unbilled fees and moves its due
        /// date back; it returns true when at least one order changed. A null project or one with
        /// no active order gives false.
        /// </summary>
        public static bool BereinigeHonoraraufträge(IKontext pKontext, TProject pProjekt)
        {
            if (pProjekt == null)
            {
                return false;
            }

            // The query is lazy: Any and the foreach each evaluate IstAktiv again over the current
            // collection.
            IEnumerable<TFeeTask> lAktiveHonoraraufträge = pProjekt.Honoraraufträge.Where(lHonorarauftrag => IstAktiv(lHonorarauftrag));
            if (lAktiveHonoraraufträge.Any() == false)
            {
                return false;
            }

            bool lGeändert = false;
            foreach (TFeeTask lAktiverHonorarauftrag in lAktiveHonoraraufträge)
            {
                bool lHonorarauftragGeändert = BereinigeNichtVerrechneteHonorare(pKontext, lAktiverHonorarauftrag);
                // Uses |= and not ||, so every active order is cleaned even after an earlier one
                // has already changed.
                lGeändert |= lHonorarauftragGeändert;
            }

            return lGeändert;
        }

        /// <summary>
        /// Returns the fee with the latest due date, or null for a null or empty list. OrderBy is
        /// stable, so among fees with the same due date the last one in list order wins.
        /// </summary>
        public static TFee LiefereLetzesVerrechnetesHonorar(List<TFee> pVerrechneteHonorare)
        {
            if (pVerrechneteHonorare == null || pVerrechneteHonorare.Any() == false)
            {
                return null;
            }
            return pVerrechneteHonorare.OrderBy(lHonorar => lHonorar.DtDueDate).Last();
        }

        /// <summary>
        /// Sets the order's due date to the earliest unbilled fee and deletes those fees, so the
        /// planned-fee methods, which start from DtDueDate, produce those dates again. Unbilled
        /// fees due 01.04. and 01.05. with the order at 01.06. leave the order at 01.04. and no fee
        /// for those two dates. It returns false when nothing was unbilled.
        /// </summary>
        public static bool BereinigeNichtVerrechneteHonorare(IKontext pKontext, TFeeTask pHonorarauftrag)
        {
            List<TFee> lNichtVerrechneteHonorare = LiefereNichtVerrechneteHonorare(pHonorarauftrag);
            if (lNichtVerrechneteHonorare.Any() == false)
            {
                return false;
            }
            // The minimum is taken before deleting; the loop runs over the ToList copy, so
            // removals from Honorare do not disturb it.
            pHonorarauftrag.DtDueDate = lNichtVerrechneteHonorare.Min(x => x.DtDueDate);
            foreach (var lHonorar in lNichtVerrechneteHonorare)
            {
                BcHonorar.Lösche(pKontext, lHonorar);
            }

            return true;
        }

        /// <summary>
        /// Fees not yet billed and not marked as deleted; a null order gives an empty list, not
        /// null.
        /// </summary>
        public static List<TFee> LiefereNichtVerrechneteHonorare(TFeeTask pHonorarauftrag)
        {
            if (pHonorarauftrag == null)
            {
                return new List<TFee>();
            }
            return pHonorarauftrag.Honorare.Where(lHonorar => lHonorar.IstVerrechnet == false && lHonorar._AlsGelöschtMarkiert == false).ToList();
        }

        /// <summary>
        /// The counterpart of LiefereNichtVerrechneteHonorare for billed fees, again skipping fees
        /// marked as deleted, with an empty list for null.
        /// </summary>
        public static List<TFee> LiefereVerrechneteHonorare(TFeeTask pHonorarauftrag)
        {
            if (pHonorarauftrag == null)
            {
                return new List<TFee>();
            }
            return pHonorarauftrag.Honorare.Where(lHonorar => lHonorar.IstVerrechnet && lHonorar._AlsGelöschtMarkiert == false).ToList();
        }

        #endregion Honoraraufträge bereinigen

        #region Geplante Honorare

        /// <summary>
        /// Works on a copy, so the caller's filter is not changed. Zeitraum_IstheutigerTag is added
        /// as true only when it is missing, and an existing value is kept. The project status is
        /// always forced to Aktiv, replacing any status given. A null filter gives an empty list.
        /// </summary>
        public static Filterkriterien PasseFilterkriterienFürGeplanteHonorareAn(Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien == null)
            {
                return Filterkriterien.LeereListe;
            }

            Filterkriterien lLokaleFilterkriterien = pFilterkriterien.ErzeugeKopie();

            if (lLokaleFilterkriterien.ContainsKey(FilterkriteriumArt.Zeitraum_IstheutigerTag) == false)
            {
                lLokaleFilterkriterien.FügeHinzu(FilterkriteriumArt.Zeitraum_IstheutigerTag, true);
            }

            ProjektStatus.Konstanten lStatusInaktiv = ProjektStatus.Konstanten.Aktiv;
            if (lLokaleFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektStatus))
            {
                lLokaleFilterkriterien.Ändere(FilterkriteriumArt.ProjektStatus, (int)lStatusInaktiv);
            }
            else
            {
                lLokaleFilterkriterien.FügeHinzu(FilterkriteriumArt.ProjektStatus, (int)lStatusInaktiv);
            }

            // DatumVon and Zeitraum_Stichtag are taken out of the query; LiefereGeplanteHonorare
            // reads DatumVon beforehand and applies it to the generated fees instead.
            lLokaleFilterkriterien.Entferne(FilterkriteriumArt.DatumVon);
            lLokaleFilterkriterien.Entferne(FilterkriteriumArt.Zeitraum_Stichtag);

            return lLokaleFilterkriterien;
        }

        /// <summary>
        /// True for a null order or one without an end date. Otherwise only the date parts are
        /// compared, so a due date of 31.01. 18:00 with an end date of 31.01. 00:00 is still valid.
        /// </summary>
        public static bool IstGültigesFälligkeitsdatum(TFeeTask pHonorarauftrag)
        {
            if (pHonorarauftrag == null || pHonorarauftrag.DtEndDate == null)
            {
                return true;
            }
            return pHonorarauftrag.DtDueDate.Date <= pHonorarauftrag.DtEndDate.Value.Date;
        }

        /// <summary>
        /// Steps from the due date in LInterval months and returns the last step not after the end
        /// date, including the time of day. Due 15.01., interval 3, end 30.09. gives 15.01., 15.04.
        /// and 15.07.; 15.10. is past the end, so 15.07. is returned. It returns null without an
        /// end date or when the due date is already past it.
        /// </summary>
        public static DateTime? BerechneLetzteFälligkeit(TFeeTask pHonorarauftrag)
        {
            if (pHonorarauftrag.DtEndDate == null)
            {
                return null;
            }
            DateTime? lErgebnis = null;
            DateTime lFälligkeitHonorarauftrag = pHonorarauftrag.DtDueDate;
            while (lFälligkeitHonorarauftrag <= pHonorarauftrag.DtEndDate)
            {
                lErgebnis = lFälligkeitHonorarauftrag;
                if (pHonorarauftrag.LInterval == 0)
                {
                    break;
                }
                // AddMonths clamps to the month's last day, and later steps start from the clamped
                // date: 31.01. plus 1 gives 28.02. (29.02. in leap years), then 28.03.
                lFälligkeitHonorarauftrag = lFälligkeitHonorarauftrag.AddMonths(pHonorarauftrag.LInterval);
            }
            return lErgebnis;
        }

        /// <summary>
        /// Counts the same steps as BerechneLetzteFälligkeit; for the example there the result is
        /// 3. A missing end date gives null before activity is checked, and an inactive order with
        /// an end date gives 0. With LInterval 0 the count is at most 1.
        /// </summary>
        public static int? BerechneAnzahlFälligkeiten(TFeeTask pHonorarauftrag)
        {
            if (pHonorarauftrag.DtEndDate == null)
            {
                return null;
            }
            if (!pHonorarauftrag.IstAktiv())
            {
                return 0;
            }
            int lAnzahl = 0;
            DateTime lFälligkeitsDatum = pHonorarauftrag.DtDueDate;
            while (lFälligkeitsDatum <= pHonorarauftrag.DtEndDate)
            {
                lAnzahl += 1;
                if (pHonorarauftrag.LInterval == 0)
                {
                    break;
                }
                lFälligkeitsDatum = lFälligkeitsDatum.AddMonths(pHonorarauftrag.LInterval);
            }
            return lAnzahl;
        }

        /// <summary>
        /// Planned fees are produced for a null filter, for a filter with no billing-status
        /// criterion, for all statuses or for unbilled only; Verrechnet, Angebucht and Gebucht
        /// suppress them. An unknown status value also lets them through.
        /// </summary>
        public static bool SollenGeplanteHonorareGebildetWerden(Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien == null)
            {
                return true;
            }

            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.LeistungenVerrechnungsstatus) == false)
            {
                return true;
            }

            Verrechnungsstatus.Konstanten lVerrechnungsstatus = (Verrechnungsstatus.Konstanten)pFilterkriterien[FilterkriteriumArt.LeistungenVerrechnungsstatus].Zahl;
            switch (lVerrechnungsstatus)
            {
                case Verrechnungsstatus.Konstanten.AlleVerrechnungsstati:
                case Verrechnungsstatus.Konstanten.NichtVerrechnet:
                    return true;

                case Verrechnungsstatus.Konstanten.Verrechnet:
                case Verrechnungsstatus.Konstanten.Angebucht:
                case Verrechnungsstatus.Konstanten.Gebucht:
                    return false;

                default:
                    return true;
            }
        }

        /// <summary>
        /// Loads the active fee orders that match the adapted filter and collects their planned
        /// fees up to DatumBis. Fees due before DatumVon are then dropped. The result is grouped by
        /// order and is not sorted across orders.
        /// </summary>
        public static List<TFee> LiefereGeplanteHonorare(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            if (SollenGeplanteHonorareGebildetWerden(pFilterkriterien) == false)
            {
                return new List<TFee>();
            }

            // Both bounds are read from the caller's filter before the adapted copy removes
            // DatumVon; DatumBis defaults to today.
            DateTime? lDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?)null);
            DateTime lDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, DateTime.Today);
            Filterkriterien lLocalFilterkriterien = PasseFilterkriterienFürGeplanteHonorareAn(pFilterkriterien);
            List<TFeeTask> lHonoraraufträge = Liefere(pKontext, lLocalFilterkriterien);
            List<TFee> lErgebnis = new List<TFee>();
            foreach (TFeeTask lHonorarauftrag in lHonoraraufträge)
            {
                IEnumerable<TFee> lGeplanteHonorare = LiefereGeplanteHonorare(lHonorarauftrag, lDatumBis);
                lErgebnis.AddRange(lGeplanteHonorare);
            }

            lErgebnis = EntferneHonorare(lErgebnis, lDatumVon);

            return lErgebnis;
        }

        /// <summary>
        /// Keeps fees due on or after pDatumVon. A null list or a missing date returns the same
        /// list instance unfiltered.
        /// </summary>
        private static List<TFee> EntferneHonorare(List<TFee> pHonorare, DateTime? pDatumVon)
        {
            if (pHonorare == null)
            {
                return pHonorare;
            }
            if (pDatumVon == null)
            {
                return pHonorare;
            }
            return pHonorare.Where(lHonorar => lHonorar.DtDueDate >= pDatumVon.Value).ToList();
        }

        /// <summary>
        /// Walks the schedule from the order's due date up to the earlier of pPerDatum and the end
        /// date. For each date it reuses the fee whose due date is exactly equal, time included, or
        /// builds a new TFee from the order that is not added to the store here. Due 01.01.,
        /// interval 1, end 31.03., per 30.06. gives 01.01., 01.02. and 01.03. The order itself is
        /// not changed, and LInterval 0 yields at most one fee.
        /// </summary>
        public static IEnumerable<TFee> LiefereGeplanteHonorare(TFeeTask pHonorarauftrag, DateTime pPerDatum)
        {
            DateTime lFilterBisDatum = BestimmeDatumBisGeplanteHonorare(pPerDatum, pHonorarauftrag);
            List<TFee> lErgebnis = new List<TFee>();
            DateTime lFälligkeitHonorar = pHonorarauftrag.DtDueDate;
            while (lFälligkeitHonorar <= lFilterBisDatum)
            {
                TFee lHonorar = pHonorarauftrag.Honorare.FirstOrDefault(x => x.DtDueDate == lFälligkeitHonorar);
                if (lHonorar == null)
                {
                    lHonorar = new TFee();
                    BcHonorar.ÜbernehmeDaten(ref lHonorar, pHonorarauftrag);
                    lHonorar.DtDueDate = lFälligkeitHonorar;
                }
                lErgebnis.Add(lHonorar);
                if (pHonorarauftrag.LInterval == 0)
                {
                    return lErgebnis;
                }
                lFälligkeitHonorar = lFälligkeitHonorar.AddMonths(pHonorarauftrag.LInterval);
            }
            return lErgebnis;
        }

        /// <summary>
        /// Refreshes the order and its fees, then moves the order's own DtDueDate through the
        /// schedule and creates a fee with BcHonorar.Erzeuge while DtDueDate holds a date that has
        /// no fee. Due 01.01., interval 1, bis 15.03. creates any missing fees for 01.01., 01.02.
        /// and 01.03. and leaves DtDueDate at 01.04. Only the newly created fees are returned, and
        /// errors become a DatenbankException.
        /// </summary>
        public static List<TFee> ErzeugeFehlendeHonorare(IKontext pKontext, TFeeTask pHonorarauftrag, DateTime pBis)
        {
            try
            {
                pKontext.Speicher.Aktualisiere(pHonorarauftrag);
                pKontext.Speicher.Aktualisiere(pHonorarauftrag.Honorare);

                // The bound is fixed before the loop, so moving DtDueDate does not shift it.
                DateTime lBis = BestimmeDatumBisGeplanteHonorare(pBis, pHonorarauftrag);
                List<TFee> lPhantasieHonorare = new List<TFee>();
                while (pHonorarauftrag.DtDueDate <= lBis)
                {
                    if (pHonorarauftrag.Honorare.Any(x => x.DtDueDate == pHonorarauftrag.DtDueDate) == false)
                    {
                        TFee lHonorar = BcHonorar.Erzeuge(pKontext, pHonorarauftrag);
                        lPhantasieHonorare.Add(lHonorar);
                    }

                    // With interval 0 the due date is not advanced and at most one fee is created.
                    if (pHonorarauftrag.LInterval == 0)
                    {
                        break;
                    }
                    pHonorarauftrag.DtDueDate = pHonorarauftrag.DtDueDate.AddMonths(pHonorarauftrag.LInterval);
                }
                return lPhantasieHonorare;
            }
            catch (Exception lEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.ElementFüArbeitspaketErzeugungNichtMöglich, lEx);
            }
        }

        /// <summary>
        /// Walks the same schedule as ErzeugeFehlendeHonorare but on a local date, so the order's
        /// due date is not moved. It returns true at the first date without a fee with exactly that
        /// due date.
        /// </summary>
        public static bool GibtEsFehlendeHonorare(IKontext pKontext, TFeeTask pHonorarauftrag, DateTime pBis)
        {
            try
            {
                pKontext.Speicher.Aktualisiere(pHonorarauftrag);
                pKontext.Speicher.Aktualisiere(pHonorarauftrag.Honorare);

                DateTime lBis = BestimmeDatumBisGeplanteHonorare(pBis, pHonorarauftrag);
                DateTime lFälligkeitsDatum = pHonorarauftrag.DtDueDate;
                while (lFälligkeitsDatum <= lBis)
                {
                    bool lHonorarExistiert = pHonorarauftrag.Honorare.Any(x => x.DtDueDate == lFälligkeitsDatum);
                    if (lHonorarExistiert == false)
                    {
                        return true;
                    }

                    // With interval 0 only the first date is checked; jumping one day past the
                    // bound ends the loop.
                    if (pHonorarauftrag.LInterval == 0)
                    {
                        lFälligkeitsDatum = lBis.AddDays(1);
                    }
                    else
                    {
                        lFälligkeitsDatum = lFälligkeitsDatum.AddMonths(pHonorarauftrag.LInterval);
                    }
                }
                return false;
            }
            catch (Exception lEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.ElementFüArbeitspaketErzeugungNichtMöglich, lEx);
            }
        }

        /// <summary>
        /// Takes the earlier of the filter's end date and the order's end date: filter 30.06. and
        /// end 31.03. give 31.03.; without an end date the filter date is used.
        /// </summary>
        private static DateTime BestimmeDatumBisGeplanteHonorare(DateTime pFilterBisDatum, TFeeTask pHonorarauftrag)
        {
            if (pHonorarauftrag.DtEndDate == null)
            {
                return pFilterBisDatum;
            }
            if (pHonorarauftrag.DtEndDate.Value < pFilterBisDatum)
            {
                return pHonorarauftrag.DtEndDate.Value;
            }
            return pFilterBisDatum;
        }

        #endregion Geplante Honorare

        #region Löschen

        public static void Lösche(IKontext pKontext, TFeeTask pHonorarauftrag)
        {
            try
            {
                if (pHonorarauftrag.ProjektDB._AlsGelöschtMarkiert == false)
                {
                    // Regelprüfung nur, wenn das Projekt nicht zum Löschen vorgesehen ist
                    BcHonorarauftrag lBcHonorarauftrag = new BcHonorarauftrag(pKontext);
                    lBcHonorarauftrag.PrüfeRegelnLöschen(pHonorarauftrag);
                }
                // The loop ends only when BcHonorar.Lösche takes each fee out of Honorare, because
                // it always deletes the current first element.
                while (pHonorarauftrag.Honorare.Count > 0)
                {
                    BcHonorar.Lösche(pKontext, pHonorarauftrag.Honorare.First());
                }
                // The order is removed from the project's collection before it is removed from the
                // store. ProjektException and DatenbankException pass through, and any other
                // exception becomes a DatenbankException.
                pHonorarauftrag.ProjektDB.Honoraraufträge.Remove(pHonorarauftrag);
                pKontext.Speicher.Entferne(pHonorarauftrag);
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.ElementFürProjektladungNichtMöglich, lEx);
            }
        }

        #endregion Löschen

        #region LiefereResultierendenText

        /// <summary>
        /// Replaces the formulas in the text using the due date and the interval, then translates
        /// month names into the language of the order's project.
        /// </summary>
        public static string LiefereResultierendenText(TFeeTask pHonorarauftrag)
        {
            return Hilfsklassen.KulturAdapter.ÜbersetzeMonatsnamen(BcHonorarauftragFormel.ErsetzeFormeln(pHonorarauftrag.StrText, pHonorarauftrag.DtDueDate, pHonorarauftrag.LInterval), pHonorarauftrag.TProject.TLanguage.Sprache);
        }

        #endregion LiefereResultierendenText

        #region Validierung

        /// <summary>
        /// Returns the example formula; any exception other than ProjektException is wrapped in a
        /// general ProjektException.
        /// </summary>
        public static string LiefereBeispielFormel()
        {
            try
            {
                return BcHonorarauftragFormel.BeispielFormel;
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception lEx)
            {
                throw new ProjektException(ProjektException.ExDetail.AllgemeinerBusinessCaseFehler, null, lEx);
            }
        }

        /// <summary>
        /// Validates the formulas in the order's text, with the same exception wrapping as
        /// LiefereBeispielFormel.
        /// </summary>
        public static Konstanten.FormelValidierung ValidiereFormeln(TFeeTask pHonorarauftrag)
        {
            try
            {
                return BcHonorarauftragFormel.Validiere(pHonorarauftrag.StrText);
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception lEx)
            {
                throw new ProjektException(ProjektException.ExDetail.AllgemeinerBusinessCaseFehler, null, lEx);
            }
        }

        #endregion Validierung

        #region Sortieren

        public static List<TFeeTask> Sortiere(List<TFeeTask> pHonoraraufträge)
        {
            return Sortiere(pHonoraraufträge, null);
        }

        /// <summary>
        /// Sorts the given list in place and returns the same instance; with no comparer it sorts
        /// by due date. List.Sort is not stable, so orders with the same due date can end in any
        /// order.
        /// </summary>
        public static List<TFeeTask> Sortiere(List<TFeeTask> pHonoraraufträge, IComparer<TFeeTask> pComparer)
        {
            IComparer<TFeeTask> lComparer;
            if (pComparer == null)
            {
                lComparer = new DefaultComparer();
            }
            else
            {
                lComparer = pComparer;
            }
            pHonoraraufträge.Sort(lComparer);
            return pHonoraraufträge;
        }

        #endregion Sortieren

        #endregion Klassenmethoden

        #region Datenklassen

        /// <summary>
        /// Orders fee orders ascending by DtDueDate, with the time of day included.
        /// </summary>
        public class DefaultComparer : IComparer<TFeeTask>
        {
            #region Methoden

            public int Compare(TFeeTask x, TFeeTask y)
            {
                return x.DtDueDate.CompareTo(y.DtDueDate);
            }

            #endregion Methoden
        }

        #endregion Datenklassen

        #region IZugriffsControllerHonorarauftrag

        #region IZugriffsController

        /// <summary>
        /// Permission to create follows the write permission of the owning project; the context and
        /// the fee order must both be set, or an ArgumentNullException is thrown.
        /// </summary>
        public bool Neu
        {
            get
            {
                if (mKontext == null)
                {
                    throw new ArgumentNullException("Kontext ist undefiniert!");
                }
                if (mHonorarauftrag == null)
                {
                    throw new ArgumentNullException("Honorarauftrag ist undefiniert!");
                }
                BcProjekt lProjektBC = new BcProjekt(mKontext, mHonorarauftrag.ProjektDB);
                // Es entspricht der Konvention, neue Objekte je nach 
                // Schreibberechtigung beim Besitzer/ Ersteller anzulegen
                return lProjektBC.Ändern;
            }
        }

        /// <summary>
        /// Permission to change is the project's write permission, with the same null checks as
        /// Neu.
        /// </summary>
        public bool Ändern
        {
            get
            {
                if (mKontext == null)
                {
                    throw new ArgumentNullException("Kontext ist undefiniert!");
                }
                if (mHonorarauftrag == null)
                {
                    throw new ArgumentNullException("Honorarauftrag ist undefiniert!");
                }
                BcProjekt lProjektBC = new BcProjekt(mKontext, mHonorarauftrag.ProjektDB);
                // Standardbehandlung == Schreibberechtigung des Projektes. Bei anderer Logik
                // selbst implementieren
                return lProjektBC.Ändern;
            }
        }

        /// <summary>
        /// Each of the three properties resolves to the project's write permission, so the result
        /// equals Ändern. When Ändern is true the other two are not evaluated.
        /// </summary>
        public bool Speichern
        {
            get
            {
                return Ändern || ÄndernErtragskonto || ÄndernInterneDaten;
            }
        }

        /// <summary>
        /// Requires a writable project, and each fee must allow deletion according to BcHonorar;
        /// the first fee that refuses gives false. A writable order with no fees may be deleted.
        /// </summary>
        public bool Löschen
        {
            get
            {
                if (mKontext == null || mHonorarauftrag == null)
                {
                    throw new ArgumentNullException("Der Kontext und der Honorarauftrag müssen definiert sein");
                }
                BcProjekt lProjektBC = new BcProjekt(mKontext, mHonorarauftrag.ProjektDB);
                if (lProjektBC.Ändern == false)
                {
                    return false;
                }
                foreach (TFee lHonorar in mHonorarauftrag.Honorare)
                {
                    using (BcHonorar lBcHonorar = new BcHonorar(mKontext, lHonorar))
                    {
                        if (lBcHonorar.Löschen == false)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Reading is allowed without any check, even when the context or fee order is null.
        /// </summary>
        public bool Lesen
        {
            get
            {
                return true;
            }
        }

        #endregion IZugriffsController

        #region IZugriffsControllerHonorarauftrag

        /// <summary>
        /// Changing internal data follows the project's write permission.
        /// </summary>
        public bool ÄndernInterneDaten
        {
            get
            {
                if (mKontext == null || mHonorarauftrag == null)
                {
                    throw new ArgumentNullException("Der Kontext und der Honorarauftrag müssen definiert sein");
                }
                BcProjekt lProjektBC = new BcProjekt(mKontext, mHonorarauftrag.ProjektDB);
                return lProjektBC.Ändern;
            }
        }

        /// <summary>
        /// Internal costs can never be changed on a fee order.
        /// </summary>
        public bool ÄndernInterneKosten
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Changing the revenue account follows the project's write permission.
        /// </summary>
        public bool ÄndernErtragskonto
        {
            get
            {
                if (mKontext == null || mHonorarauftrag == null)
                {
                    throw new ArgumentNullException("Der Kontext und der Honorarauftrag müssen definiert sein");
                }
                BcProjekt lProjektBC = new BcProjekt(mKontext, mHonorarauftrag.ProjektDB);
                return lProjektBC.Ändern;
            }
        }

        /// <summary>
        /// Requires a writable project and no fee that is billed and not marked as deleted.
        /// ÄndereMWStSchlüssel checks invoice links instead.
        /// </summary>
        public bool ÄndernMWSTSchlüssel
        {
            get
            {
                if (mKontext == null || mHonorarauftrag == null)
                {
                    throw new ArgumentNullException("Der Kontext und der Honorarauftrag müssen definiert sein");
                }
                BcProjekt lProjektBC = new BcProjekt(mKontext, mHonorarauftrag.ProjektDB);
                if (lProjektBC.Ändern == false)
                {
                    return false;
                }
                return !LiefereVerrechneteHonorare(mHonorarauftrag).Any();
            }
        }

        #endregion IZugriffsControllerHonorarauftrag

        #endregion IZugriffsControllerHonorarauftrag
    }
}
