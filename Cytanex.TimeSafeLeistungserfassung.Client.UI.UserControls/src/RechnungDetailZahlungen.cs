using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Benutzeroberfläche für die Verwaltung von Rechnungsdetails.
    /// </summary>
    public partial class RechnungDetailZahlungen : BasisControl
    {
        #region private Felder

        /// <summary>
        /// Verwaltung der Logik für DetailControl.
        /// </summary>
        private GuiControllerZahlungen mGuiControllerZahlungen;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Erstellt eine Instanz der Klasse RechnungDetailZahlungen.
        /// </summary>
        public RechnungDetailZahlungen()
        {
            InitializeComponent();
        }
        #endregion

        #region public/protected

        /// <summary>
        /// Aktiviert das UserControl.
        /// Datenquelle wird festgelegt.
        /// </summary>
        /// <param name="pKontext">Kontext-Parameter.</param>
        /// <param name="pBesitzer">Besitzer des MenüControls.</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
        }

        /// <summary>
        /// Informiert den Benutzer, wenn das Serverobjekt aktualisiert wurde.
        /// </summary>
        public override void Aktualisiere()
        {
            base.Aktualisiere();
            mBindingSourceRechnung.ResetCurrentItem();
        }

        /// <summary>
        /// Zeigt den Zahlungen zugewiesene Rechnung an und fokusiert erste Zeile des Grids.
        /// </summary>
        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();

            var lListe = mGrid.LiefereEinträge<IDatenObjekt>();
            // With an empty grid only the focus is set, no row is selected.
            if (lListe.Count > 0)
            {
                mGrid.SelektiereEintrag(lListe[0]);
            }
        }

        /// <summary>
        /// Legt die Datenquelle für die UI fest.
        /// </summary>
        /// <typeparam name="T">Typ der Daten</typeparam>
        /// <param name="pDaten">Daten.</param>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Events stay suppressed while the data source is replaced, so rebinding does not
            // raise BehandleDatenänderung via CurrentItemChanged.
            mEreignisseUnterdrücken = true;

            base.SetzeDatenquelle<T>(pDaten);

            TInvoice lRechnung;
            #region SetzeDatenquelle
            // Accepts either a bare TInvoice or a RechnungViewModel; only the first list element
            // is read, so an empty list throws here.
            if ((object)pDaten[0] is TInvoice)
            {
                lRechnung = (object)pDaten[0] as TInvoice;
            }
            else
            {
                lRechnung = ((object)pDaten[0] as RechnungViewModel).Rechnung;
            }

            mBindingSourceRechnung.DataSource = lRechnung;

            // All three unit labels show the same invoice currency, e.g. "[ CHF ]" when
            // StrCurrency is "CHF".
            mLabelBetragOffenEinheit.Text = mLabelBetragTotalEinheit.Text = mLabelBetragBezahltEinheit.Text = "[ " + lRechnung.TMasterCurrency.StrCurrency + " ]";
            #endregion

            // The grid needs the context and owner before the controller is built on it.
            mGrid.Aktivieren(mKontext, mBesitzer);

            // A new controller is created on every call and registered as observable;
            // AktualisiereListe then loads the payments for this invoice.
            mGuiControllerZahlungen = new GuiControllerZahlungen(mKontext, mGrid, lRechnung, true);
            FügeObservableHinzu(mGuiControllerZahlungen);

            mGuiControllerZahlungen.AktualisiereListe();

            // Only reset after loading, so later edits of the invoice again notify the owner.
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// DeAktiviert das UserControl.
        /// </summary>
        public override void DeAktivieren()
        {
            // Assumes SetzeDatenquelle ran before, since the controller is only created there.
            mGuiControllerZahlungen.SpeichereLayoutEinstellungen();

            mGrid.DeAktivieren();
            base.DeAktivieren();
        }

        /// <summary>
        /// Wird gerufen wenn die View eine zusätzliche Aktion anfordert.
        /// </summary>
        /// <param name="pQuelle">Die View welche das Ereignis ausgelöst hat.</param>
        /// <param name="pParameter">Weitere Ereignis-Parameter.</param>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            switch (pParameter.Aktion)
            {
                // Falls through to ListeGeändert so that a changed payment also refreshes the
                // invoice totals.
                case ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung:
                    //Wenn eine Zahlung geändert wird, muss die Listen-Spalte der Rechnungen aktualisiert werden
                case ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert:
                    Aktualisiere();
                    // The invoice is reloaded in the store before the bound fields are reset, so
                    // the paid and open amounts show the new values.
                    mKontext.Speicher.Aktualisiere((TInvoice)mBindingSourceRechnung.DataSource);
                    mBindingSourceRechnung.ResetCurrentItem();
                    // Passed on afterwards so the owner sees the change with the updated invoice.
                    base.ViewHatAktionAngefordert(pQuelle, pParameter);
                    break;
                default:
                    base.ViewHatAktionAngefordert(pQuelle, pParameter);
                    break;
            }
        }

        /// <summary>
        /// Beendet die Bearbeitung des aktuellen Eintrags.
        /// </summary>
        public override void BeendeBearbeiten()
        {
            mErrorProvider.Clear();
            mBindingSourceRechnung.EndEdit();
            mGrid.BeendeBearbeiten();
        }

        /// <summary>
        /// Behandelt die Exceptions
        /// </summary>
        /// <param name="pException">Exception</param>
        public override void ZeigeFehlermeldung(Cytanex4.Common.Exceptions.ExceptionBasis pException)
        {
            var lFall = pException as RechnungException;
            if (lFall == null)
            {
                // Exceptions that are not RechnungException use the general display.
                ExceptionBehandlung.Anzeigen(pException);
                return;
            }

            var lDetail = lFall.Detail;
            // Every detail value currently takes the same path into the bus exception message.
            switch (lDetail)
            {
                default:
                    Meldungen.ZeigeBusExceptionMeldung(this, lFall);
                    break;
            }
        }

        /// <summary>
        /// Führt eine Aktion weitergeleitet in GridStatistik aus.
        /// </summary>
        /// <param name="pAktion">Die auszuführende Aktion.</param>
        /// <param name="pObjektFürAktion">Optionale Angabe um Aktion auf ein spezifisches Objekt laufen zu lassen.</param>
        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            mGrid.FühreAktionAus(pAktion, pObjektFürAktion);
        }
        #endregion

        #region private/interne

        /// <summary>
        /// CurrentItemChanged: Wird ausgeführt nach einem Wechsel des aktuellen Items der Bindingsource.
        /// </summary>
        private void mBindingSourceRechnung_CurrentItemChanged(object sender, EventArgs e)
        {
            // Prevents a feedback loop while SetzeDatenquelle rebinds the invoice.
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }
        #endregion
    }
}
