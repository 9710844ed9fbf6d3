namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Detail-Dialog eines Akontoeintrags; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class AkontoeintragDetailDialog : DetailDialog
    {
    }

    /// <summary>
    /// Detail-Dialog eines Honorars; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class HonorarDetailDialog : DetailDialog
    {
    }

    /// <summary>
    /// Detail-Dialog eines Honorarauftrags; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class HonorarauftragDetailDialog : DetailDialog
    {
    }

    /// <summary>
    /// Detail-Dialog eines Kontakts; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class KontaktDetailDialog : DetailDialog
    {
    }

    /// <summary>
    /// Detail-Dialog einer Organisation; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class OrganisationDetailDialog : DetailDialog
    {
    }

    /// <summary>
    /// Detail-Dialog einer Pauschale; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class PauschalenDetailDialog : DetailDialog
    {
    }

    /// <summary>
    /// Detail-Dialog eines Projekts; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class ProjektDetailDialog : DetailDialog
    {
        /// <summary>
        /// Die Register Projekt, Projektexplorer (Gruppen und Tätigkeiten des Projekts), Leistungen und Verrechnung (mit den Rechnungen des Projekts) und die neuen Leistungen, die der Controller in den Leistungen anlegt;
        /// die Leiste bricht ihre Knöpfe um.
        /// </summary>
        public ProjektDetailDialog()
        {
            FügeKnopfEin("Projekt", Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt);
            FügeKnopfEin("Projektexplorer", Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektExplorer);
            FügeKnopfEin("Leistungen", Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektLeistungen);
            FügeKnopfEin("Verrechnung", Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektVerrechnung);
            FügeKnopfEin("Neuer Akontoeintrag", Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeuerAkontoeintrag);
            FügeKnopfEin("Neuer Honorarauftrag", Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeuerHonorarauftrag);
            FügeKnopfEin("Neue Pauschale", Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeuePauschale);
            ClientSize = new System.Drawing.Size(1280, 600);
        }

        /// <summary>
        /// Die Register (ZeigeProjekt, ZeigeProjektVerrechnung, ...) zeigt der Controller mit ZeigeDetailView in der
        /// Inhaltsfläche des Dialogs; der Dialog selbst hat für sie nichts zu tun.
        /// </summary>
        public override void FühreAktionAus(Interfaces.ViewAktionAngefordertEventArgs.AktionWert pAktion, Daten.Interfaces.IDatenObjekt pObjektFürAktion = null)
        {
            if (!pAktion.ToString().StartsWith("Zeige"))
            {
                base.FühreAktionAus(pAktion, pObjektFürAktion);
            }
        }
    }

    /// <summary>
    /// Detail-Dialog eines Rechnungsvorschlags; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class RechnungsvorschlagDetailDialog : DetailDialog
    {
        /// <summary>
        /// Zeigt den Rechnungsvorschlag im Kontext, in dem er berechnet wurde, modal in seiner View <see cref="Rechnungsvorschlag"/>;
        /// beim Bearbeiten einer Rechnung (pBearbeiteteRechnung) ist Speichern und Schliessen frei, das sie durch den Vorschlag ersetzt.
        /// </summary>
        public static void Zeige(Interfaces.IView pBesitzer, Common.Interfaces.IKontext pKontext, Daten.RechnungViewModel pRechnungsvorschlag, Daten.TInvoice pBearbeiteteRechnung = null)
        {
            using (RechnungsvorschlagDetailDialog lDialog = new RechnungsvorschlagDetailDialog())
            using (Rechnungsvorschlag lVorschlag = new Rechnungsvorschlag { BearbeiteteRechnung = pBearbeiteteRechnung })
            {
                System.Collections.Generic.List<Daten.RechnungViewModel> lDaten = new System.Collections.Generic.List<Daten.RechnungViewModel> { pRechnungsvorschlag };
                lDialog.Aktivieren(pKontext, pBesitzer);
                lDialog.SetzeDatenquelle(lDaten);
                lDialog.AktualisiereTitel(pBearbeiteteRechnung == null ? pRechnungsvorschlag.Projekt.NameInklusiveProjektNrKundeKundenNr : Properties.Strings.RechnungBearbeitenImRechnungsvorschlag);
                lVorschlag.Aktivieren(pKontext, lDialog);
                lVorschlag.FügeObservableHinzu(lDialog);
                lVorschlag.SetzeDatenquelle(lDaten);
                lDialog.AktiveDetailView = lVorschlag;
                System.Collections.Generic.List<Interfaces.ViewAktionAngefordertEventArgs.AktionWert> lGültigeAktionen = new System.Collections.Generic.List<Interfaces.ViewAktionAngefordertEventArgs.AktionWert>();
                if (pBearbeiteteRechnung != null)
                {
                    lGültigeAktionen.Add(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen);
                }
                lDialog.SetzeGültigeAktionen(lDialog, lGültigeAktionen);
                // Der Vorschlag ist breiter als die Listen, aus denen er kommt: er steht in der Mitte des Bildschirms.
                lDialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                lDialog.ShowDialog(pBesitzer?.Control.FindForm());
                lVorschlag.DeAktivieren();
                lDialog.DeAktivieren();
            }
        }
    }

    /// <summary>
    /// Detail-Dialog einer Berichtsdefinition; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class StammdatenBerichtsdefinitionDetailDialog : DetailDialog
    {
    }

    /// <summary>
    /// Detail-Dialog einer E-Rechnungsdefinition; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class StammdatenERechnungsdefinitionDetailDialog : DetailDialog
    {
    }

    /// <summary>
    /// Detail-Dialog einer FIBU-Schnittstelle; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class StammdatenFIBUSchnittstelleDetailDialog : DetailDialog
    {
    }

    /// <summary>
    /// Detail-Dialog eines MWST-Schlüssels; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class StammdatenMwStSchlüsselDetailDialog : DetailDialog
    {
    }

    /// <summary>
    /// Detail-Dialog eines zusätzlichen Attributs; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class StammdatenZusätzlichesAttributDetailDialog : DetailDialog
    {
    }

    /// <summary>
    /// Detail-Dialog eines mehrfachen Zeiteintrags; an ihm erkennen Controller und Views, aus welchem Dialog eine Aktion kommt.
    /// </summary>
    public class ZeiteintragMehrfachDetailDialog : DetailDialog
    {
    }
}
