/*
 * Splits fee tasks whose billing period spans a VAT-rate change into pairs of offsetting lump
 * sums, one at the old tax key and one at the new. ZeigeAnMitFilter drives the run. It checks the
 * filter, loads or creates the plugin's XML configuration and validates it. Then
 * VerarbeiteProjekte picks the eligible fee tasks per project, and ErzeugePauschalen creates two
 * lump sums for each one. BerechneAbgrenzungsBetrag sizes each pair from a day-wise or month-wise
 * pro-rata factor. The configuration is stored in mKonfiguration, which all later helpers read, so
 * it must be loaded before any processing helper runs.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Report plugin that writes lump sums instead of producing output; ErzeugeDecorator must be
	/// called first, because nearly every member reads mDecorator.
	/// </summary>
	public class P5043_SplittungHonorare : IBericht, IObservable
	{
		#region private member

		/// <summary>
		/// Set only by ErzeugeDecorator; holds the context and the report definition whose
		/// XMLKonfiguration holds the plugin settings.
		/// </summary>
		private BerichtDecorator mDecorator;
		/// <summary>
		/// Assigned in ZeigeAnMitFilter after validation; the period, amount and text helpers read
		/// it, so calling them before that point would dereference null.
		/// </summary>
		private Konfiguration mKonfiguration;

		#endregion

		#region public ctor(s)

		public P5043_SplittungHonorare()
		{

		}

		#endregion

		#region public method(s), inkl. properties

		#region IBericht Members

		public IList DatenQuelle
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		public bool HatBenutzerGenügendRechte
		{
			get
			{
				// Requires only read access to accounting; the stricter per-project write check
				// happens later in VerarbeiteProjekte.
				return ((IZugriffsController)mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen).Lesen;
			}
		}

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Replaces any earlier decorator, so later calls work on the most recent context and
			// definition.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// Fails fast when ErzeugeDecorator was skipped, rather than failing later on a null
			// decorator.
			if (mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
		}

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Accepts TProject and any type derived from it.
			return typeof(TProject).IsAssignableFrom(pObjektTyp);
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
			get { return false; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return false; }
		}

		#endregion


		#region IBasisBericht Members

		public Type DatenquelleTyp
		{
			get { return typeof(TProject); }
		}

		public Type DatenquelleTypBasis
		{
			get { return DatenquelleTyp; }
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// Both criteria are required and checked in this order, so a filter missing both
			// reports only the missing project.
			if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
			{
				Meldungen.ZeigeInfoMeldung("Dieses Plugin kann nur aus dem Rechnungswesen ausgeführt werden. Sektieren Sie bitte mindestens ein Projekt in der Rechnungserstellung!");
				return false;
			}

			if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.AbrechnenPerDatum))
			{
				Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein Per-Datum!");
				return false;
			}

			return true;
		}

		public void ReInitialisiere()
		{

		}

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
			get { return Resources.plugins_32; }
		}

		public Bitmap SymbolKlein
		{
			get { return Resources.plugins_16; }
		}

		public BerichtTyp Typ
		{
			get { return new BerichtTyp(BerichtTyp.Konstanten.WebVerzeichnis); }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			if (!PrüfeFilterkriterien(pFilterkriterien))
				return;

			// With no stored configuration, a default one is serialized into the report definition
			// and saved at once, so the next run reads it back from XML.
			if (string.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
			{
				mDecorator.Berichtsdefinition.XMLKonfiguration = new Konfiguration().Serialisiere();
				mDecorator.Kontext.Speicher.Speichere(false);
			}
			// Lesen returns defaults for blank XML; Prüfe then shows a message and stops the run
			// on the first invalid setting.
			mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
			if (!mKonfiguration.Prüfe(mDecorator.Kontext))
				return;
			// Each filtered data object is reloaded as a project through its ID, so
			// VerarbeiteProjekte works on full project objects.
			var vZuBearbeitendeProjekte = pFilterkriterien.LiefereDatenObjekte(FilterkriteriumArt.Projekt).Select(lDatenObjekt => BcProjekt.Liefere(mDecorator.Kontext, lDatenObjekt.ID)).ToList();
			var vAbrechnenPerDatum = pFilterkriterien[FilterkriteriumArt.AbrechnenPerDatum].Datum;

			// Lump sums are created inside this call; the result holds one entry per project,
			// either with counts or with an error text.
			var vVMProjekte = VerarbeiteProjekte(vZuBearbeitendeProjekte, vAbrechnenPerDatum);
			// One failed project suppresses the save for the whole run: this path returns before
			// Speichere is called.
			if (vVMProjekte.Any(lVMProjekt => !lVMProjekt.OK))
            {
				// GetValueOrDefault supplies a fallback only for the message text; Prüfe has
				// already required a date.
				ZeigeFehlermeldungAn(vVMProjekte, mKonfiguration.DatumMehrwertsteuersatzAnpassung.GetValueOrDefault(new DateTime(2024, 1, 1)));
				return ;
			}
			// Persists every lump sum created in the context in a single save.
			mDecorator.Kontext.Speicher.Speichere(false);
			// Totals across projects; each processed fee task yields two lump sums, so the second
			// sum is twice the first.
			ZeigeErfolgsmeldung(vVMProjekte.Sum(lVMProjekt => lVMProjekt.AnzahlVararbeiteteHonoraraufträge), vVMProjekte.Sum(lVMProjekt => lVMProjekt.ErzeugtePauschalen));
			var vView = Application.OpenForms[0] as IView;
			// Asks the listening view to close and cancel, with the first open form as the event
			// source.
			OnAktionAngefordert(vView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SchliessenUndAbbrechen));

		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// An empty filter has no project criterion, so this overload always ends in
			// PrüfeFilterkriterien's info message.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		#endregion

		#endregion

		#region private method(s)

		/// <summary>
		/// Returns one VMProjekt per input project in input order. Access is checked before fee
		/// tasks, so a project failing both reports KeinZugriff.
		/// </summary>
		private List<VMProjekt> VerarbeiteProjekte(List<TProject> pProjekte, DateTime pAbrechnenPerDatum)
        {
			// Casting the nullable ID is valid here because Konfiguration.Prüfe has already
			// required a value and a matching key.
			var vMWStSchlüsselNeuerMehrwertsteuersatz = mDecorator.Kontext.Speicher.Liefere<TMasterTaxKey>((int)mKonfiguration.IDMWStSchlüsselNeuerMehrwertsteuersatz);
			// Prüfe guaranteed HasValue, so this cast does not throw on the checked path.
			var vDatumAnpassungMehrwertsteuersatz = (DateTime)mKonfiguration.DatumMehrwertsteuersatzAnpassung;
			var vVMProjekte = new List<VMProjekt>();
			foreach (var lProjekt in pProjekte)
            {
					if (!new BcRechnungswesen(mDecorator.Kontext, lProjekt).DarfRechnungZuProjektErzeugenOderÄndern)
					vVMProjekte.Add(new VMProjekt(lProjekt, VMProjekt.FehlerTexte.KeinZugriff));
					else if (!lProjekt.Honoraraufträge.Any())
						vVMProjekte.Add(new VMProjekt(lProjekt, VMProjekt.FehlerTexte.KeineAbgrenzbareHonorareVorhanden));
					else
					{
						// A project can have fee tasks and still end with no eligible ones; that
						// case reports the same error as having none at all.
						var vSplittbareHonoraraufträge = EmittleSplittbareHonoraraufträge(lProjekt, pAbrechnenPerDatum, vDatumAnpassungMehrwertsteuersatz);
						if (!vSplittbareHonoraraufträge.Any())
							vVMProjekte.Add(new VMProjekt(lProjekt, VMProjekt.FehlerTexte.KeineAbgrenzbareHonorareVorhanden));
						else
						{
							int vAnzahlErzeugtePauschalen = 0;
							foreach (var lHonorarauftrag in vSplittbareHonoraraufträge)
							{
								// Each call returns a list of exactly two lump sums.
								var vErzeugtePauschalen = ErzeugePauschalen(lHonorarauftrag, vDatumAnpassungMehrwertsteuersatz, vMWStSchlüsselNeuerMehrwertsteuersatz);
								vAnzahlErzeugtePauschalen += vErzeugtePauschalen.Count;
							}
							// A success entry leaves Fehlermeldung null, so its OK property is
							// true.
							vVMProjekte.Add(new VMProjekt(lProjekt, vAnzahlErzeugtePauschalen, vSplittbareHonoraraufträge.Count));
						}	
                    }
                }
			return vVMProjekte;
		}

        /// <summary>
        /// Creates a net-zero pair for one fee task: a negative lump sum keeps the task's own tax
        /// key and a positive one takes the new key. Only the VAT treatment of the amount changes.
        /// Both share the revenue account and due date.
        /// </summary>
        private List<TLumpSum> ErzeugePauschalen(TFeeTask pZuHonorarauftrag, DateTime pDatumDerMWStAnpassung, TMasterTaxKey pMWStSchlüsselNeuerMehrwertsteuersatz)
        {
            // Same amount for both lump sums, with opposite signs; for example 400.00 becomes
            // -400.00 and +400.00.
            var vAbgrenzungsBetrag = BerechneAbgrenzungsBetrag(pZuHonorarauftrag, pDatumDerMWStAnpassung);

            // Lump sums are created on the fee task's project through the context, and are
            // persisted only by the later Speichere in ZeigeAnMitFilter.
            var vPauschaleNegativ= BcPauschale.Erzeuge(mDecorator.Kontext, pZuHonorarauftrag.Projekt);
            vPauschaleNegativ.NettoBetrag = -1 * vAbgrenzungsBetrag;
            vPauschaleNegativ.TMasterAccount = pZuHonorarauftrag.Ertragskonto;
            vPauschaleNegativ.DtDueDate = pZuHonorarauftrag.DtDueDate;
            vPauschaleNegativ.TMasterTaxKey = pZuHonorarauftrag.TMasterTaxKey;

            var vPauschaleNeuerMWStSatz = BcPauschale.Erzeuge(mDecorator.Kontext, pZuHonorarauftrag.Projekt);
            vPauschaleNeuerMWStSatz.NettoBetrag = vAbgrenzungsBetrag;
            vPauschaleNeuerMWStSatz.TMasterAccount = pZuHonorarauftrag.Ertragskonto;
            vPauschaleNeuerMWStSatz.DtDueDate = pZuHonorarauftrag.DtDueDate;
            vPauschaleNeuerMWStSatz.TMasterTaxKey = pMWStSchlüsselNeuerMehrwertsteuersatz;

            // The new rate is read from the positive lump sum and the old from the negative one,
            // after their tax keys are set. The year placeholder comes from the adjustment date.
            var vPlatzhalter = new VMPauschalenPlatzhalter((decimal)vPauschaleNeuerMWStSatz.GültigerMWStSatz, (decimal)vPauschaleNegativ.GültigerMWStSatz, pDatumDerMWStAnpassung.Year);
            // The text is chosen by the project's language, then its placeholders are filled in;
            // the same placeholder set serves both lump sums.
            vPauschaleNegativ.StrText = LiefereTextPauschaleProRataAnteilAlterMWStSatzMIKA(pZuHonorarauftrag.Projekt.TLanguage.Sprache);
            vPauschaleNegativ.StrText = vPlatzhalter.ErsetzePlatzhalter(vPauschaleNegativ.StrText);

            vPauschaleNeuerMWStSatz.StrText = LiefereTextPauschaleProRataAnteilNeuerMWStSatzMIKA(pZuHonorarauftrag.Projekt.TLanguage.Sprache);
            vPauschaleNeuerMWStSatz.StrText = vPlatzhalter.ErsetzePlatzhalter(vPauschaleNeuerMWStSatz.StrText);
            return new List<TLumpSum>() { vPauschaleNegativ, vPauschaleNeuerMWStSatz };
        }

        /// <summary>
        /// Returns the fee task's net amount times a pro-rata factor, rounded to two decimals. The
        /// period end includes the configured month offset, although eligibility was judged without
        /// it.
        /// </summary>
        private decimal BerechneAbgrenzungsBetrag(TFeeTask pHonorarauftrag, DateTime pDatumDerMWStAnpassung)
        {
            var vEnde = ErmittleEndeAbrechnungsPeriodeMitVersatz(pHonorarauftrag, mKonfiguration);

            decimal vProRataFaktor = default(decimal);

            // Day-wise: the factor is the number of days from the adjustment date to the period
            // end divided by the number of days from the due date to the end. Example: 90-day
            // period, adjustment 30 days before the end, gives 30/90; 1200.00 becomes 400.00.
            if (mKonfiguration.TagesweiseBerechnung)
            {
				var vAnzahlTageDerAbrechnungsperiode = (vEnde - pHonorarauftrag.DtDueDate).Days;
				var vAnzahlTageMitAltemMWStSatz = vEnde - pDatumDerMWStAnpassung;
				vProRataFaktor = (decimal)vAnzahlTageMitAltemMWStSatz.Days / (decimal)vAnzahlTageDerAbrechnungsperiode;
            }
            else
            {
				// Month-wise: counts month steps from the adjustment date that still fall before
				// the period end.
				var vMonatsendeMitAltemMWStSatz = pDatumDerMWStAnpassung;
				var vAnzahl = 0;
				// Example: a three-month period starting on the first of a month, with the
				// adjustment on the first of the second month. Steps land on the first of months
				// two and three, so the count is 2 and the factor is 2/3. 900.00 becomes 600.00.
				while (vMonatsendeMitAltemMWStSatz < vEnde)
				{
					vAnzahl++;
					vMonatsendeMitAltemMWStSatz = vMonatsendeMitAltemMWStSatz.AddMonths(+1);
				}
				// The denominator is the fee task's interval in months, the same value used to
				// build the period.
				var vAnzahlMonatsende = pHonorarauftrag.LInterval;
				// With no month counted, the factor stays zero, so the pair is still created with
				// 0.00 amounts.
				if (vAnzahl != 0)
					vProRataFaktor = (decimal)vAnzahl / (decimal)vAnzahlMonatsende;
			}
            // Math.Round with two digits uses the default midpoint-to-even rounding.
            return Math.Round(pHonorarauftrag.NettoBetrag * vProRataFaktor ,2);
		}

		/// <summary>
		/// Builds one info message from the per-project results; the date appears only in the text.
		/// </summary>
		private static void ZeigeFehlermeldungAn(List<VMProjekt>pVMProjekte, DateTime pDatumNeuerMwstSchlüssel)
        {
			string mMeldung = string.Empty;
            switch (pVMProjekte.Count)
            {
				// No projects means nothing to report and no message.
				case 0:
					return;
				case 1:
					// For a single project, the generic no-accrual text is replaced by the
					// project's own error unless that error is exactly the no-eligible-fee-tasks
					// text.
					mMeldung = $"Für das Projekt '{pVMProjekte[0].Projekt.NameInklusiveKunde}' sind keine Honoraraufträge vorhanden, bei denen eine Abgrenzung per {pDatumNeuerMwstSchlüssel.ToString("dd.MM.yyyy")} notwendig ist!";
					if (pVMProjekte[0].Fehlermeldung != VMProjekt.FehlerTexte.KeineAbgrenzbareHonorareVorhanden)
						mMeldung = $"Projekt '{pVMProjekte[0].Projekt.NameInklusiveKunde}': {pVMProjekte[0].Fehlermeldung}";
					break;
				default:
					// For several projects, a header is followed by one line per failed project;
					// projects that succeeded are left out.
					mMeldung = $"In den folgenden Projekten sind keine Honoraraufträge vorhanden, bei denen eine Abgrenzung per {pDatumNeuerMwstSchlüssel.ToString("dd.MM.yyyy")} notwendig ist:{Environment.NewLine}{Environment.NewLine}";
					foreach (var lVMProjekt in pVMProjekte)
                    {
                        if (!lVMProjekt.OK)
                        {
							mMeldung = mMeldung + $"- {lVMProjekt.Projekt.NameInklusiveKunde}: {lVMProjekt.Fehlermeldung}" + Environment.NewLine;
                        }
					}
					break;
            }
			// Trim drops the trailing newline after the last listed project.
			Meldungen.ZeigeInfoMeldung(mMeldung.Trim());
		}

		/// <summary>
		/// Picks the singular noun only when exactly one fee task was processed; the lump-sum count
		/// is inserted as given.
		/// </summary>
		private static void ZeigeErfolgsmeldung(int pAnzahlHonoraraufträge, int pAnzahlErzeugtePauschalen)
        {
			string mMeldung = string.Empty;
            if (pAnzahlHonoraraufträge == 1)
            {
				mMeldung = $"Für {pAnzahlHonoraraufträge} Honorarauftrag wurden {pAnzahlErzeugtePauschalen} Pauschalen erzeugt.";
            }
			else
				mMeldung = $"Für {pAnzahlHonoraraufträge} Honoraraufträge wurden {pAnzahlErzeugtePauschalen} Pauschalen erzeugt.";
			Meldungen.ZeigeInfoMeldung(mMeldung);
        }

		private List<TFeeTask> EmittleSplittbareHonoraraufträge(TProject pProjekt, DateTime pAbrechnenPerDatum, DateTime pMehrwertsteuersatzAnpassungDatum)
        {
			// A fee task qualifies when it is due by the per-date, active, has a tax key with a
			// non-zero rate, and its period starts before the adjustment date and ends on or after
			// it. These period bounds ignore the month offset.
			var vHonoraraufträge = pProjekt.Honoraraufträge.Where(o => o.DtDueDate <= pAbrechnenPerDatum &&
                o.IstAktiv() &&
                o.MWStSchlüssel != null &&
                o.GültigerMWStSatz.GetValueOrDefault(0) != 0 &&
                ErmittleBeginnAbrechnungsPeriode(o, mKonfiguration) < pMehrwertsteuersatzAnpassungDatum &&
                ErmittleEndeAbrechnungsPeriode(o, mKonfiguration) >= pMehrwertsteuersatzAnpassungDatum);
			return vHonoraraufträge.ToList();
        }

        #region HonorarperiodenAbgrenzungen Neu

        /// <summary>
        /// Day-wise periods start on the due date; month-wise ones start at the value
        /// ErsterTagDesMonats returns for the due date.
        /// </summary>
        private static DateTime ErmittleBeginnAbrechnungsPeriode(TFeeTask pHonoarauftrag, Konfiguration pKonfiguration)
        {
            if (pKonfiguration.TagesweiseBerechnung)		
                return pHonoarauftrag.DtDueDate;
            else
                return pHonoarauftrag.DtDueDate.ErsterTagDesMonats();
        }

        private static DateTime ErmittleEndeAbrechnungsPeriode(TFeeTask pHonoarauftrag, Konfiguration pKonfiguration)
        {
            var vBeginnDerPeriode = ErmittleBeginnAbrechnungsPeriode(pHonoarauftrag, pKonfiguration);
            // Example: a start on the first of a month with an interval of 3 adds three months and
            // steps back one day, ending on the last day of the third month.
            return vBeginnDerPeriode.AddMonths(pHonoarauftrag.LInterval).AddDays(-1);
        }

        /// <summary>
        /// The offset applies only in month-wise mode and only when configured; day-wise starts are
        /// never shifted.
        /// </summary>
        private static DateTime ErmittleBeginnAbrechnungsPeriodeMitVersatz(TFeeTask pHonoarauftrag, Konfiguration pKonfiguration)
        {
            var vBeginnDerPeriode = ErmittleBeginnAbrechnungsPeriode(pHonoarauftrag, pKonfiguration);
            if (pKonfiguration.TagesweiseBerechnung)
                return vBeginnDerPeriode;
            else
            {
                // A negative offset shifts the start back by that many months.
                if (pKonfiguration.MonatsweiseBerechnungVersatzUmMonate.HasValue)
                    vBeginnDerPeriode = vBeginnDerPeriode.AddMonths((int)pKonfiguration.MonatsweiseBerechnungVersatzUmMonate);
            }
            return vBeginnDerPeriode;
        }

        private static DateTime ErmittleEndeAbrechnungsPeriodeMitVersatz(TFeeTask pHonoarauftrag, Konfiguration pKonfiguration)
        {
            var vBeginnDerPeriode = ErmittleBeginnAbrechnungsPeriodeMitVersatz(pHonoarauftrag, pKonfiguration);
            // The same end formula as ErmittleEndeAbrechnungsPeriode, but built from the shifted
            // start; it is used only for the amount calculation.
            return vBeginnDerPeriode.AddMonths(pHonoarauftrag.LInterval).AddDays(-1);
        }

        #endregion
        
        /// <summary>
        /// English and French have their own texts; DeutschProjekt, Holländisch and any other
        /// language fall back to the German text.
        /// </summary>
        private string LiefereTextPauschaleProRataAnteilAlterMWStSatzMIKA(TLanguage.SprachenDB pSprache)
        {
            switch (pSprache)
            {
                case TLanguage.SprachenDB.English:
                    return mKonfiguration.TextEnglischNegativPauschalen;
                case TLanguage.SprachenDB.Francais:
                    return mKonfiguration.TextFranzösischNegativPauschalen;
                case TLanguage.SprachenDB.DeutschProjekt:
                case TLanguage.SprachenDB.Holländisch:
                default:
                    return mKonfiguration.TextDeutschNegativPauschalen;
            }
        }
        /// <summary>
        /// Same language mapping as the negative text, but it reads the positive-lump-sum settings.
        /// </summary>
        private string LiefereTextPauschaleProRataAnteilNeuerMWStSatzMIKA(TLanguage.SprachenDB pSprache)
        {
            switch (pSprache)
            {
                case TLanguage.SprachenDB.English:
                    return mKonfiguration.TextEnglischPositivPauschalen;
                case TLanguage.SprachenDB.Francais:
                    return mKonfiguration.TextFranzösischPositivPauschalen;
                case TLanguage.SprachenDB.DeutschProjekt:
                case TLanguage.SprachenDB.Holländisch:
                default:
                    return mKonfiguration.TextDeutschPositivPauschalen;
            }
        }

        #endregion

        #region private member/helper classes

        /// <summary>
        /// Result of one project's processing: either counts of lump sums and processed fee tasks,
        /// or an error text, depending on the constructor used.
        /// </summary>
        private class VMProjekt
        {
            public struct FehlerTexte
            {
                /// <summary>
                /// ZeigeFehlermeldungAn compares against these constants by value to choose its
                /// wording, so changing a text changes only the message shown.
                /// </summary>
                public const string KeinZugriff = "Sie verfügen nicht über Vollzugriff auf das Projekt.";
				public const string KeineAbgrenzbareHonorareVorhanden = "Es sind keine Honorare mit abgrenzbarer MWST vorhanden.";
            }

            public VMProjekt(TProject pProjekt, int pAnzahlErzeugtePauschalen, int pAnzahlVerarbeiteteHonoraraufträge)
            {
                Projekt = pProjekt;
                ErzeugtePauschalen = pAnzahlErzeugtePauschalen;
                AnzahlVararbeiteteHonoraraufträge = pAnzahlVerarbeiteteHonoraraufträge;
            }

            public VMProjekt(TProject pProjekt, string pFehlermeldung)
            {
                Projekt = pProjekt;
                Fehlermeldung = pFehlermeldung;
            }

            public TProject Projekt { get; private set; }
            public int ErzeugtePauschalen { get; private set; }
            public int AnzahlVararbeiteteHonoraraufträge { get; private set; }
            public string Fehlermeldung { get; private set; }

            /// <summary>
            /// True only for the counts constructor; both error texts are non-blank.
            /// </summary>
            public bool OK
            {
                get
                {
                    return string.IsNullOrWhiteSpace(Fehlermeldung);
                }
            }


        }

        /// <summary>
        /// Holds the placeholder values for one fee task's lump-sum texts and substitutes them into
        /// the configured templates.
        /// </summary>
        public class VMPauschalenPlatzhalter
        {
            /// <summary>
            /// Keys include the braces, for example "{Jahr}", and each placeholder occurs at most
            /// once because SetzePlatzhalerWert removes an existing entry first.
            /// </summary>
            public List<KeyValuePair<string, string>> PlatzhalterListe = new List<KeyValuePair<string, string>>();

            public enum Platzhalter
            {
                MwstSatzNeu,
                MwstSatzAlt,
                Jahr
            }

            public VMPauschalenPlatzhalter(decimal pMwstSatzNeu, decimal pMwstSatzAlt, int pJahr)
            {
                // The format keeps up to two decimals and drops trailing zeros; for example 7.70
                // becomes "7.7%" and 8 becomes "8%".
                SetzePlatzhalerWert(Platzhalter.MwstSatzNeu, pMwstSatzNeu.ToString("##0.##") + "%");
                SetzePlatzhalerWert(Platzhalter.MwstSatzAlt, pMwstSatzAlt.ToString("##0.##") + "%");
                SetzePlatzhalerWert(Platzhalter.Jahr, pJahr.ToString());
            }

            /// <summary>
            /// Removes any entry with the same key before adding, so the last value set wins.
            /// </summary>
            public void SetzePlatzhalerWert(Platzhalter pPlatzhalter, string pWert)
            {
                if (PlatzhalterListe.Any(o => o.Key.Equals(LieferePlatzhalter(pPlatzhalter))))
                    PlatzhalterListe.Remove(PlatzhalterListe.Find(o => o.Key.Equals(LieferePlatzhalter(pPlatzhalter))));
                PlatzhalterListe.Add(new KeyValuePair<string, string>(LieferePlatzhalter(pPlatzhalter), pWert));
            }

            public string LieferePlatzhalter(Platzhalter pPlatzhalter)
            {
                // The key text is the enum member name in braces, so templates must use exactly
                // these names, for example "{MwstSatzNeu}".
                return "{" + pPlatzhalter.ToString() + "}";
            }

            public string ErsetzePlatzhalter(string pText)
            {
                return ErsetzePlatzhalter(pText, PlatzhalterListe);
            }

            /// <summary>
            /// Replaces keys one after another in list order; text without placeholders is returned
            /// unchanged.
            /// </summary>
            public static string ErsetzePlatzhalter(string pText, List<KeyValuePair<string, string>> pPlatzhalter)
            {
                string vText = pText;
                foreach (var vPlatzhalter in pPlatzhalter)
                {
                    vText = vText.Replace(vPlatzhalter.Key, vPlatzhalter.Value);
                }
                return vText;
            }

        }
        /// <summary>
        /// Plugin settings, serialized as XML into the report definition; the property defaults are
        /// the values a new configuration starts with.
        /// </summary>
        public class Konfiguration
        {

            /// <summary>
            /// Blank or whitespace XML yields a default instance instead of being deserialized.
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                    return new Konfiguration();
                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            /// <summary>
            /// Validates in a fixed order and stops at the first problem, showing one message. The
            /// tax-key ID must be set and must match a key, the date must be set, and that key must
            /// have a validity starting on that date.
            /// </summary>
            public bool Prüfe(IKontext pKontext)
            {
                if (!IDMWStSchlüsselNeuerMehrwertsteuersatz.HasValue)
                {
                    Meldungen.ZeigeInfoMeldung($"In der Plugin Konfiguration muss zwingend die ID des MWST-Schlüssels mit dem neuen Mehrwertsteuersatz definiert werden!");
                    return false;
                }
                var vMwStSchlüssel = BcMWSTSchlüssel.Liefere(pKontext).Find(o => o.ID == IDMWStSchlüsselNeuerMehrwertsteuersatz.Value);
                if (vMwStSchlüssel == null)
                {
                    Meldungen.ZeigeInfoMeldung($"Kein MWST-Schlüssel mit der ID {IDMWStSchlüsselNeuerMehrwertsteuersatz} gefunden. Passen Sie die XML-Konfiguration des Plugins an! ");
                    return false;
                }
                if (!DatumMehrwertsteuersatzAnpassung.HasValue)
                {
                    Meldungen.ZeigeInfoMeldung($"In der Plugin Konfiguration muss zwingend das Datum der Anpassung des Mehrwertsteuersatzes definiert werden.");
                    return false;
                }
                // Only the date parts are compared, so a time component on either side does not
                // matter.
                if (!vMwStSchlüssel.Gültigkeiten.Any(o => o.DtValidFrom.Date == DatumMehrwertsteuersatzAnpassung.Value.Date))
                {
                    Meldungen.ZeigeInfoMeldung($"Der MWST-Schlüssel mit dem neuen Mehrwertsteuerstatz (ID='{IDMWStSchlüsselNeuerMehrwertsteuersatz}') muss zwingend eine Gültigkeit aufweisen, welche dem Datum der Mehrwertsteueranpassung entspricht ({DatumMehrwertsteuersatzAnpassung.Value.ToString("dd.MM.yyyy")}){Environment.NewLine}Passen Sie bitte den MWST-Schlüssel oder die Plugin-Konfiguration an!");
                    return false;
                }
                return true;
            }
            #region Properties
            /// <summary>
            /// False by default, which selects month-wise periods and pro-rata factors.
            /// </summary>
            bool mTagesweiseBerechnung = false;
            [DisplayName("Tagesweise Berechnung")]
            [Description("Soll die Berechnung pro Tag erfolgen? Standardmässig wird Monatsweise abgerechnet.")]
            public bool TagesweiseBerechnung
            {
                get
                {
                    return mTagesweiseBerechnung;
                }

                set
                {
                    mTagesweiseBerechnung = value;
                }
            }

            /// <summary>
            /// Null means no offset; it shifts the month-wise period used for the amount, not the
            /// one used for eligibility.
            /// </summary>
            int? mMonatsweiseBerechnungVersatzUmMonate = null;
            [DisplayName("Versatz um Monate bei der monatsweisen Berechnung")]
            [Description("Versatz um Monate bei der monatsweisen Berechnung? So kann der Fall abgehandelt werden, dass in der Formel erst der nächste Monat abgerechnet wird.")]
            public int? MonatsweiseBerechnungVersatzUmMonate
            {
                get
                {
                    return mMonatsweiseBerechnungVersatzUmMonate;
                }

                set
                {
                    mMonatsweiseBerechnungVersatzUmMonate = value;
                }
            }

            /// <summary>
            /// Must be set for Prüfe to pass; VerarbeiteProjekte loads the new tax key with this
            /// ID.
            /// </summary>
            int? mIDMWStSchlüsselNeuerMehrwertsteuersatz = null;
            [DisplayName("ID des MWST-Schlüssels für neuen Mehrwertsteuersatz")]
            [Description("Definieren Sie die ID des MWST-Schlüssels mit dem neuen neuen Mehrwertsteuersatz.")]
            public int? IDMWStSchlüsselNeuerMehrwertsteuersatz
            {
                get
                {
                    return mIDMWStSchlüsselNeuerMehrwertsteuersatz;
                }

                set
                {
                    mIDMWStSchlüsselNeuerMehrwertsteuersatz = value;
                }
            }
            /// <summary>
            /// Preset to a fixed default, so Prüfe's missing-date check fails only when the value
            /// is set to null.
            /// </summary>
            DateTime? mDatumMehrwertsteuersatzAnpassung = new DateTime(2024, 1, 1);
            [DisplayName("Datum der MWST-Anpassung")]
            [Description("Definieren Sie das Datum der Mehrwertsteuersatz Anpassung.")]
            public DateTime? DatumMehrwertsteuersatzAnpassung
            {
                get { return mDatumMehrwertsteuersatzAnpassung; }

                set { mDatumMehrwertsteuersatzAnpassung = value; }
            }

            /// <summary>
            /// The default texts use the placeholder names of VMPauschalenPlatzhalter.Platzhalter;
            /// the negative and positive defaults are identical in each language.
            /// </summary>
            string mTextDeutschPositivPauschalen = "Pro Rata Abgrenzung für Anteil {Jahr}, MWST mit {MwstSatzNeu} anstelle {MwstSatzAlt}";
            [DisplayName("Deutscher Text der Positiv-Pauschalen")]
            [Description("Definieren Sie hier den deutschen Text der Positiv-Pauschalen.")]
            public string TextDeutschPositivPauschalen
            {
                get { return mTextDeutschPositivPauschalen; }

                set { mTextDeutschPositivPauschalen = value; }
            }
            string mTextEnglischPositivPauschalen = "Pro rata accrual for {Jahr}, VAT with {MwstSatzNeu} instead of {MwstSatzAlt}";
            [DisplayName("Englischer Text der Positiv-Pauschalen")]
            [Description("Definieren Sie hier den englischen Text der Positiv-Pauschalen.")]
            public string TextEnglischPositivPauschalen
            {
                get { return mTextEnglischPositivPauschalen; }

                set { mTextEnglischPositivPauschalen = value; }
            }
            string mTextFranzösischPositivPauschalen = "Régularisation proportionnelle pour {Jahr}, TVA avec {MwstSatzNeu} au lieu de {MwstSatzAlt}";
            [DisplayName("Französischer Text der Positiv-Pauschalen")]
            [Description("Definieren Sie hier den französischen Text der Positiv-Pauschalen.")]
            public string TextFranzösischPositivPauschalen
            {
                get { return mTextFranzösischPositivPauschalen; }

                set { mTextFranzösischPositivPauschalen = value; }
            }
            string mTextDeutschNegativPauschalen = "Pro Rata Abgrenzung für Anteil {Jahr}, MWST mit {MwstSatzNeu} anstelle {MwstSatzAlt}";
            [DisplayName("Deutscher Text der Negativ-Pauschalen ")]
            [Description("Definieren Sie hier den deutschen Text der Negativ-Pauschalen .")]
            public string TextDeutschNegativPauschalen
            {
                get { return mTextDeutschNegativPauschalen; }

                set { mTextDeutschNegativPauschalen = value; }
            }
            string mTextEnglischNegativPauschalen = "Pro rata accrual for {Jahr}, VAT with {MwstSatzNeu} instead of {MwstSatzAlt}";
            [DisplayName("Englischer Text der Negativ-Pauschalen ")]
            [Description("Definieren Sie hier den englischen Text der Negativ-Pauschalen .")]
            public string TextEnglischNegativPauschalen
            {
                get { return mTextEnglischNegativPauschalen; }

                set { mTextEnglischNegativPauschalen = value; }
            }
            string mTextFranzösischNegativPauschalen = "Régularisation proportionnelle pour {Jahr}, TVA avec {MwstSatzNeu} au lieu de {MwstSatzAlt}";
            [DisplayName("Französischer Text der Negativ-Pauschalen ")]
            [Description("Definieren Sie hier den französischen Text der Negativ-Pauschalen .")]
            public string TextFranzösischNegativPauschalen
            {
                get { return mTextFranzösischNegativPauschalen; }

                set { mTextFranzösischNegativPauschalen = value; }
            }

            #endregion
        }
        #endregion

        #region IObservable

        /// <summary>
        /// Raised once after a successful run to ask the view to close and cancel.
        /// </summary>
        public event ViewAktionAngefordertEventHandler FordertAktionAn;

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        private void OnAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (FordertAktionAn != null)
                FordertAktionAn(pQuelle, pArgumente);
        }

        public void FühreAktionAus(IView pQuelle, ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
        }

        public void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pAktionen)
        {
        }

        #endregion
    }
}
