using System;
using System.Diagnostics;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Die Abläufe, welche die Aktionen des Projekt-Controllers (GuiControllerProjekte.Aktionen.cs) aufrufen: Verlassen und
    /// Speichern des Projekt-Details, Übernahme geänderter Stundensätze in die Zeitleistungen, Kontakt nach aussen.
    /// </summary>
    public partial class GuiControllerProjekte
    {
        /// <summary>
        /// Der Controller der Aktivitäten-Ansicht im Projekt-Detail (gesetzt, sobald sie gezeigt wird).
        /// </summary>
        IGuiController mGuiControllerAktivitäten;

        /// <summary>
        /// Ungespeicherte Änderungen am Projekt werden vor dem Wechsel gespeichert oder verworfen; Abbrechen bleibt im
        /// Detail (<c>False</c>).
        /// </summary>
        bool KannDialogVerlassenWerden(IView pQuelle)
        {
            if (!HatÄnderungen)
            {
                return true;
            }
            switch (Meldungen.ZeigeJaNeinAbbrechenMeldung(pQuelle, "Sollen die Änderungen gespeichert werden?"))
            {
                case MsgBoxJaNeinAbbrechenAntwort.Ja:
                    return Speichern(pQuelle);
                case MsgBoxJaNeinAbbrechenAntwort.Nein:
                    mKontext.Speicher.VerwerfeÄnderungen();
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Ein neues, noch nicht gespeichertes Projekt wird gespeichert, bevor Ansichten gezeigt werden, die seine ID
        /// brauchen; liefert <c>False</c>, wenn das nicht gelingt.
        /// </summary>
        bool SpeichernFallsProjektNochNichtInDB(IView pQuelle)
        {
            if (mHauptObjekt == null || !mKontext.Speicher.IstNeu(mHauptObjekt))
            {
                return KannDialogVerlassenWerden(pQuelle);
            }
            return Speichern(pQuelle);
        }

        /// <summary>
        /// Übernimmt den geänderten Stundensatz des Projekts nach Rückfrage in seine Zeitleistungen.
        /// </summary>
        void ÜbernehmeProjektstundensatz(IView pQuelle)
        {
            TProject lProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
            if (lProjekt == null || Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.ProjektStundensatzÜbernahmeZeiteinträge) != MsgBoxJaNeinAntwort.Ja)
            {
                return;
            }
            pQuelle.Mauszeiger = Cursors.WaitCursor;
            BcProjekt.ÄndereStundensatzDerZeiteinträge(mKontext, lProjekt);
            pQuelle.Mauszeiger = Cursors.Default;
        }

        /// <summary>
        /// Übernimmt den geänderten Stundensatz der Tätigkeit nach Rückfrage in ihre Zeitleistungen.
        /// </summary>
        void ÜbernehmeStundensatzDerTätigkeit(IView pQuelle)
        {
            TActivity lTätigkeit = pQuelle.LiefereSelektiertenEintrag<TActivity>();
            if (lTätigkeit == null || Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.ProjektStundensatzÜbernahmeZeiteinträge) != MsgBoxJaNeinAntwort.Ja)
            {
                return;
            }
            pQuelle.Mauszeiger = Cursors.WaitCursor;
            BcZeiteintrag.ÄndereStundensatz(mKontext, lTätigkeit);
            pQuelle.Mauszeiger = Cursors.Default;
        }

        /// <summary>
        /// Übernimmt den geänderten Stundensatz eines Mitglieds des Projektteams nach Rückfrage in dessen
        /// Zeitleistungen im Projekt.
        /// </summary>
        void ÜbernehmeStundensatzDesMitarbeitersImProjekt(IView pQuelle)
        {
            TProjectTeam lMitglied = pQuelle.LiefereSelektiertenEintrag<TProjectTeam>();
            if (lMitglied == null || Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.MitarbeiterStundensatzÜbernahmeZeiteinträge) != MsgBoxJaNeinAntwort.Ja)
            {
                return;
            }
            pQuelle.Mauszeiger = Cursors.WaitCursor;
            BcProjekt.ÄndereStundensatzDerZeiteinträge(mKontext, lMitglied.TEmployee, lMitglied.TProject, null);
            pQuelle.Mauszeiger = Cursors.Default;
        }

        /// <summary>
        /// Zeigt ein Dokument des Projektbaums im Programm seines Dateityps.
        /// </summary>
        void ZeigeDokument(Dokument pDokument, IView pBesitzer)
        {
            UIHilfsfunktionen.ZeigeDokumentAn(pBesitzer, pDokument);
        }

        void ZeigeURL(string pAdresse)
        {
            if (string.IsNullOrWhiteSpace(pAdresse))
            {
                return;
            }
            string lAdresse = pAdresse.Trim();
            Process.Start(lAdresse.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? lAdresse : "http://" + lAdresse);
        }

        void VersendeEMail(string pAdresse)
        {
            if (!string.IsNullOrWhiteSpace(pAdresse))
            {
                Process.Start("mailto:" + pAdresse.Trim());
            }
        }

        void RufeTelNrAn(string pNummer)
        {
            if (!string.IsNullOrWhiteSpace(pNummer))
            {
                Process.Start("tel:" + pNummer.Replace(" ", string.Empty));
            }
        }
    }
}
