/*
 * Event handlers of the invoice-style project detail report, all working through the shared
 * mDecorator, which ErzeugeDecorator must have created before any of them runs. ZeigeAnMitFilter
 * makes sure a stored configuration exists, presets the date range to the previous month and shows
 * the filter dialog with restricted choice lists. BerichtEreignis_ReportStart then adjusts section
 * visibility, header texts and the VAT number in the page footer before rendering. The two standby
 * Format handlers hand sorted lists of the current BerichtsDaten record to their subreports, and
 * FetchData leaves record handling to the decorator.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1023_Detail_zu_Projektleistungen_renvelioAT : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // mDecorator is dereferenced at once, so calling this before ErzeugeDecorator fails
            // with a null reference.
            mDecorator.Filterkriterien = pFilterkriterien;

            // Defaultwerte erstellen falls nicht vorhanden
            if (string.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration) == true)
            {
                // Defaults are serialized into the report definition and saved, so
                // Konfiguration.Lesen below always receives content and the next call finds a
                // stored configuration.
                mDecorator.Berichtsdefinition.XMLKonfiguration = new Konfiguration().Serialisiere();
                mDecorator.Kontext.Speicher.Speichere(false);
            }

            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            // Example: any day in March gives 1 February here and, one month later minus a day,
            // the last day of February, whether it has 28 or 29 days.
            DateTime lErsterTagVonVorigemMonat = DateTime.Today.AddMonths(-1).ErsterTagDesMonats();
            DateTime lLetzterTagVonVorigemMonat = lErsterTagVonVorigemMonat.AddMonths(1).AddDays(-1);

            // Each kind is removed before it is added, so earlier date values are replaced rather
            // than kept beside the new ones; these are DatumVon/DatumBis, not the
            // LeistungsdatumVon/Bis that PrüfeFilterkriterien checks.
            this.mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumVon);
            this.mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(lErsterTagVonVorigemMonat));
            this.mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumBis);
            this.mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(lLetzterTagVonVorigemMonat));

            // The using block disposes the dialog once the modal ShowDialog call returns.
            using (FilterDialogBasis lFilterDialog = new FilterDialogB1023())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, this.mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

                // Only these three groupings are offered, replacing whatever list the combo box
                // would otherwise show.
                List<BerichtGruppierung> lBerichtGruppierungList = new List<BerichtGruppierung>();
                lBerichtGruppierungList.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.KundeProjekt));
                lBerichtGruppierungList.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.KundeMitarbeiter));
                lBerichtGruppierungList.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.KostenstelleProjekt));

                // The as-cast yields null when the control is missing or is not a combo box, and
                // the list is then simply not applied.
                FilterControlComboBox lFilterControlBerichtGruppierungCombo = lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.BerichtGruppierung) as FilterControlComboBox;
                if (lFilterControlBerichtGruppierungCombo != null)
                {
                    lFilterControlBerichtGruppierungCombo._Datenquelle = lBerichtGruppierungList;
                }

                FilterControlBasis lFilterControlDetailliert = lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.Detailliert);
                if (lFilterControlDetailliert != null)
                {
                    // Detailed output and the per-employee option both start switched on.
                    lFilterControlDetailliert._Filterkriterium = new Filterkriterium(true);
                }

                FilterControlBasis lFilterControlNachPersonal = lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.NachMitarbeiter);
                if (lFilterControlNachPersonal != null)
                {
                    lFilterControlNachPersonal._Filterkriterium = new Filterkriterium(true);
                }

                // The status combo is limited to invoiced, not invoiced and reserved.
                List<Verrechnungsstatus> lVerrechnungsstatusList = new List<Verrechnungsstatus>();
                lVerrechnungsstatusList.Add(new Verrechnungsstatus(Verrechnungsstatus.Konstanten.Verrechnet));
                lVerrechnungsstatusList.Add(new Verrechnungsstatus(Verrechnungsstatus.Konstanten.NichtVerrechnet));
                lVerrechnungsstatusList.Add(new Verrechnungsstatus(Verrechnungsstatus.Konstanten.Reserviert));

                FilterControlComboBox lFilterControlVerrechnungsstatusCombo = lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.Verrechnungsstatus) as FilterControlComboBox;
                if (lFilterControlVerrechnungsstatusCombo != null)
                {
                    lFilterControlVerrechnungsstatusCombo._Datenquelle = lVerrechnungsstatusList;
                }

                // LoadDaten runs after the controls received their lists and preset values, so the
                // dialog opens with them in place.
                lFilterDialog.LadeDaten();
                lFilterDialog.ShowDialog();
            }
        }

        public bool IstFürProgammVarianteVerfügbar => true;

        public virtual bool HatBenutzerGenügendRechte => true;

        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Preview);

        public bool IstIndividuell => true;

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Clearing the current record first means the Format handlers cannot read a record
            // left over from an earlier run.
            this.mDecorator.AktuellerDatensatz = null;

            // With no records, both subreports and their group headers are hidden.
            bool lDatenVorhanden = ((IList)rpt.DataSource).Count > 0;

            mSubReportControlProjektleistungen.Visible = lDatenVorhanden;
            mDecorator.SetzeSectionSichtbar(GruppenKopfProjektleistungen.Name, lDatenVorhanden);

            mSubReportControlMaterialleistungen.Visible = lDatenVorhanden;
            mDecorator.SetzeSectionSichtbar(GruppenKopfMaterialleistungen.Name, lDatenVorhanden);

            // Summe mit Material- und Pikettzeilen nur, wenn Materialleistungen angezeigt werden
            mDecorator.SetzeSectionSichtbar(GruppenFussTotalInklMaterial.Name, mZeigeMaterialleistungen);
            mDecorator.SetzeSectionSichtbar(GruppenFussTotal.Name, !mZeigeMaterialleistungen);

            // Header Filterung nach Projekttyp
            int? lProjekttypId = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekttyp, null);
            // Without a project type filter the header field is blanked; otherwise the type is
            // loaded and its designation printed.
            if (lProjekttypId == null)
            {
                mDecorator.SetzeControlText(SeitenKopf.Name, mTextBoxFilterProjekttyp.Name, string.Empty);
            }
            else
            {
                TProjectType lProjekttyp = BcProjekttyp.Liefere(mDecorator.Kontext, lProjekttypId.Value);
                mDecorator.SetzeControlText(SeitenKopf.Name, mTextBoxFilterProjekttyp.Name, lProjekttyp.StrDesignation);
            }

            // Header Fakturadatum überschreiben
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.DatumBis) == true)
            {
                // DatumBis is printed as the invoice date; unless the user changed it in the
                // dialog it is the last day of the previous month.
                DateTime lBisDatum = mDecorator.Filterkriterien[FilterkriteriumArt.DatumBis].Datum;
                mDecorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxFakturadatum.Name, lBisDatum.ToShortDateString());
            }
            else
            {
                mDecorator.SetzeControlText(GruppenKopfKunde.Name, mTextBoxFakturadatum.Name, string.Empty);
            }

            // MWST-Nr. aus der Mandanteinstellung ermitteln
            string lMWStNr = string.Empty;
            IList lDaten = this.DataSource as IList;
            if (lDaten != null && lDaten.Count != 0)
            {
                // A single client setting supplies the VAT number directly; with several, it is
                // taken from the client setting of the first project found.
                List<MandantEinstellung> lMandantEinstellungen = BcMandanteinstellung.Liefere(mDecorator.Kontext);
                if (lMandantEinstellungen.Count == 1)
                {
                    lMWStNr = lMandantEinstellungen[0].MWStNrUID;
                }
                else
                {
                    // Only the first record is inspected, and each list property sorts its data
                    // again on every access, so each check here sorts twice.
                    BerichtsDaten lBerichtsDaten = (BerichtsDaten)lDaten[0];
                    if (lBerichtsDaten.ProjektleistungenGruppiertNachProjekt.Count > 0)
                    {
                        // The search order is project entries, then material entries, then
                        // standby, then per-call compensation; the first non-empty list decides.
                        lMWStNr = lBerichtsDaten.ProjektleistungenGruppiertNachProjekt[0].Projekt.MandantEinstellung.MWStNrUID;
                    }
                    else if (lBerichtsDaten.MaterialleistungenGruppiertNachDatum.Count > 0)
                    {
                        lMWStNr = lBerichtsDaten.MaterialleistungenGruppiertNachDatum[0].Projekt.MandantEinstellung.MWStNrUID;
                    }
                    else if (lBerichtsDaten.MaterialleistungenPikettBereitschaft.Count > 0)
                    {
                        lMWStNr = lBerichtsDaten.MaterialleistungenPikettBereitschaft[0].Projekt.MandantEinstellung.MWStNrUID;
                    }
                    else if (lBerichtsDaten.MaterialleistungenPikettentschädigungenProEinsatz.Count > 0)
                    {
                        lMWStNr = lBerichtsDaten.MaterialleistungenPikettentschädigungenProEinsatz[0].Projekt.MandantEinstellung.MWStNrUID;
                    }
                    else
                    {
                        // Reached only when several client settings exist and the first record has
                        // no entries in any of the four lists.
                        throw new Exception("Die MWST-Nr. aus der Mandanteinstellung konnte nicht eruiert werden, da kein Projekt gefunden wurde!");
                    }
                }
            }
            // The placeholder in the contact label is replaced by the number found; with no data
            // lMWStNr stays empty and the placeholder is removed.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelKontaktadresse.Name, mLabelKontaktadresse.Text.Replace("CHE-000.000.000", lMWStNr));
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        public void BerichtEreignis_GruppierungKopf_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfPikettentschädigungen_Format()
        {
            // Both null-conditional operators let the call pass: no subreport means nothing is
            // set, and a current record that is not BerichtsDaten passes a null list.
            mDecorator.ErzeugeUnterbericht(mSubReportControlPikettentschädigungen)?.SetzeDatenquelle<TMaterialService>((mDecorator.AktuellerDatensatz as BerichtsDaten)?.MaterialleistungenPikettentschädigungenProEinsatz);
        }

        public void BerichtEreignis_GruppenKopfPikettBereitschaft_Format()
        {
            // Same pattern as above, for the standby list of the current record.
            mDecorator.ErzeugeUnterbericht(mSubReportControlMaterialleistungenPikettBereitschaft)?.SetzeDatenquelle<TMaterialService>((mDecorator.AktuellerDatensatz as BerichtsDaten)?.MaterialleistungenPikettBereitschaft);
        }

        public void BerichtEreignis_GruppierungFuss_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // The Format handlers above read the current record through
            // mDecorator.AktuellerDatensatz rather than from the event arguments.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Only the base disposal runs; the report itself releases nothing extra.
            base.Dispose(disposing);
        }
    }
}
