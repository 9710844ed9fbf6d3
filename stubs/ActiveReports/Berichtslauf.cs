// Stand-in for GrapeCity ActiveReports: the engine behind SectionReport.Run(). It walks the data
// source record by record through the report's sections (report header, page header, group headers,
// detail, group footers, page footer, report footer), raises the report's and the sections' events,
// binds DataField, sums Summary fields and lays out what each section prints onto pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
	/// <summary>What one print of a section gives: a height and the elements relative to its top left corner.</summary>
	internal class Band
	{
		public float Höhe;
		public List<Druckelement> Elemente = new List<Druckelement>();
	}

	/// <summary>Running aggregate of a Summary text box.</summary>
	internal class Summe
	{
		private decimal mSumme;
		private int mAnzahl;
		private decimal? mMin;
		private decimal? mMax;
		private readonly List<decimal> mWerte = new List<decimal>();
		private readonly HashSet<object> mSchlüssel = new HashSet<object>();

		public void Zurücksetzen()
		{
			mSumme = 0;
			mAnzahl = 0;
			mMin = null;
			mMax = null;
			mWerte.Clear();
			mSchlüssel.Clear();
		}

		public void Füge(object pWert, bool pNullZählen, object pDistinctSchlüssel, bool pDistinct)
		{
			if (pDistinct && !mSchlüssel.Add(pDistinctSchlüssel ?? DBNull.Value))
				return;
			if (pWert == null || pWert == DBNull.Value)
			{
				if (pNullZählen)
					mAnzahl++;
				return;
			}
			mAnzahl++;
			decimal lZahl;
			if (!Zahl(pWert, out lZahl))
				return;
			mSumme += lZahl;
			mWerte.Add(lZahl);
			mMin = mMin.HasValue ? Math.Min(mMin.Value, lZahl) : lZahl;
			mMax = mMax.HasValue ? Math.Max(mMax.Value, lZahl) : lZahl;
		}

		private static bool Zahl(object pWert, out decimal pZahl)
		{
			pZahl = 0;
			if (pWert is TimeSpan lDauer)
			{
				pZahl = (decimal)lDauer.TotalSeconds;
				return true;
			}
			if (Datenzugriff.IstZahl(pWert))
			{
				try
				{
					pZahl = Convert.ToDecimal(pWert, CultureInfo.InvariantCulture);
					return true;
				}
				catch (OverflowException)
				{
					return false;
				}
			}
			return pWert is string lText && decimal.TryParse(lText, NumberStyles.Number, CultureInfo.CurrentCulture, out pZahl);
		}

		public object Ergebnis(SummaryFunc pFunktion)
		{
			switch (pFunktion)
			{
				case SummaryFunc.Count:
				case SummaryFunc.DCount:
					return mAnzahl;
				case SummaryFunc.Avg:
				case SummaryFunc.DAvg:
					return mWerte.Count == 0 ? 0m : mSumme / mWerte.Count;
				case SummaryFunc.Min:
				case SummaryFunc.DMin:
					return mMin ?? 0m;
				case SummaryFunc.Max:
				case SummaryFunc.DMax:
					return mMax ?? 0m;
				case SummaryFunc.Var:
				case SummaryFunc.VarP:
				case SummaryFunc.StdDev:
				case SummaryFunc.StdDevP:
					int lN = mWerte.Count;
					bool lStichprobe = pFunktion == SummaryFunc.Var || pFunktion == SummaryFunc.StdDev;
					if (lN == 0 || (lStichprobe && lN < 2))
						return 0m;
					double lMittel = (double)mSumme / lN;
					double lQuadrate = mWerte.Sum(w => ((double)w - lMittel) * ((double)w - lMittel));
					double lVarianz = lQuadrate / (lStichprobe ? lN - 1 : lN);
					return (decimal)(pFunktion == SummaryFunc.Var || pFunktion == SummaryFunc.VarP ? lVarianz : Math.Sqrt(lVarianz));
				default:
					return mSumme;
			}
		}
	}

	/// <summary>One run of a report. With a band list given, it runs embedded (as a subreport): no pages, only bands.</summary>
	internal class Berichtslauf
	{
		private readonly SectionReport mReport;
		private readonly List<Band> mEingebettet;

		private ReportHeader mBerichtKopf;
		private ReportFooter mBerichtFuss;
		private PageHeader mSeitenKopf;
		private PageFooter mSeitenFuss;
		private Detail mDetail;
		private readonly List<GroupHeader> mGruppenKöpfe = new List<GroupHeader>();
		private readonly List<GroupFooter> mGruppenFüsse = new List<GroupFooter>();

		private object[] mGruppenSchlüssel;
		private bool[] mGruppeOffen;
		private List<Band>[] mGruppenKopfBänder;

		private readonly Dictionary<TextBox, Summe> mSummen = new Dictionary<TextBox, Summe>();

		private Page mSeite;
		private int mErsteSeite;
		private float mY;
		private float mGrenzeUnten;
		private float mSeitenBreite;
		private float mSeitenHöhe;
		private bool mSeiteHatInhalt;
		private bool mNeueSeiteAusstehend;
		private bool mSeitenkopfAusstehend;
		private readonly DateTime mLaufzeit = DateTime.Now;

		private List<object> mAlleDatensätze;
		private IEnumerator mDatensätze;
		private int mIndex = -1;
		private readonly Dictionary<TextBox, object> mVorausWerte = new Dictionary<TextBox, object>();
		private bool mUngebunden;
		private bool mUngebundenEinmalGedruckt;

		public Berichtslauf(SectionReport pReport, List<Band> pEingebettet)
		{
			mReport = pReport;
			mEingebettet = pEingebettet;
		}

		private bool Abgebrochen { get { return mReport.IstAbgebrochen; } }

		/// <summary>
		/// The layout as the designer shows it: each visible section once as designed, one below the other (a new page where
		/// the page is full), without data and without the report's events (its code).
		/// </summary>
		internal static SectionDocument ErzeugeLayout(SectionReport pReport)
		{
			Berichtslauf lLauf = new Berichtslauf(pReport, null);
			SectionDocument lDokument = new SectionDocument { Name = pReport.Name };
			pReport.PageSettings.LiefereSeitengrösse(out lLauf.mSeitenBreite, out lLauf.mSeitenHöhe);
			Margins lRänder = pReport.PageSettings.Margins;
			foreach (Section lSection in pReport.Sections)
			{
				if (!lSection.Visible)
					continue;
				foreach (Band lBand in lLauf.ErzeugeBänder(lSection))
				{
					if (lLauf.mSeite == null || (lLauf.mSeiteHatInhalt && lLauf.mY + lBand.Höhe > lLauf.mSeitenHöhe - lRänder.Bottom))
					{
						lLauf.mSeite = new Page(lLauf.mSeitenBreite, lLauf.mSeitenHöhe);
						lDokument.Pages.Add(lLauf.mSeite);
						lLauf.mY = lRänder.Top;
						lLauf.mSeiteHatInhalt = false;
					}
					lLauf.LegeAuf(lBand, lLauf.mY);
					lLauf.mY += lBand.Höhe;
					lLauf.mSeiteHatInhalt = true;
				}
			}
			return lDokument;
		}

		#region Ablauf

		public void Ausführen()
		{
			OrdneSectionsZu();
			mErsteSeite = mReport.Document.Pages.Count;
			mReport.AktuellerDatensatz = null;
			try
			{
				mReport.LöseReportStartAus();
				if (Abgebrochen)
					return;
				OrdneSectionsZu();
				mReport.LöseDataInitializeAus();
				if (Abgebrochen)
					return;

				mUngebunden = mReport.DataSource == null;
				if (!mUngebunden)
				{
					// The records are read once, so a group header can show the totals of its group ahead of its rows.
					mAlleDatensätze = Datenzugriff.LiefereDatensätze(mReport.DataSource, mReport.DataMember).Cast<object>().ToList();
					mDatensätze = mAlleDatensätze.GetEnumerator();
				}

				bool lHatDatensatz = Nächster();
				if (Abgebrochen)
					return;
				if (!lHatDatensatz)
				{
					mReport.LöseNoDataAus();
					if (Abgebrochen)
						return;
				}

				Drucke(mBerichtKopf, mReport.AktuellerDatensatz);
				object lLetzter = mReport.AktuellerDatensatz;
				if (lHatDatensatz)
				{
					ÖffneGruppen(0);
					while (!Abgebrochen)
					{
						Summiere();
						Drucke(mDetail, mReport.AktuellerDatensatz);
						if (Abgebrochen)
							break;
						lLetzter = mReport.AktuellerDatensatz;
						if (!Nächster())
							break;
						int lEbene = ErsteGeänderteGruppe();
						if (lEbene >= 0)
						{
							SchliesseGruppen(lEbene, lLetzter);
							ÖffneGruppen(lEbene);
						}
					}
					if (!Abgebrochen)
						SchliesseGruppen(0, lLetzter);
				}
				if (!Abgebrochen)
					Drucke(mBerichtFuss, lLetzter);

				if (mEingebettet == null)
				{
					if (mSeite == null && mReport.Document.Pages.Count == mErsteSeite && !Abgebrochen)
						BeginneSeite();
					BeendeSeite();
				}
				if (!Abgebrochen)
					mReport.LöseReportEndAus();
			}
			finally
			{
				// Also after a cancel or an error: the pages printed so far keep their page numbers.
				mSeite = null;
				if (mEingebettet == null)
					FülleSeitennummernAus();
			}
		}

		/// <summary>Sorts the sections by kind; group headers pair with footers from the inside out.</summary>
		private void OrdneSectionsZu()
		{
			mGruppenKöpfe.Clear();
			mGruppenFüsse.Clear();
			mBerichtKopf = null;
			mBerichtFuss = null;
			mSeitenKopf = null;
			mSeitenFuss = null;
			mDetail = null;
			List<GroupFooter> lFüsse = new List<GroupFooter>();
			foreach (Section lSection in mReport.Sections)
			{
				if (lSection is ReportHeader lBK) mBerichtKopf = lBK;
				else if (lSection is ReportFooter lBF) mBerichtFuss = lBF;
				else if (lSection is PageHeader lSK) mSeitenKopf = lSK;
				else if (lSection is PageFooter lSF) mSeitenFuss = lSF;
				else if (lSection is Detail lD) mDetail = lD;
				else if (lSection is GroupHeader lGK) mGruppenKöpfe.Add(lGK);
				else if (lSection is GroupFooter lGF) lFüsse.Add(lGF);
			}
			// The footer right after the detail closes the innermost group.
			for (int i = 0; i < mGruppenKöpfe.Count; i++)
			{
				int lIndex = lFüsse.Count - 1 - i;
				mGruppenFüsse.Add(lIndex >= 0 ? lFüsse[lIndex] : null);
			}
			int n = mGruppenKöpfe.Count;
			if (mGruppenSchlüssel == null || mGruppenSchlüssel.Length != n)
			{
				mGruppenSchlüssel = new object[n];
				mGruppeOffen = new bool[n];
				mGruppenKopfBänder = new List<Band>[n];
			}
		}

		/// <summary>Moves to the next record and raises FetchData; false at the end of the data.</summary>
		private bool Nächster()
		{
			if (mUngebunden)
			{
				if (!mReport.HatFetchDataHandler)
				{
					// Without data source and FetchData, the detail prints once.
					if (mUngebundenEinmalGedruckt)
						return false;
					mUngebundenEinmalGedruckt = true;
					mReport.AktuellerDatensatz = null;
					return true;
				}
				SectionReport.FetchEventArgs lArgsUngebunden = new SectionReport.FetchEventArgs(true);
				mReport.LöseFetchDataAus(lArgsUngebunden);
				return !lArgsUngebunden.EOF && !Abgebrochen;
			}
			if (!mDatensätze.MoveNext())
				return false;
			mIndex++;
			mReport.AktuellerDatensatz = mDatensätze.Current;
			SectionReport.FetchEventArgs lArgs = new SectionReport.FetchEventArgs(false);
			mReport.LöseFetchDataAus(lArgs);
			return !lArgs.EOF && !Abgebrochen;
		}

		private object Gruppenschlüssel(int pEbene)
		{
			GroupHeader lKopf = mGruppenKöpfe[pEbene];
			if (string.IsNullOrWhiteSpace(lKopf.DataField))
				return null;
			return Datenzugriff.Werte(mReport, mReport.AktuellerDatensatz, lKopf.DataField);
		}

		private int ErsteGeänderteGruppe()
		{
			for (int i = 0; i < mGruppenKöpfe.Count; i++)
			{
				if (string.IsNullOrWhiteSpace(mGruppenKöpfe[i].DataField))
					continue;
				if (!Equals(Gruppenschlüssel(i), mGruppenSchlüssel[i]))
					return i;
			}
			return -1;
		}

		private void ÖffneGruppen(int pAbEbene)
		{
			for (int i = pAbEbene; i < mGruppenKöpfe.Count && !Abgebrochen; i++)
			{
				mGruppeOffen[i] = false;
				mGruppenKopfBänder[i] = null;
			}
			for (int i = pAbEbene; i < mGruppenKöpfe.Count && !Abgebrochen; i++)
			{
				mGruppenSchlüssel[i] = Gruppenschlüssel(i);
				SetzeSummenZurück(mGruppenKöpfe[i]);
				BerechneVorausSummen(i);
				Drucke(mGruppenKöpfe[i], mReport.AktuellerDatensatz, i);
				mVorausWerte.Clear();
				mGruppeOffen[i] = true;
			}
		}

		private void SchliesseGruppen(int pBisEbene, object pDatensatz)
		{
			for (int i = mGruppenKöpfe.Count - 1; i >= pBisEbene && !Abgebrochen; i--)
			{
				Drucke(mGruppenFüsse[i], pDatensatz);
				mGruppeOffen[i] = false;
			}
		}

		#endregion

		#region Summen

		private IEnumerable<TextBox> SummenFelder()
		{
			foreach (Section lSection in mReport.Sections)
			{
				foreach (ARControl lControl in lSection.Controls)
				{
					if (lControl is TextBox lTextBox && IstSummenfeld(lTextBox))
						yield return lTextBox;
				}
			}
		}

		private static bool IstSummenfeld(TextBox pTextBox)
		{
			return (pTextBox.SummaryType != SummaryType.None && pTextBox.SummaryType != SummaryType.PageCount || pTextBox.SummaryRunning != SummaryRunning.None)
				&& !string.IsNullOrWhiteSpace(pTextBox.DataField);
		}

		private Summe LiefereSumme(TextBox pTextBox)
		{
			Summe lSumme;
			if (!mSummen.TryGetValue(pTextBox, out lSumme))
			{
				lSumme = new Summe();
				mSummen.Add(pTextBox, lSumme);
			}
			return lSumme;
		}

		/// <summary>Adds the current record to every summary field.</summary>
		private void Summiere()
		{
			foreach (TextBox lTextBox in SummenFelder())
			{
				object lWert = Datenzugriff.Werte(mReport, mReport.AktuellerDatensatz, lTextBox.DataField);
				bool lDistinct = lTextBox.SummaryFunc >= SummaryFunc.DSum && !string.IsNullOrEmpty(lTextBox.DistinctField);
				object lSchlüssel = lDistinct ? Datenzugriff.Werte(mReport, mReport.AktuellerDatensatz, lTextBox.DistinctField) : null;
				LiefereSumme(lTextBox).Füge(lWert, lTextBox.CountNullValues, lSchlüssel, lDistinct);
			}
		}

		/// <summary>The group a summary field restarts with: its SummaryGroup, else the group of its own section.</summary>
		private GroupHeader GruppeVon(TextBox pTextBox)
		{
			if (!string.IsNullOrEmpty(pTextBox.SummaryGroup))
				return mGruppenKöpfe.FirstOrDefault(g => g.Name == pTextBox.SummaryGroup);
			if (pTextBox.Parent is GroupHeader lKopf)
				return lKopf;
			if (pTextBox.Parent is GroupFooter lFuss)
			{
				int lIndex = mGruppenFüsse.IndexOf(lFuss);
				return lIndex >= 0 ? mGruppenKöpfe[lIndex] : null;
			}
			return null;
		}

		/// <summary>Restarts the subtotals and group running sums of a group that begins.</summary>
		private void SetzeSummenZurück(GroupHeader pKopf)
		{
			foreach (TextBox lTextBox in SummenFelder())
			{
				bool lGruppensumme = lTextBox.SummaryType == SummaryType.SubTotal
					|| (lTextBox.SummaryType == SummaryType.None && lTextBox.SummaryRunning == SummaryRunning.Group);
				if (lGruppensumme && GruppeVon(lTextBox) == pKopf)
					LiefereSumme(lTextBox).Zurücksetzen();
			}
		}

		/// <summary>
		/// Subtotals placed in a group header: summed over the records of the group that begins here
		/// (read ahead in the data source; not possible for unbound reports, which show the sum so far).
		/// </summary>
		private void BerechneVorausSummen(int pEbene)
		{
			if (mAlleDatensätze == null || mIndex < 0)
				return;
			List<TextBox> lFelder = new List<TextBox>();
			foreach (ARControl lControl in mGruppenKöpfe[pEbene].Controls)
			{
				if (lControl is TextBox lTextBox && IstSummenfeld(lTextBox) && lTextBox.SummaryType == SummaryType.SubTotal)
					lFelder.Add(lTextBox);
			}
			if (lFelder.Count == 0)
				return;
			Dictionary<TextBox, Summe> lSummen = lFelder.ToDictionary(t => t, t => new Summe());
			for (int j = mIndex; j < mAlleDatensätze.Count; j++)
			{
				object lDatensatz = mAlleDatensätze[j];
				bool lGleicheGruppe = true;
				for (int k = 0; k <= pEbene && lGleicheGruppe; k++)
				{
					if (!string.IsNullOrWhiteSpace(mGruppenKöpfe[k].DataField))
						lGleicheGruppe = Equals(Datenzugriff.Werte(mReport, lDatensatz, mGruppenKöpfe[k].DataField, false), mGruppenSchlüssel[k]);
				}
				if (!lGleicheGruppe)
					break;
				foreach (TextBox lTextBox in lFelder)
				{
					bool lDistinct = lTextBox.SummaryFunc >= SummaryFunc.DSum && !string.IsNullOrEmpty(lTextBox.DistinctField);
					object lSchlüssel = lDistinct ? Datenzugriff.Werte(mReport, lDatensatz, lTextBox.DistinctField, false) : null;
					lSummen[lTextBox].Füge(Datenzugriff.Werte(mReport, lDatensatz, lTextBox.DataField, false), lTextBox.CountNullValues, lSchlüssel, lDistinct);
				}
			}
			foreach (TextBox lTextBox in lFelder)
				mVorausWerte[lTextBox] = lSummen[lTextBox].Ergebnis(lTextBox.SummaryFunc);
		}

		private void SetzeSeitensummenZurück()
		{
			foreach (TextBox lTextBox in SummenFelder())
			{
				if (lTextBox.SummaryType == SummaryType.PageTotal)
					LiefereSumme(lTextBox).Zurücksetzen();
			}
		}

		#endregion

		#region Sections drucken

		/// <summary>Binds, formats and prints one section, with its events.</summary>
		private void Drucke(Section pSection, object pDatensatz, int pGruppenEbene = -1)
		{
			if (pSection == null || Abgebrochen)
				return;
			Binde(pSection, pDatensatz);
			pSection.LöseFormatAus();
			if (Abgebrochen || !pSection.Visible)
				return;
			pSection.LöseBeforePrintAus();
			List<Band> lBänder = ErzeugeBänder(pSection);
			if (pGruppenEbene >= 0)
				mGruppenKopfBänder[pGruppenEbene] = lBänder;
			Platziere(pSection, lBänder);
			pSection.LöseAfterPrintAus();
		}

		/// <summary>Sets the value of each bound control from the record (summary fields from their sums).</summary>
		private void Binde(Section pSection, object pDatensatz)
		{
			foreach (ARControl lControl in pSection.Controls)
			{
				if (lControl is TextBox lTextBox)
				{
					if (lTextBox.SummaryType == SummaryType.PageCount)
						continue;
					object lVorausWert;
					if (mVorausWerte.TryGetValue(lTextBox, out lVorausWert))
						lTextBox.Value = lVorausWert;
					else if (IstSummenfeld(lTextBox))
						lTextBox.Value = LiefereSumme(lTextBox).Ergebnis(lTextBox.SummaryFunc);
					else if (!string.IsNullOrWhiteSpace(lTextBox.DataField))
						lTextBox.Value = Datenzugriff.Werte(mReport, pDatensatz, lTextBox.DataField);
					continue;
				}
				if (string.IsNullOrWhiteSpace(lControl.DataField))
					continue;
				object lWert = Datenzugriff.Werte(mReport, pDatensatz, lControl.DataField);
				if (lControl is CheckBox lCheckBox)
					lCheckBox.Checked = lWert != null && !(lWert is string) && Convert.ToBoolean(lWert, CultureInfo.InvariantCulture);
				else if (lControl is TextControl lText)
					lText.Text = Convert.ToString(lWert, CultureInfo.CurrentCulture);
				else if (lControl is Picture lBild)
				{
					if (lWert is byte[] lBytes) lBild.ImageBytes = lBytes;
					else if (lWert is System.Drawing.Image lImage) lBild.Image = lImage;
					else if (lWert is GrapeCity.ActiveReports.Document.Drawing.Image lArBild) lBild.ImageBytes = lArBild.ToArray();
					else if (lWert is string lBase64) lBild.ImageBase64String = lBase64;
					else lBild.ImageBytes = null;
				}
			}
		}

		/// <summary>The bands a section prints: its own controls, then the bands of its subreports.</summary>
		private List<Band> ErzeugeBänder(Section pSection)
		{
			List<Druckelement> lElemente = new List<Druckelement>();
			List<SubReport> lUnterberichte = new List<SubReport>();
			float lUnten = 0;
			foreach (ARControl lControl in pSection.Controls)
			{
				if (!lControl.Visible)
					continue;
				if (lControl is SubReport lSub)
				{
					if (lSub.Report != null)
						lUnterberichte.Add(lSub);
					continue;
				}
				Druckelement lElement = ErzeugeElement(lControl);
				if (lElement == null)
					continue;
				lElemente.Add(lElement);
				lUnten = Math.Max(lUnten, lElement.Y + lElement.Höhe);
			}

			float lHöhe = pSection.Height;
			if (pSection.CanGrow)
				lHöhe = Math.Max(lHöhe, lUnten);
			if (pSection.CanShrink)
				lHöhe = Math.Min(lHöhe, lUnten);

			if (pSection.BackColor.A > 0)
				lElemente.Insert(0, new Rechteckelement { X = 0, Y = 0, Breite = FlächenBreite(), Höhe = lHöhe, Füllung = pSection.BackColor, Linienfarbe = Color.Transparent });

			List<Band> lBänder = new List<Band>();
			if (lUnterberichte.Count == 0)
			{
				lBänder.Add(new Band { Höhe = lHöhe, Elemente = lElemente });
				return lBänder;
			}

			// Controls above the first subreport form the first band; those below the last follow its bands.
			lUnterberichte.Sort((a, b) => a.Top.CompareTo(b.Top));
			float lSubOben = lUnterberichte[0].Top;
			float lSubUnten = lUnterberichte.Max(s => s.Top + s.Height);
			Band lOben = new Band { Höhe = lSubOben };
			Band lDarunter = new Band { Höhe = Math.Max(0, lHöhe - lSubUnten) };
			foreach (Druckelement lElement in lElemente)
			{
				if (lElement.Y >= lSubUnten)
					lDarunter.Elemente.Add(lElement.Verschoben(0, -lSubUnten));
				else
				{
					lOben.Elemente.Add(lElement);
					lOben.Höhe = Math.Max(lOben.Höhe, Math.Min(lElement.Y + lElement.Höhe, lSubUnten));
				}
			}
			lBänder.Add(lOben);
			foreach (SubReport lSub in lUnterberichte)
			{
				List<Band> lSubBänder = new List<Band>();
				LaufeUnterbericht(lSub.Report, lSubBänder);
				float lSubHöhe = 0;
				foreach (Band lBand in lSubBänder)
				{
					Band lVerschoben = new Band { Höhe = lBand.Höhe };
					foreach (Druckelement lElement in lBand.Elemente)
						lVerschoben.Elemente.Add(lElement.Verschoben(lSub.Left, 0));
					lBänder.Add(lVerschoben);
					lSubHöhe += lBand.Höhe;
				}
				if (!lSub.CanShrink && lSubHöhe < lSub.Height)
					lBänder.Add(new Band { Höhe = lSub.Height - lSubHöhe });
			}
			if (lDarunter.Höhe > 0 || lDarunter.Elemente.Count > 0)
				lBänder.Add(lDarunter);
			return lBänder;
		}

		private static void LaufeUnterbericht(SectionReport pUnterbericht, List<Band> pBänder)
		{
			pUnterbericht.SetzeLaufZurück();
			new Berichtslauf(pUnterbericht, pBänder).Ausführen();
		}

		private float FlächenBreite()
		{
			if (mReport.PrintWidth > 0)
				return mReport.PrintWidth;
			float lBreite, lHöhe;
			mReport.PageSettings.LiefereSeitengrösse(out lBreite, out lHöhe);
			return Math.Max(0, lBreite - mReport.PageSettings.Margins.Left - mReport.PageSettings.Margins.Right);
		}

		/// <summary>The page element of one visible control (null for what prints nothing).</summary>
		private Druckelement ErzeugeElement(ARControl pControl)
		{
			switch (pControl)
			{
				case TextControl lText:
					return ErzeugeText(lText);
				case Line lLinie:
					if (lLinie.LineStyle == LineStyle.Transparent)
						return null;
					return new Linienelement { X = lLinie.X1, Y = lLinie.Y1, X2 = lLinie.X2, Y2 = lLinie.Y2, Breite = lLinie.Width, Höhe = lLinie.Height, Farbe = lLinie.LineColor, Stärke = lLinie.LineWeight, Art = lLinie.LineStyle };
				case Shape lForm:
					return new Rechteckelement
					{
						X = lForm.Left, Y = lForm.Top, Breite = lForm.Width, Höhe = lForm.Height, Füllung = lForm.BackColor,
						Linienfarbe = lForm.LineStyle == LineStyle.Transparent ? Color.Transparent : lForm.LineColor,
						Stärke = lForm.LineWeight, Art = lForm.LineStyle, Radius = lForm.RoundingRadius == null ? 0 : lForm.RoundingRadius.Default
					};
				case Picture lBild:
					if (lBild.ImageBytes == null)
						return null;
					return new Bildelement { X = lBild.Left, Y = lBild.Top, Breite = lBild.Width, Höhe = lBild.Height, Bild = lBild.ImageBytes, Grösse = lBild.SizeMode, Ausrichtung = lBild.PictureAlignment };
				// Any other kind of control prints nothing in this stub, whereas ActiveReports
				// renders each of its controls.
				default:
					return null;
			}
		}

		private Textelement ErzeugeText(TextControl pControl)
		{
			string lText = pControl.Text ?? string.Empty;
			object lWert = null;
			string lVorlage = null;
			if (pControl is TextBox lTextBox)
			{
				// The value goes on to the export only while the text shown is its own (not a text set after it).
				if (lTextBox.TextAusWert)
				{
					lWert = lTextBox.Value;
					lText = Datenzugriff.Formatiere(lWert, lTextBox.OutputFormat);
				}
				if (lTextBox.SummaryType == SummaryType.PageCount)
					lVorlage = lTextBox.SummaryRunning == SummaryRunning.None ? "{PageCount}" : "{PageNumber}";
			}
			else if (pControl is CheckBox lCheckBox)
			{
				// The check state is shown here as a text prefix, whereas ActiveReports draws a
				// check box glyph.
				lText = (lCheckBox.Checked ? "[X] " : "[ ] ") + lText;
			}
			else if (pControl is ReportInfo lInfo)
			{
				string lFormat = lInfo.FormatString ?? string.Empty;
				if (lFormat.Contains("{"))
					lVorlage = lFormat;
				else
					lText = mLaufzeit.ToString(lFormat, CultureInfo.CurrentCulture);
			}

			float lHöhe = pControl.Height;
			if (pControl.CanShrink && lText.Length == 0 && lVorlage == null)
				lHöhe = 0;
			Stil lStil = Stil.Ermittle(mReport.StyleSheet, pControl.ClassName, pControl.Style);
			if (!pControl.ForeColor.IsEmpty)
				lStil.Farbe = pControl.ForeColor;
			bool lUmbrechen = pControl.MultiLine && pControl.WrapMode != WrapMode.NoWrap;
			if (pControl.CanGrow && lText.Length > 0)
				lHöhe = Math.Max(lHöhe, SchätzeHöhe(lText, lStil, pControl.Width, pControl.Padding, lUmbrechen));
			return new Textelement
			{
				X = pControl.Left, Y = pControl.Top, Breite = pControl.Width, Höhe = lHöhe,
				Text = lText, Wert = lWert, Stil = lStil, Vorlage = lVorlage,
				Hintergrund = pControl.BackColor.A > 0 ? pControl.BackColor : lStil.Hintergrund,
				Rahmen = pControl.Border, Abstand = pControl.Padding, Umbrechen = lUmbrechen
			};
		}

		/// <summary>Rough height of a text in its box: half the font size per character, 1.2 lines of spacing.</summary>
		internal static float SchätzeHöhe(string pText, Stil pStil, float pBreite, PaddingEx pAbstand, bool pUmbrechen)
		{
			// The height comes from a character count at half the font size per character, not
			// from measuring the text with the font as ActiveReports does. A grown box can
			// therefore end up taller or shorter than the library would make it.
			float lZeichen = pStil.Grösse * 0.5F / 72F;
			float lZeile = pStil.Grösse * 1.2F / 72F;
			float lNutzbar = Math.Max(0.1F, pBreite - (pAbstand.Left + pAbstand.Right) / 72F);
			int lZeilen = 0;
			foreach (string lAbsatz in pText.Replace("\r\n", "\n").Split('\n'))
				lZeilen += pUmbrechen ? Math.Max(1, (int)Math.Ceiling(lAbsatz.Length * lZeichen / lNutzbar)) : 1;
			return lZeilen * lZeile + (pAbstand.Top + pAbstand.Bottom) / 72F;
		}

		#endregion

		#region Seiten

		/// <summary>Lays the bands of a section onto the pages, breaking pages where a band does not fit.</summary>
		private void Platziere(Section pSection, List<Band> pBänder)
		{
			if (mEingebettet != null)
			{
				mEingebettet.AddRange(pBänder);
				return;
			}
			bool lNeueSeiteDavor = pSection.NewPage == NewPage.Before || pSection.NewPage == NewPage.BeforeAfter;
			// A footer printed at the bottom (PrintAtBottom) stands at the foot of its page, above the page footer: of this page
			// where it fits below the content, else of the next.
			float lHöhe = pBänder.Sum(b => b.Höhe);
			bool lUnten = (pSection as ReportFooter)?.PrintAtBottom == true || (pSection as GroupFooter)?.PrintAtBottom == true;
			for (int i = 0; i < pBänder.Count && !Abgebrochen; i++)
			{
				Band lBand = pBänder[i];
				// A page break after a section waits for something to print (not the empty report footer after the last group).
				if ((mNeueSeiteAusstehend && (lBand.Höhe > 0 || lBand.Elemente.Count > 0)) || (i == 0 && lNeueSeiteDavor && mSeiteHatInhalt))
				{
					mNeueSeiteAusstehend = false;
					if (mSeite != null)
						NeueSeite();
				}
				if (mSeite == null)
					BeginneSeite(pSection is ReportHeader);
				if (mY + (i == 0 && lUnten ? lHöhe : lBand.Höhe) > mGrenzeUnten + 0.001F && mSeiteHatInhalt)
					NeueSeite();
				if (i == 0 && lUnten && lHöhe <= mGrenzeUnten - mY)
					mY = mGrenzeUnten - lHöhe;
				LegeAuf(lBand, mY);
				mY += lBand.Höhe;
				mSeiteHatInhalt = true;
			}
			if (mSeitenkopfAusstehend && mSeite != null)
			{
				// The report header is the first thing on the first page; the page header follows it.
				mSeitenkopfAusstehend = false;
				DruckeSeitenkopf();
			}
			if (pSection.NewPage == NewPage.After || pSection.NewPage == NewPage.BeforeAfter)
				mNeueSeiteAusstehend = true;
		}

		private void LegeAuf(Band pBand, float pY)
		{
			float lLinks = mReport.PageSettings.Margins.Left;
			foreach (Druckelement lElement in pBand.Elemente)
				mSeite.mElemente.Add(lElement.Verschoben(lLinks, pY));
		}

		private void NeueSeite()
		{
			BeendeSeite();
			BeginneSeite(false);
		}

		/// <summary>Starts a page: page header (on the first page after the report header), then the headers of the open groups that repeat on each page.</summary>
		private void BeginneSeite(bool pSeitenkopfNachBerichtskopf = false)
		{
			mReport.PageSettings.LiefereSeitengrösse(out mSeitenBreite, out mSeitenHöhe);
			mSeite = new Page(mSeitenBreite, mSeitenHöhe);
			mReport.Document.Pages.Add(mSeite);
			Margins lRänder = mReport.PageSettings.Margins;
			mY = lRänder.Top;
			mGrenzeUnten = mSeitenHöhe - lRänder.Bottom - (mSeitenFuss != null && mSeitenFuss.Visible ? mSeitenFuss.Height : 0);
			SetzeSeitensummenZurück();
			mReport.LösePageStartAus();
			mSeitenkopfAusstehend = pSeitenkopfNachBerichtskopf;
			if (!mSeitenkopfAusstehend)
				DruckeSeitenkopf();
			mSeiteHatInhalt = false;
		}

		private void DruckeSeitenkopf()
		{
			if (mSeitenKopf != null)
			{
				foreach (Band lBand in DruckeSeitenrand(mSeitenKopf))
				{
					LegeAuf(lBand, mY);
					mY += lBand.Höhe;
				}
			}
			for (int i = 0; i < mGruppenKöpfe.Count; i++)
			{
				// OnColumn is skipped because this stub lays out a single column. ActiveReports
				// repeats such a header at the top of each column of a multi-column detail.
				if (!mGruppeOffen[i] || mGruppenKopfBänder[i] == null || mGruppenKöpfe[i].RepeatStyle == RepeatStyle.None || mGruppenKöpfe[i].RepeatStyle == RepeatStyle.OnColumn)
					continue;
				foreach (Band lBand in mGruppenKopfBänder[i])
				{
					LegeAuf(lBand, mY);
					mY += lBand.Höhe;
				}
			}
		}

		/// <summary>Ends a page: its footer goes to the bottom of the page.</summary>
		private void BeendeSeite()
		{
			if (mSeite == null)
				return;
			Page lSeite = mSeite;
			if (mSeitenFuss != null && !Abgebrochen)
			{
				List<Band> lBänder = DruckeSeitenrand(mSeitenFuss);
				float lHöhe = lBänder.Sum(b => b.Höhe);
				float lY = mSeitenHöhe - mReport.PageSettings.Margins.Bottom - Math.Max(lHöhe, mSeitenFuss.Height);
				foreach (Band lBand in lBänder)
				{
					LegeAuf(lBand, lY);
					lY += lBand.Höhe;
				}
			}
			mReport.LösePageEndAus();
			if (mSeite == lSeite)
				mSeite = null;
		}

		/// <summary>Page header and footer: bound to the current record, formatted, not paginated.</summary>
		private List<Band> DruckeSeitenrand(Section pSection)
		{
			Binde(pSection, mReport.AktuellerDatensatz);
			pSection.LöseFormatAus();
			if (!pSection.Visible)
				return new List<Band>();
			pSection.LöseBeforePrintAus();
			List<Band> lBänder = ErzeugeBänder(pSection);
			pSection.LöseAfterPrintAus();
			return lBänder;
		}

		/// <summary>Fills {PageNumber}, {PageCount} and {RunDateTime} into the texts of this run's pages.</summary>
		private void FülleSeitennummernAus()
		{
			int lAnzahl = mReport.Document.Pages.Count - mErsteSeite;
			for (int i = mErsteSeite; i < mReport.Document.Pages.Count; i++)
			{
				foreach (Druckelement lElement in mReport.Document.Pages[i].mElemente)
				{
					if (lElement is Textelement lText && lText.Vorlage != null)
					{
						lText.Text = lText.Vorlage
							.Replace("{PageNumber}", (i - mErsteSeite + 1).ToString(CultureInfo.CurrentCulture))
							.Replace("{PageCount}", lAnzahl.ToString(CultureInfo.CurrentCulture))
							.Replace("{RunDateTime}", mLaufzeit.ToString(CultureInfo.CurrentCulture));
						lText.Vorlage = null;
					}
				}
			}
		}

		#endregion
	}
}
