/*
 * A WinForms base dialog for report filters that shows filter controls in a criteria group box,
 * delegates their handling to an IFilterControlsLogik, and runs an IBericht to the printer or a
 * preview window. When _WerdenFilterEinstellungenGespeichert is on, it persists the settings
 * across sessions. OnLoad reads a FilterEinstellungen file and pushes it into the controls.
 * LadeDaten reads a second file of serialized Filterkriterien. OnClosing derives period and day
 * presets from the current criteria, replaces object values with their IDs, and writes both files.
 * Both file names depend on the dialog's Name and the report definition, so FilterControlsLogik
 * and Bericht should be assigned before the dialog loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Base form that derived report dialogs fill with their own filter controls; the buttons,
    /// header and tooltips come from InitializeComponent.
    /// </summary>
    public class FilterDialogBasis : Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.BasisDialog
    {
        /// <summary>
        /// Filter logic assigned from outside; OnClosing and the indexer tolerate null, while
        /// LadeDaten and Drucke expect it to be set.
        /// </summary>
        private IFilterControlsLogik mFilterControlsLogik;
        /// <summary>
        /// The report this dialog runs; its Berichtsdefinition also supplies the title, the tooltip
        /// and part of both settings file names.
        /// </summary>
        private IBericht mBericht;

        private System.ComponentModel.IContainer components;
        public Infragistics.Win.Misc.UltraGroupBox mGroupBoxFuss;
        public Infragistics.Win.Misc.UltraGroupBox mGroupBoxKopf;
        public Infragistics.Win.Misc.UltraButton mButtonSchliessen;
        public Infragistics.Win.Misc.UltraButton mButtonVorschau;
        public Infragistics.Win.Misc.UltraButton mButtonDrucken;
        public Infragistics.Win.Misc.UltraLabel mLabelUntertitel;
        public Infragistics.Win.Misc.UltraLabel mLabelTitel;
        public Infragistics.Win.Misc.UltraGroupBox mGroupBoxKriterien;
        public System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox mPictureBoxBeschreibung;

        public FilterDialogBasis()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the stored settings before base.OnLoad raises the Load event, so Load handlers
        /// already see the restored filter values.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // If in the VS .Net designer, do nothing.
            if (DesignMode)
            {
                return;
            }
            //Einstellungen der zuletzt eingestellten Kriterien laden
            if (_WerdenFilterEinstellungenGespeichert)
            {
                // Loading must come first, because ÜbernehmeLetzteFilterEinstellungen reads the
                // GespeicherteFilterEinstellungen that this call sets.
                LadeLetzteFilterEinstellungen();
                ÜbernehmeLetzteFilterEinstellungen();
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Switches persistence on or off; when false nothing is read or written, and LadeDaten
        /// hands the logic an empty criteria list.
        /// </summary>
        [Browsable(true)]
        public bool _WerdenFilterEinstellungenGespeichert { get; set; }


        /// <summary>
        /// Hands the loaded settings to the filter logic, and does nothing when either the settings
        /// or the logic is missing.
        /// </summary>
        private void ÜbernehmeLetzteFilterEinstellungen()
        {
            //Alle FilterControls hier über die entsprechenden gespeicherten Einstellungen setzen
            if (GespeicherteFilterEinstellungen is null)
            {
                return;
            }
            if (mFilterControlsLogik is null)
            {
                return;
            }

            mFilterControlsLogik.ÜbernehmeFilterEinstellungen(GespeicherteFilterEinstellungen);

        }

        /// <summary>
        /// Runs after the form is first displayed, so focus can be set; SelectNextControl searches
        /// forward through nested tab-stop controls of the criteria box, with wrapping.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            //Focus auf erstes Element
            this.mGroupBoxKriterien.SelectNextControl(this.mGroupBoxKriterien, true, true, true, true); // First visible control
        }

        /// <summary>
        /// Every early exit still disposes the preview window and calls base.OnClosing. Settings
        /// are saved only when the logic exists, settings were loaded and persistence is on.
        /// GespeicherteFilterEinstellungen is only set in OnLoad when persistence is on.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            //im widerfall brauchen wir die letzten eistellungen nicht speichern
            if (mFilterControlsLogik is null)
            {
                if (Vorschaufenster != null)
                {
                    ((IDisposable)Vorschaufenster).Dispose();
                }
                base.OnClosing(e);
                return;
            }

            if (GespeicherteFilterEinstellungen is null)
            {
                if (Vorschaufenster != null)
                {
                    ((IDisposable)Vorschaufenster).Dispose();
                }
                base.OnClosing(e);
                return;
            }
            if (_WerdenFilterEinstellungenGespeichert == false)
            {
                if (Vorschaufenster != null)
                {
                    ((IDisposable)Vorschaufenster).Dispose();
                }
                base.OnClosing(e);
                return;
            }
            // The current criteria are taken before anything is saved; they feed the date presets
            // and, later, the serialized criteria file.
            Filterkriterien lFilterkriterien = mFilterControlsLogik.LiefereFilterkriterien();

            //Genauen Zeitraum bestimmen
            Zeiteinheit lZeiteinheit = null;
            // The control registered under FC_DatumHalbjahr supplies the chosen unit as a number
            // and, through its criteria, the year, month and week values.
            FilterControlBasis FilterControlZeiteinheit = mFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.FC_DatumHalbjahr);
            if (FilterControlZeiteinheit is not null)
            {
                Filterkriterien lFilterkriterienZeiteinheit = FilterControlZeiteinheit.LiefereFilterkriterienFürAndereControls();
                // The Zahl of this criterion holds the Zeitraum enum value, which is cast back
                // here.
                Zeitraum lZeitraumAbsolut = (Zeitraum)lFilterkriterienZeiteinheit[FilterkriteriumArt.FC_DatumHalbjahr].Zahl;
                lZeiteinheit = new Zeiteinheit(lZeitraumAbsolut);
                //Zeitraumabhängige Informationen
                IZeitraum lZeitraum = mFilterControlsLogik.ErmittleZeitraum(lFilterkriterienZeiteinheit);
                // Stored as a relative preset; for example, a month unit whose chosen month starts
                // where the current month starts becomes AktuellerMonat.
                GespeicherteFilterEinstellungen.ZeitraumRelativ = BestimmeZeitraumVorgabe(lZeiteinheit, lZeitraum);
                //Zeitraum nach eingestelltem Wert
                GespeicherteFilterEinstellungen.ZeitraumAbsolut = lZeitraumAbsolut;
                ///Erwas schwerfällig aber SQL unterstüzt keine offenen Monate bzw. Kalenderwochen
                Jahr lJahr = new Jahr(lFilterkriterienZeiteinheit[FilterkriteriumArt.FC_DatumJahr].Zahl);
                GespeicherteFilterEinstellungen.Jahr = lJahr.Jahreszahl;
                // Month and week are cleared first, so only the field that matches the unit is
                // kept; a year unit leaves both null.
                GespeicherteFilterEinstellungen.Monat = null;
                GespeicherteFilterEinstellungen.Kalenderwoche = null;
                switch (lZeitraumAbsolut)
                {
                    case Zeitraum.Monat:
                        GespeicherteFilterEinstellungen.Monat = lFilterkriterienZeiteinheit[FilterkriteriumArt.FC_DatumMonat].Zahl;
                        break;
                    case Zeitraum.Kalenderwoche:
                        GespeicherteFilterEinstellungen.Kalenderwoche = lFilterkriterienZeiteinheit[FilterkriteriumArt.FC_DatumKalenderwochen].Zahl;
                        break;
                    default:
                        break;
                }
            }
            FilterControlBasis lFilterControlVon;
            FilterControlBasis lFilterControlBis;
            DateTime? lDatumVon;
            DateTime? lDatumBis;
            int? lDifferenzVonBisInTage;
            lFilterControlVon = mFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.FC_Datum);
            lFilterControlBis = mFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.FC_DatumBis);
            // A missing date criterion yields null through the default passed here.
            lDatumVon = lFilterkriterien.LiefereWert(FilterkriteriumArt.FC_Datum, default(DateTime?));
            lDatumBis = lFilterkriterien.LiefereWert(FilterkriteriumArt.FC_DatumBis, default(DateTime?));
            //ist ein Datum nicht gesetzt, dann anahnd der angegebenen Zeiteinheit bestimme
            lDifferenzVonBisInTage = BestimmeDifferenzVonBisInTagen(lDatumVon, lDatumBis, lZeiteinheit);
            // Both ends share the same span, so a single missing date can still be described
            // through the other end and the unit's typical length.
            GespeicherteFilterEinstellungen.TagDatumVon = BestimmeTagVorgabe(lFilterControlVon, lDatumVon, lDifferenzVonBisInTage);
            GespeicherteFilterEinstellungen.TagDatumBis = BestimmeTagVorgabe(lFilterControlBis, lDatumBis, lDifferenzVonBisInTage);
            // The settings file is written before the criteria are changed for serialization; the
            // criteria go to their own file.
            GespeicherteFilterEinstellungen.Speichern();


            // Changes the criteria in place, so the serialized text holds plain IDs instead of
            // whole objects.
            BereiteFilterkriterienFürSerialisierungVor(ref lFilterkriterien);
            string lFilterkriterienSerialisiert = TimeSafeLeistungserfassung.Daten.SerializationExtensions.Serialisiere(lFilterkriterien);
            // The boolean result is not used; write errors propagate out of OnClosing.
            SpeicherFilterkrierien(lFilterkriterienSerialisiert);

            // The preview window is released only after both files have been written.
            if (Vorschaufenster != null)
            {
                ((IDisposable)Vorschaufenster).Dispose();
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Objekte im Filterkriterium werden entfernt, damit nur noch das Filterkriterium mit der ID des Objektes weiter serialisiert wird
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        private void BereiteFilterkriterienFürSerialisierungVor(ref Filterkriterien pFilterkriterien)
        {
            // A null list is left as it is.
            if (pFilterkriterien is null)
            {
                return;
            }
            // A project criterion is rebuilt as a plain number; for example, a Projekt with ID 42
            // becomes a criterion whose Zahl is 42. Without a Projekt, the existing Zahl is kept.
            // The old entry is removed before the new one is added under the same key.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.FC_ProjektIntern))
            {
                int lZahl;
                if (pFilterkriterien[FilterkriteriumArt.FC_ProjektIntern].Projekt is null)
                {
                    lZahl = pFilterkriterien[FilterkriteriumArt.FC_ProjektIntern].Zahl;
                }
                else
                {
                    lZahl = pFilterkriterien[FilterkriteriumArt.FC_ProjektIntern].Projekt.ID;
                }
                pFilterkriterien.Entferne(FilterkriteriumArt.FC_ProjektIntern);
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.FC_ProjektIntern, lZahl);
            }
            // Same rebuild as for the internal project, using the Projektelement ID or the
            // existing Zahl.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.FC_Projektelement))
            {
                int lZahl;
                if (pFilterkriterien[FilterkriteriumArt.FC_Projektelement].Projektelement is null)
                {
                    lZahl = pFilterkriterien[FilterkriteriumArt.FC_Projektelement].Zahl;
                }
                else
                {
                    lZahl = pFilterkriterien[FilterkriteriumArt.FC_Projektelement].Projektelement.ID;
                }
                pFilterkriterien.Entferne(FilterkriteriumArt.FC_Projektelement);
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.FC_Projektelement, lZahl);
            }
            // A customer is not stored under FC_Kunde: the criterion is dropped. KundenTyp knows no
            // internal/external kind, so none moves to FC_KundeOben or FC_KundeUnten. FC_Kunde stays
            // only when its Kunde is null.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.FC_Kunde))
            {
                IKunde lKunde = pFilterkriterien[FilterkriteriumArt.FC_Kunde].Kunde;
                if (lKunde is not null)
                {
                    //OBEN
                    switch (lKunde.KundenTyp)
                    {
                        default:
                            break;
                    }
                    // Only a criterion that carries a Kunde object is removed.
                    pFilterkriterien.Entferne(FilterkriteriumArt.FC_Kunde);
                }
            }
            // Same rebuild for the user criterion, using the Benutzer ID or the existing Zahl.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.FC_UserID))
            {
                int lZahl;
                if (pFilterkriterien[FilterkriteriumArt.FC_UserID].Benutzer is null)
                {
                    lZahl = pFilterkriterien[FilterkriteriumArt.FC_UserID].Zahl;
                }
                else
                {
                    lZahl = pFilterkriterien[FilterkriteriumArt.FC_UserID].Benutzer.ID;
                }
                pFilterkriterien.Entferne(FilterkriteriumArt.FC_UserID);
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.FC_UserID, lZahl);
            }
            // Same rebuild for the invoice status criterion, using the RechnungsStatus ID or the
            // existing Zahl.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.FC_RechnungStatus))
            {
                int lZahl;
                if (pFilterkriterien[FilterkriteriumArt.FC_RechnungStatus].RechnungsStatus is null)
                {
                    lZahl = pFilterkriterien[FilterkriteriumArt.FC_RechnungStatus].Zahl;
                }
                else
                {
                    lZahl = pFilterkriterien[FilterkriteriumArt.FC_RechnungStatus].RechnungsStatus.ID;
                }
                pFilterkriterien.Entferne(FilterkriteriumArt.FC_RechnungStatus);
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.FC_RechnungStatus, lZahl);
            }
            // Alle übrigen Objekte (Mitarbeiter, Projekte, Status ...) ebenso durch ihre ID ersetzen.
            foreach (FilterkriteriumArt lArt in pFilterkriterien.Where(x => x.Value?.ListenObjekt != null).Select(x => x.Key).ToList())
            {
                // The replacement keeps only the criterion's Zahl, so its list object no longer
                // goes into the serialized text.
                pFilterkriterien[lArt] = new Filterkriterium(pFilterkriterien[lArt].Zahl);
            }

        }

        /// <summary>
        /// Filterkriterien in Datei speichern (Standardpfad)
        /// </summary>
        /// <param name="pFilterkriterienSerialisiert"></param>
        /// <returns>true = Speichern erfolgreich</returns>
        private bool SpeicherFilterkrierien(string pFilterkriterienSerialisiert)
        {
            // Guards against an empty file name before delegating to the overload that writes the
            // file.
            if (string.IsNullOrWhiteSpace(FilterkriterienDateiName))
            {
                throw new NotSupportedException("Die Einstellungen müssen zuerst geladen werden!");
            }
            return SpeicherFilterkrierien(FilterkriterienDateiName, pFilterkriterienSerialisiert);
        }

        /// <summary>
        /// Filterkriterien in Datei speichern
        /// </summary>
        /// <param name="pFilterkriterienSerialisiert"></param>
        /// <param name="pDateiname"></param>
        /// <returns>true = Speichern erfolgreich</returns>
        private bool SpeicherFilterkrierien(string pDateiname, string pFilterkriterienSerialisiert)
        {
            // Creates the target folder on first use. WriteAllText then replaces any earlier file
            // with UTF-8 text. The method returns true whenever no IO call throws.
            string lPfad = System.IO.Path.GetDirectoryName(pDateiname);
            if (!System.IO.Directory.Exists(lPfad))
            {
                System.IO.Directory.CreateDirectory(lPfad);
            }
            System.IO.File.WriteAllText(pDateiname, pFilterkriterienSerialisiert, Encoding.UTF8);
            return true;
        }

        /// <summary>
        /// Bestimme anhand der angegebenen Werte welche sinnvollen vorgaben man an das entsprechende Control übergibt
        /// </summary>
        /// <param name="pFilterControl"></param>
        /// <param name="pDatum"></param>
        /// <param name="pDifferenzVonBisInTagen"></param>
        /// <returns></returns>
        private TagZeitpunktAbhängig BestimmeTagVorgabe(FilterControlBasis pFilterControl, DateTime? pDatum, int? pDifferenzVonBisInTagen)
        {
            // Without a matching control on the dialog the preset is NULL; otherwise
            // Datumsfunktionen.BestimmeTagVorgabe derives it from the date and the span.
            if (pFilterControl is null)
            {
                return TagZeitpunktAbhängig.NULL;
            }

            return Datumsfunktionen.BestimmeTagVorgabe(pDatum, pDifferenzVonBisInTagen);
        }

        /// <summary>
        /// Bestimmt Anhand von Datumsangaben aus einem Zeitraum bzw alternativ anhand eines bestimmten Zeiteinheit die
        /// Tage in diesem Zeitraum
        /// </summary>
        /// <param name="pVon">Datum von</param>
        /// <param name="pBis">Datum bis</param>
        /// <param name="pZeiteinheit">Zeiteinheit (alternativ)</param>
        /// <returns></returns>
        private int? BestimmeDifferenzVonBisInTagen(DateTime? pVon, DateTime? pBis, Zeiteinheit pZeiteinheit)
        {
            // With both dates set, the result is the absolute span in whole days, truncated: 1
            // March to 31 March gives 30, in either order. Otherwise a set unit gives a fixed
            // length: Jahr 365, Monat 30, Kalenderwoche 7, Benutzerdefiniert 0, and any other unit
            // 15. With neither, the result is null.
            if (pVon.HasValue && pBis.HasValue)
            {
                return (int)Math.Abs((pBis.Value - pVon.Value).TotalDays);
            }
            else if (pZeiteinheit is not null)
            {
                switch (pZeiteinheit.Konstante)
                {
                    case Zeitraum.Jahr:
                        return 365;
                    case Zeitraum.Monat:
                        return 30;
                    case Zeitraum.Kalenderwoche:
                        return 7;
                    case Zeitraum.Benutzerdefiniert:
                        return 0;
                    default:
                        return 15;
                }
            }
            return null;
        }

        /// <summary>
        /// Berechnet die zuletzt eingestellte Zeiteinheit (Jahr; Monat; Kalenderwoche)
        /// </summary>
        /// <param name="pZeiteinheit">die zuletzt eingestellte Zeiteinheit</param>
        /// <param name="pZeitraum">der zuletzt eingestellte Zeitraum innerhalb der eingestellte zeiteinheit</param>
        private ZeitraumZeitpunktAbhängig BestimmeZeitraumVorgabe(Zeiteinheit pZeiteinheit, IZeitraum pZeitraum)
        {
            // Called only when the unit is non-null. The chosen period's Start is compared with
            // the start of Jahr.AktuellesJahr, Monat.AktuellerMonat or
            // Kalenderwoche.AktuelleKalenderwoche and with the start of the period before it. Any
            // other start, and any other unit, gives UNDEFINIERT.
            switch (pZeiteinheit.Konstante)
            {
                case Zeitraum.Jahr:
                    if (pZeitraum.Start.Equals(Jahr.AktuellesJahr.Start))
                    {
                        return ZeitraumZeitpunktAbhängig.AktuellesJahr;
                    }
                    else if (pZeitraum.Start.Equals(Jahr.AktuellesJahr.VorherigesJahr.Start))
                    {
                        return ZeitraumZeitpunktAbhängig.VorJahr;
                    }
                    else
                    {
                        return ZeitraumZeitpunktAbhängig.UNDEFINIERT;
                    }
                case Zeitraum.Monat:
                    if (pZeitraum.Start.Equals(Monat.AktuellerMonat.Start))
                    {
                        return ZeitraumZeitpunktAbhängig.AktuellerMonat;
                    }
                    else if (pZeitraum.Start.Equals(Monat.AktuellerMonat.VorherigerMonat.Start))
                    {
                        return ZeitraumZeitpunktAbhängig.VorMonat;
                    }
                    else
                    {
                        return ZeitraumZeitpunktAbhängig.UNDEFINIERT;
                    }
                case Zeitraum.Kalenderwoche:
                    if (pZeitraum.Start.Equals(Kalenderwoche.AktuelleKalenderwoche.Start))
                    {
                        return ZeitraumZeitpunktAbhängig.AktuelleKalenderwoche;
                    }
                    else if (pZeitraum.Start.Equals(Kalenderwoche.AktuelleKalenderwoche.VorherigerKalenderwoche.Start))
                    {
                        return ZeitraumZeitpunktAbhängig.VorKalenderwoche;
                    }
                    else
                    {
                        return ZeitraumZeitpunktAbhängig.UNDEFINIERT;
                    }
                default:
                    return ZeitraumZeitpunktAbhängig.UNDEFINIERT;
            }
        }

        /// <summary>
        /// Enthält die Logik für die FilterControls des Dialogs
        /// Ist der FC aktiv, so wird anhand der anderen aktiven FCs ausgewertet;
        /// Ist der FC nicht aktiv, so wird anhand der Definiteren bzw. ausgewählteren FCs ausgewertet.
        /// </summary>
        public IFilterControlsLogik FilterControlsLogik
        {
            get
            {
                return mFilterControlsLogik;
            }
            set
            {
                mFilterControlsLogik = value;
            }
        }


        /// <summary>
        /// Der Bericht des Dialoges; setzt Titel und Beschreibung anhand der Berichtsdefinition
        /// </summary>
        public IBericht Bericht
        {
            get
            {
                return mBericht;
            }
            // The field is stored even without a definition; only the caption and tooltip updates
            // are skipped in that case.
            set
            {
                mBericht = value;

                if (mBericht?.Decorator?.Berichtsdefinition == null)
                {
                    return;
                }

                // The chained assignment puts the same title into the window caption and the title
                // label.
                this.Text = mLabelTitel.Text = mBericht.Decorator.Berichtsdefinition.TitelMitOptionalerBerichtNummer;
                toolTip1.SetToolTip(mPictureBoxBeschreibung, mBericht.Decorator.Berichtsdefinition.Beschreibung);
            }
        }

        /// <summary>
        /// Lade Filtereinstellungen aus DAtei
        /// </summary>
        private void LadeLetzteFilterEinstellungen()
        {
            // No value here is set (the dates keep the report's presets). They are used directly when there is no report
            // definition, and otherwise passed to Laden as the fallback.
            var lActFilterEinstellungStandardwert = new FilterEinstellungen { TagDatumVon = TagZeitpunktAbhängig.UNDEFINIERT, TagDatumBis = TagZeitpunktAbhängig.UNDEFINIERT, ZeitraumRelativ = ZeitraumZeitpunktAbhängig.UNDEFINIERT, ZeitraumAbsolut = null, Jahr = null, Monat = null, Kalenderwoche = null };
            // Without a report definition, no file is read and the all-UNDEFINIERT defaults are
            // used.
            if (mBericht?.Decorator?.Berichtsdefinition == null)
            {
                GespeicherteFilterEinstellungen = lActFilterEinstellungStandardwert;
                return;
            }
            // The defaults are passed to Laden as the fallback it can return instead of file
            // content.
            GespeicherteFilterEinstellungen = FilterEinstellungen.Laden(FilterEinstellungDateiName, lActFilterEinstellungStandardwert);
        }

        /// <summary>
        /// Recomputed on each access from the dialog Name and the current Bericht, so changing
        /// either one points to a different file.
        /// </summary>
        private string FilterEinstellungDateiName
        {
            get
            {
                return BildeDateiNameVollständigFürEinstellungen();
            }
        }

        /// <summary>
        /// Same name as the settings file, with the Filterkriterien suffix inserted, so both files
        /// sit side by side.
        /// </summary>
        private string FilterkriterienDateiName
        {
            get
            {
                return BildeDateiNameVollständigFürEinstellungen("Filterkriterien");
            }
        }

        /// <summary>
        /// Bildet den Dateinamen für die Einstellungsdatei.
        /// </summary>
        /// <param name="pZusatz">ein optionaler Zusatz</param>
        /// <returns></returns>
        private string BildeDateiNameVollständigFürEinstellungen(string pZusatz = null)
        {
            // Example: a dialog named X with suffix Filterkriterien and a definition with Nummer
            // 12 gives Berichte.X.Filterkriterien.12-<ErstelltAm>.xml in the personal settings
            // folder.
            string lDateinamenVollständig = $"Berichte.{this.Name}";
            if (!string.IsNullOrWhiteSpace(pZusatz))
            {
                lDateinamenVollständig = $"{lDateinamenVollständig}.{pZusatz}";
            }

            BerichtsDefinition lActBerichtsDefinition = mBericht?.Decorator?.Berichtsdefinition;
            if (lActBerichtsDefinition is not null)
            {
                lDateinamenVollständig = $"{lDateinamenVollständig}.{lActBerichtsDefinition.Nummer}-{lActBerichtsDefinition.ErstelltAm}";
            }
            lDateinamenVollständig = $"{lDateinamenVollständig }.xml";
            // Invalid characters are stripped from the whole composed name, including the parts
            // taken from the report definition.
            lDateinamenVollständig = HilfsFunktionen.EntferneUngültigeDateinamenZeichen(lDateinamenVollständig);

            return System.IO.Path.Combine(Konstanten.DateipfadPersönlicheEinstellungen, lDateinamenVollständig);

        }

        /// <summary>
        /// Die zuletzt verwendeten FilterEinstellungen
        /// </summary>
        public FilterEinstellungen GespeicherteFilterEinstellungen
        {
            // Null until LadeLetzteFilterEinstellungen runs, which only happens in OnLoad when
            // persistence is on.
            get;
            private set;
        }

        /// <summary>
        /// Die letzten Filterkriterien
        /// </summary>
        public Filterkriterien GespeicherteFilterkriterien
        {
            // Set only by LadeDaten when persistence is on; it keeps the criteria that were read
            // from the file.
            get;
            private set;
        }

        /// <summary>
        /// Liefert oder Setzt das Vorschaufenster für den Bericht.
        /// </summary>
        public IBerichtVorschau Vorschaufenster { get; set; }

        /// <summary>
        /// Läd die Daten in die FilterControls.
        /// Mit/Ohne vorherige Einstellungen oder Standardwerten vorbelegt.
        /// </summary>
        public void LadeDaten()
        {
            // Reads the stored criteria file and passes it to the logic; this requires
            // FilterControlsLogik to be assigned first.
            if (_WerdenFilterEinstellungenGespeichert)
            {
                GespeicherteFilterkriterien = Filterkriterien.Laden(FilterkriterienDateiName);
                mFilterControlsLogik.LadeDaten(GespeicherteFilterkriterien);
            }
            else
            {
                mFilterControlsLogik.LadeDaten(Filterkriterien.LeereListe);
            }
        }

        /// <summary>
        /// Indexer für FilterControl; Es wird versucht unbedingt die gewollten Filtercontrols (verallgemeinerungstechnisch) zu retournieren.
        /// Das liegt daran, dass der ausfüllende Programmierer nicht weiss welche fertige Controls er einzusetzen hat.
        /// </summary>
        /// <param name="pFilterkriteriumArt"></param>
        /// <returns></returns>
        public FilterControlBasis this[FilterkriteriumArt pFilterkriteriumArt]
        {
            get
            {
                // Returns null instead of throwing when no filter logic has been assigned yet.
                if (mFilterControlsLogik == null)
                {
                    return null;
                }
                return mFilterControlsLogik.LiefereFilterControl(pFilterkriteriumArt);
            }
        }

        /// <summary>
        /// Liefert die im Dialog befindlichen FilterControls.
        /// </summary>
        public virtual List<FilterControlBasis> FilterControls
        {
            get
            {
                // Builds a new list on each access. Only direct children of the criteria box
                // count, so controls nested inside panels are not found.
                List<FilterControlBasis> lListe = new List<FilterControlBasis>();
                foreach (Control lControl in mGroupBoxKriterien.Controls)
                {
                    if (lControl is FilterControlBasis)
                    {
                        lListe.Add((FilterControlBasis)lControl);
                    }
                }
                return lListe;
            }
        }

        /// <summary>
        /// Realisiert die Druckausgabe
        /// </summary>
        private void mButtonDrucken_Click(object sender, EventArgs e)
        {
            // Sends the report straight to the printer through the shared Drucke path.
            Drucke(Ausgaben.Drucker);
        }

        /// <summary>
        /// Zeigt den Bericht in der Vorschau an
        /// </summary>
        private void mButtonVorschau_Click(object sender, EventArgs e)
        {
            // Shows the report in the preview window through the shared Drucke path.
            Drucke(Ausgaben.VorschauFenster);
        }

        //Bug seit mind. ActiveReports 13, noch nicht gefixt in 16
        private static void PasseDruckerSeitenanzahlAn(SectionReport pARSectionReport)
        {
            // Any missing link from the report to its printer settings leaves the settings
            // unchanged.
            if (pARSectionReport?.Document?.Printer?.PrinterSettings == null)
            {
                return;
            }
            // The last page to print is set to the number of pages the run rendered.
            pARSectionReport.Document.Printer.PrinterSettings.ToPage = pARSectionReport.Document.Pages.Count;
        }


        public virtual void Drucke(Ausgaben pAusgabe)
        {
            // Steps run in a fixed order: read the criteria, check them, check permission, dispose
            // the old document, initialise the report, set its data source, run it, then send it
            // to the chosen output. Failed checks return without output.
            try
            {
                Cursor = Cursors.WaitCursor;

                Filterkriterien lFilterkriterien = mFilterControlsLogik.LiefereFilterkriterien();
                if (mBericht.PrüfeFilterkriterien(lFilterkriterien) == false)
                {
                    return;
                }
                if (mBericht.PrüfeBerechtigung(lFilterkriterien) == false)
                {
                    return;
                }

                // The same report object is used as an ActiveReports SectionReport to reach its
                // document and printer settings.
                SectionReport lARSectionReport = mBericht as SectionReport;

                // The document of an earlier run is released before the report is run again with
                // new criteria.
                lARSectionReport.Document?.Dispose();

                mBericht.Initialisiere();
                mBericht.SetzeDatenquelle(lFilterkriterien);
                mBericht.Run();

                // Must follow Run, because the page count is only known after rendering.
                PasseDruckerSeitenanzahlAn(lARSectionReport);

                switch (pAusgabe)
                {
                    case Ausgaben.Drucker:
                        mBericht.Decorator.Drucke();
                        break;
                    case Ausgaben.VorschauFenster:
                        // z.B. wird in den BA-Anzeigen ein weiterer BA angezeigt,
                        // dann ist das beim Aufruf nicht mehr sichtbar.
                        // in dem Fall verwende als Owner Form das Hauptfenster.
                        Form lOwner = this.Visible ? this : Application.OpenForms[0];
                        Vorschaufenster.ZeigeBerichtAn(lOwner, mBericht);
                        break;
                    case FilterDialogBasis.Ausgaben.PDFDokument:
                    case FilterDialogBasis.Ausgaben.ExcelDokument:
                    default:
                        // PDF, Excel and any unlisted value throw, so only printer and preview
                        // output work.
                        throw new NotImplementedException($"Die Ausgabe '{pAusgabe}' ist noch nicht implementiert!");
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Restores the normal cursor after the early returns and after exceptions as well.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Output targets for Drucke; only the first two are handled.
        /// </summary>
        public enum Ausgaben { Drucker, VorschauFenster, PDFDokument, ExcelDokument }

        private void FilterDialogBasis_KeyUp(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is on, the form receives the key before its child controls, so
            // Escape closes the dialog from any field; F1 and other keys do nothing.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F1:
                    break;
                default:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which also owns the tooltip component.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the criteria, header and footer group boxes. The close button returns
        /// DialogResult.Cancel, and KeyPreview is enabled for the Escape handling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogBasis));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.mGroupBoxKriterien = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGroupBoxFuss = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonDrucken = new Infragistics.Win.Misc.UltraButton();
            this.mButtonSchliessen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonVorschau = new Infragistics.Win.Misc.UltraButton();
            this.mGroupBoxKopf = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelUntertitel = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mPictureBoxBeschreibung = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBeschreibung)).BeginInit();
            this.SuspendLayout();
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            this.mGroupBoxKriterien.Name = "mGroupBoxKriterien";
            // 
            // mGroupBoxFuss
            // 
            this.mGroupBoxFuss.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.mGroupBoxFuss.Controls.Add(this.mButtonDrucken);
            this.mGroupBoxFuss.Controls.Add(this.mButtonSchliessen);
            this.mGroupBoxFuss.Controls.Add(this.mButtonVorschau);
            resources.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
            this.mGroupBoxFuss.Name = "mGroupBoxFuss";
            // 
            // mButtonDrucken
            // 
            appearance4.Image = resources.GetObject("appearance4.Image");
            this.mButtonDrucken.Appearance = appearance4;
            resources.ApplyResources(this.mButtonDrucken, "mButtonDrucken");
            this.mButtonDrucken.ImageSize = new System.Drawing.Size(24, 24);
            this.mButtonDrucken.Name = "mButtonDrucken";
            this.toolTip1.SetToolTip(this.mButtonDrucken, resources.GetString("mButtonDrucken.ToolTip"));
            this.mButtonDrucken.Click += new System.EventHandler(this.mButtonDrucken_Click);
            // 
            // mButtonSchliessen
            // 
            resources.ApplyResources(this.mButtonSchliessen, "mButtonSchliessen");
            this.mButtonSchliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonSchliessen.Name = "mButtonSchliessen";
            this.toolTip1.SetToolTip(this.mButtonSchliessen, resources.GetString("mButtonSchliessen.ToolTip"));
            // 
            // mButtonVorschau
            // 
            appearance5.Image = resources.GetObject("appearance5.Image");
            this.mButtonVorschau.Appearance = appearance5;
            resources.ApplyResources(this.mButtonVorschau, "mButtonVorschau");
            this.mButtonVorschau.ImageSize = new System.Drawing.Size(24, 24);
            this.mButtonVorschau.Name = "mButtonVorschau";
            this.toolTip1.SetToolTip(this.mButtonVorschau, resources.GetString("mButtonVorschau.ToolTip"));
            this.mButtonVorschau.Click += new System.EventHandler(this.mButtonVorschau_Click);
            // 
            // mGroupBoxKopf
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            this.mGroupBoxKopf.Appearance = appearance1;
            this.mGroupBoxKopf.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxKopf.Controls.Add(this.mPictureBoxBeschreibung);
            this.mGroupBoxKopf.Controls.Add(this.mLabelUntertitel);
            this.mGroupBoxKopf.Controls.Add(this.mLabelTitel);
            resources.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
            this.mGroupBoxKopf.Name = "mGroupBoxKopf";
            // 
            // mLabelUntertitel
            // 
            resources.ApplyResources(this.mLabelUntertitel, "mLabelUntertitel");
            this.mLabelUntertitel.Name = "mLabelUntertitel";
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.Name = "mLabelTitel";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 7000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // mPictureBoxBeschreibung
            // 
            this.mPictureBoxBeschreibung.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mPictureBoxBeschreibung, "mPictureBoxBeschreibung");
            this.mPictureBoxBeschreibung.Name = "mPictureBoxBeschreibung";
            this.mPictureBoxBeschreibung.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxBeschreibung, resources.GetString("mPictureBoxBeschreibung.ToolTip"));
            // 
            // FilterDialogBasis
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGroupBoxKriterien);
            this.Controls.Add(this.mGroupBoxKopf);
            this.Controls.Add(this.mGroupBoxFuss);
            this.KeyPreview = true;
            this.Name = "FilterDialogBasis";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FilterDialogBasis_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBeschreibung)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
