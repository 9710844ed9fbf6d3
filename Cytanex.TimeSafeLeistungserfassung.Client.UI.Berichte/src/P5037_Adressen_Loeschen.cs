/*
 * Lets the user select organizations and contacts in a filterable address grid and delete them in
 * bulk, then reports how many deletions succeeded. The form plugs into the report framework
 * through IBericht. ErzeugeDecorator must run before Initialisiere, ZeigeAnMitFilter and
 * HatBenutzerGenügendRechte, because they rely on mDecorator and its Kontext. ZeigeAnMitFilter
 * prepares and fills the grid. The delete button sorts the selection by type, asks for
 * confirmation and deletes everything in one fresh context that is saved once. Most other IBericht
 * members return fixed values or throw NotImplementedException.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5037_Adressen_Loeschen : BasisDialog, IBericht
    {

        /// <summary>
        /// Hides the base member with new. It stays null until ErzeugeDecorator assigns it, and
        /// every member that reads its Kontext depends on that call.
        /// </summary>
        private new BerichtDecorator mDecorator;

        public P5037_Adressen_Loeschen()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base closing logic before DeAktivieren. The designer also wires
        /// P5037_Adressen_Loeschen_FormClosing, which deactivates the grid.
        /// </summary>
        public override void BasisDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.BasisDialog_FormClosing(sender, e);

            this.DeAktivieren();
        }

        #region IBericht Members

        /// <summary>
        /// Both accessors throw, because this form loads its rows through mAdressenGridMitFilter
        /// rather than through a data source.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Grants access only if the logged-in user of the decorator's context has the delete right
        /// on addresses.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen.Löschen;
            }
        }

        /// <summary>
        /// Each call replaces the stored decorator, so later calls work with the most recent
        /// context.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        /// <summary>
        /// Only checks that ErzeugeDecorator has already run; no other setup happens here.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <summary>
        /// Returns false for every type, so the form is never offered as an object-specific call.
        /// </summary>
        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            return false;
        }



        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        public bool LayoutImportExportMöglich
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Reports TActivity. DatenquelleTypBasis returns this same type.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TActivity); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// This check and PrüfeFilterkriterien accept any criteria, including null.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void ReInitialisiere()
        {
        }

        /// <summary>
        /// Run and all SetzeDatenquelle overloads throw. The form is opened and filled only through
        /// ZeigeAnMitFilter.
        /// </summary>
        public void Run()
        {
            throw new NotImplementedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        public Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_32;
            }
        }

        public Bitmap SymbolKlein
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_16;
            }
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.AdressenLöschen); }
        }

        /// <summary>
        /// Delegates to the full overload with empty Filterkriterien.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Neither parameter is used. Filtering happens in the grid's own filter.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mAdressenGridMitFilter.Aktivieren(mDecorator.Kontext, this);

            Infragistics.Win.UltraWinGrid.UltraGrid tGrid = mAdressenGridMitFilter.Liste.Grid;

            // Extended selection lets the user pick several rows with Shift or Ctrl. Clearing the
            // context menu and disabling all grid events leaves selection as the only grid
            // interaction.
            tGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            tGrid.ContextMenuStrip = null;
            tGrid.EventManager.AllEventsEnabled = false;

            // The form is shown before Aktualisiere loads the grid's data.
            Show();

            mAdressenGridMitFilter.Aktualisiere();
        }

        #endregion

        private void mButtonLöschen_Click(object sender, EventArgs e)
        {
            // A null result and an empty selection are treated the same way.
            var tAlleSelektiertenEinträge = mAdressenGridMitFilter.Liste.LiefereSelektierteEinträge<IDatenObjekt>();
            if (tAlleSelektiertenEinträge == null || !tAlleSelektiertenEinträge.Any())
            {
                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte mindestens eine Adresse!");
                return;
            }

            var tOrganisationen = new List<TOrganization>();
            var tKontakte = new List<TContact>();
            // Die Adressenliste hält Organisationen und Kontakte als VMAdresse.
            foreach (var tAdresse in tAlleSelektiertenEinträge.Select(x => (x as Cytanex.TimeSafeLeistungserfassung.Daten.VMAdresse)?.LiefereAdresse() ?? (object)x))
            {
                // VMAdresse rows are unwrapped with LiefereAdresse, and any other entry is checked
                // as it stands. Entries that are neither an organization nor a contact are dropped
                // without notice.
                if (tAdresse is TOrganization)
                {
                    tOrganisationen.Add(tAdresse as TOrganization);
                }

                if (tAdresse is TContact)
                {
                    tKontakte.Add(tAdresse as TContact);
                }
            }

            // Catches a selection that held only entries of other types, which the first check
            // lets through.
            if (!tOrganisationen.Any() && !tKontakte.Any())
            {
                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte mindestens eine Adresse!");
                return;
            }

            // Any answer other than Ja cancels the deletion without changes.
            if (Meldungen.ZeigeJaNeinMeldung(null, "Wollen Sie die selektierten Adressen wirklich löschen?") != MsgBoxJaNeinAntwort.Ja)
            {
                return;
            }

            LöscheAdressen(tOrganisationen, tKontakte);          
        }

        private void LöscheAdressen(List<TOrganization> pOrganisationen, List<TContact> pKontakte)
        {
            // The total is fixed before deleting, so skipped items show up as the difference.
            int tAnzahlAdressen = pOrganisationen.Count + pKontakte.Count;
            int tAnzahlAdressenGelöscht = 0;
            int tAnzahlAdressenDieNichtGelöschtWerdenKonnten;

            try
            {
                Cursor = Cursors.WaitCursor;
                // One new context holds all deletions. It is disposed after the single save, apart
                // from the context the grid uses.
                using (IKontext tKontext = KontextFactory.Neu(WinUI.KontextDaten))
                {
                    foreach (TOrganization tOrganisation in pOrganisationen)
                    {
                        try
                        {
                            // The organization is reloaded by ID in the new context, so the delete
                            // acts on an object of that context.
                            var tLadeOrganisation = BcOrganisation.Liefere(tKontext, tOrganisation.ID);
                            BcOrganisation.Lösche(tKontext, tLadeOrganisation);

                            tAnzahlAdressenGelöscht++;
                        }
                        catch (Common.Exceptions.FreiesFeldException)
                        {
                        }
                        catch (Common.Exceptions.OrganisationException)
                        {
                        }
                        catch (Common.Exceptions.VerbindungException)
                        {
                        }
                        catch
                        {
                            // FreiesFeld, Organisation and Verbindung exceptions skip the item
                            // without counting it. Any other exception aborts the whole run:
                            // nothing is saved, because the context is disposed before Speichere,
                            // and no summary appears.
                            throw;
                        }
                    }

                    // Contacts are processed after organizations with the same scheme, with
                    // KontaktException in place of OrganisationException.
                    foreach (TContact tKontakt in pKontakte)
                    {
                        try
                        {
                            var tLadeKontakt = BcKontakt.Liefere(tKontext, tKontakt.ID);
                            BcKontakt.Lösche(tKontext, tLadeKontakt);

                            tAnzahlAdressenGelöscht++;
                        }
                        catch (Common.Exceptions.FreiesFeldException)
                        {
                        }
                        catch (Common.Exceptions.KontaktException)
                        {
                        }
                        catch (Common.Exceptions.VerbindungException)
                        {
                        }
                        catch
                        {
                            throw;
                        }
                    }

                    // Deletions counted above are persisted only here, in a single save, and only
                    // if the store reports changes.
                    if (tKontext.Speicher.ÄnderungenVorhanden)
                    {
                        tKontext.Speicher.Speichere(false);
                    }
                }
            }
            finally
            {
                // Restores the cursor even when an exception escapes.
                Cursor = Cursors.Default;
            }

            // Example: 3 organizations plus 2 contacts give 5; if 4 are deleted, 1 is reported as
            // not deletable.
            tAnzahlAdressenDieNichtGelöschtWerdenKonnten = tAnzahlAdressen - tAnzahlAdressenGelöscht;

            Meldungen.ZeigeInfoMeldung(String.Format("Ausgewählte Adressen: {0}\nGelöschte Adresen: {1}\nNicht löschbare Adressen: {2}", tAnzahlAdressen, tAnzahlAdressenGelöscht, tAnzahlAdressenDieNichtGelöschtWerdenKonnten));

            // Reloads the grid so deleted addresses disappear from the list.
            mAdressenGridMitFilter.Aktualisiere();
        }

        /// <summary>
        /// Wired in the designer. It deactivates the grid that ZeigeAnMitFilter activated.
        /// </summary>
        private void P5037_Adressen_Loeschen_FormClosing(object sender, FormClosingEventArgs e)
        {
            mAdressenGridMitFilter.DeAktivieren();
        }
    }
}
