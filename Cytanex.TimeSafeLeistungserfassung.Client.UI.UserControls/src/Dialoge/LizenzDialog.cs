/*
 * Shows the license held by the dialog's context as read-only text and accepts a new product
 * number. Aktivieren must run before anything else, because both Lizenz and ZeigeLizenz read
 * mKontext, which base.Aktivieren sets. A click on the take-over button, or Enter, trims the input
 * and checks it with BcLizenzKey.Prüfe. Any status other than Gültig shows an error and leaves the
 * field as typed. A valid number is stored, replaces the context's license, clears the field and
 * redraws the text, and the dialog stays open until Schliessen or Escape.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Zeigt die geltende Lizenz (Hilfe → Lizenzierung, Hilfe → Info) und nimmt eine neue Produkt-Nr. an: eine Nummer, die
    /// <see cref="BcLizenzKey.Prüfe"/> nicht als gültig liefert, wird mit der Meldung des Programms abgewiesen; eine gültige
    /// wird mit <see cref="BcLizenzKey.Aktualisiere"/> gespeichert und gilt für den Kontext des Dialogs (<see cref="Lizenz"/>).
    /// Für 013 geschrieben; der Dialog des Originals ist nicht in den Quellen.
    /// </summary>
    public class LizenzDialog : BasisDialog
    {
        /// <summary>
        /// Read-only, multi-line text filled only by ZeigeLizenz; TabStop is off so keyboard focus
        /// moves straight to the product number field.
        /// </summary>
        readonly TextBox mTextLizenz = new TextBox();
        readonly TextBox mTextSchlüssel = new TextBox();
        readonly Button mButtonÜbernehmen = new Button();
        readonly Button mButtonSchliessen = new Button();

        public LizenzDialog()
        {
            Text = Common.Konstanten.ProduktName;
            StartPosition = FormStartPosition.CenterParent;
            Width = 600;
            Height = 420;

            mTextLizenz.Multiline = true;
            mTextLizenz.ReadOnly = true;
            mTextLizenz.TabStop = false;
            mTextLizenz.ScrollBars = ScrollBars.Vertical;
            mTextLizenz.Dock = DockStyle.Fill;
            mTextSchlüssel.Dock = DockStyle.Fill;
            mButtonÜbernehmen.Text = Strings.LizenzJetztÜbernehmen;
            mButtonÜbernehmen.AutoSize = true;
            mButtonÜbernehmen.Click += ButtonÜbernehmen_Click;
            mButtonSchliessen.Text = "Schliessen";
            mButtonSchliessen.DialogResult = DialogResult.Cancel;
            mButtonSchliessen.Dock = DockStyle.Bottom;

            // Key row: the label and button size to their text, and the text box takes all
            // remaining width (100 percent column).
            TableLayoutPanel lSchlüssel = new TableLayoutPanel { Dock = DockStyle.Bottom, ColumnCount = 3, RowCount = 1, AutoSize = true };
            lSchlüssel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            lSchlüssel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            lSchlüssel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            lSchlüssel.Controls.Add(new Label { Text = Strings.LizenzInfoProduktNr, AutoSize = true, Anchor = AnchorStyles.Left });
            lSchlüssel.Controls.Add(mTextSchlüssel);
            lSchlüssel.Controls.Add(mButtonÜbernehmen);

            // Docked controls are laid out from the last added: the close button sits at the very
            // bottom, the key row above it, and the license text fills the rest.
            Controls.Add(mTextLizenz);
            Controls.Add(lSchlüssel);
            Controls.Add(mButtonSchliessen);
            // The take-over button has no DialogResult, so Enter in the key field runs
            // ButtonÜbernehmen_Click without closing the dialog; only Schliessen closes it, with
            // Cancel.
            AcceptButton = mButtonÜbernehmen;
            CancelButton = mButtonSchliessen;
        }

        /// <summary>Die Lizenz, die der Dialog zeigt: die des Kontexts, nach einer angenommenen Nummer die neue.</summary>
        public ILizenzInformation Lizenz
        {
            // Reads the context each time, so after an accepted number it returns the replaced
            // license; before Aktivieren there is no context to read.
            get { return mKontext.Lizenz; }
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Base first, so mKontext is set before ZeigeLizenz reads it.
            base.Aktivieren(pKontext, pBesitzer);
            ZeigeLizenz();
        }

        /// <summary>
        /// Modules appear in a fixed order, and only those whose flag is set. Example: only
        /// ModulAktivitäten and ModulZeitkontrolle set gives "Module: Aktivitäten, Zeitkontrolle";
        /// no flag set leaves "Module: " with nothing after it.
        /// </summary>
        void ZeigeLizenz()
        {
            ILizenzInformation lLizenz = mKontext.Lizenz;
            List<string> lModule = new List<string>();
            if (lLizenz.ModulAktivitäten) lModule.Add("Aktivitäten");
            if (lLizenz.ModulArbeitsübersicht) lModule.Add("Arbeitsübersicht");
            if (lLizenz.ModulRechnungswesen) lModule.Add("Rechnungswesen");
            if (lLizenz.ModulBudgetierungNachkalkulation) lModule.Add("Budgetierung/Nachkalkulation");
            if (lLizenz.ModulZeitkontrolle) lModule.Add("Zeitkontrolle");
            if (lLizenz.ModulFIBUSchnittstelle) lModule.Add("FIBU-Schnittstelle");
            if (lLizenz.ModulERechnung) lModule.Add("E-Rechnung");
            if (lLizenz.ModulOfflineClient) lModule.Add("Offline-Client");
            if (lLizenz.ModulWebClient) lModule.Add("Web-Client");
            if (lLizenz.ModulPersonaleinsatzplanung) lModule.Add("Personaleinsatzplanung");

            // Replaces all lines at once, so a second call after a take-over shows only the new
            // data; the end date shows as "unlimitiert" when UnlimitiertGültig is set.
            mTextLizenz.Lines = new[]
            {
                Strings.LizenzInfoLizenziertFür + " " + lLizenz.KundenName,
                Strings.LizenzInfoProdukt + " " + lLizenz.ProduktVariante,
                "Kaufvariante: " + lLizenz.KaufVariante,
                Strings.LizenzInfoAnzahlBenutzerlizenzen + " " + lLizenz.AnzahlUser,
                Strings.LizenzInfoGültigBis + " " + (lLizenz.UnlimitiertGültig ? "unlimitiert" : lLizenz.GültigBis.ToShortDateString()),
                "Status: " + lLizenz.LizenzStatus,
                "Module: " + string.Join(", ", lModule),
            };
        }

        void ButtonÜbernehmen_Click(object sender, EventArgs e)
        {
            string lSchlüssel = mTextSchlüssel.Text.Trim();
            // Prüfe only evaluates the number; nothing is stored or changed before the status
            // check below.
            ILizenzInformation lNeueLizenz = BcLizenzKey.Prüfe(lSchlüssel);
            if (lNeueLizenz.LizenzStatus != TLizenzStatus.Gültig)
            {
                // An expired number gets its own text; every other invalid status gets the generic
                // faulty-number text.
                Meldungen.ZeigeExceptionMeldung(this, Strings.LizenzMeldungEingabeUngültig + Environment.NewLine
                    + (lNeueLizenz.LizenzStatus == TLizenzStatus.UngültigAbgelaufen ? Strings.LizenzUngültigAbgelaufen : Strings.LizenzUngültigFehlerhaft), mTextSchlüssel, null);
                return;
            }
            // The same trimmed number is stored, and its result replaces the context's license, so
            // later code reading this context sees the new license.
            mKontext.Lizenz = BcLizenzKey.Aktualisiere(mKontext, lSchlüssel);
            mTextSchlüssel.Text = string.Empty;
            // Redraws from the replaced license before the success message appears.
            ZeigeLizenz();
            Meldungen.ZeigeInfoMeldung(this, Strings.LizenzMeldungEingabeOK);
        }
    }
}
