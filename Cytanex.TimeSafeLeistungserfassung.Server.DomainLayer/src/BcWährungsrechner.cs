using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Währungsrechner.
	/// </summary>
	public class BcWährungsrechner : IWährungsrechner
	{
		#region < Felder > 

		/// <summary>
		/// Set after the first refresh of the context and never reset. From then on, any currency
		/// factor that cannot be found throws at once instead of triggering another refresh.
		/// </summary>
		private bool mReInitialisiert;
		private IKontext mKontext;
		private TMasterCurrency mZielwährung;

		#endregion

		#region < Konstruktoren > 

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="pKontext">Kontext.</param>
		/// <param name="pZielwährung">Zielwährung.</param>
		public BcWährungsrechner(IKontext pKontext, TMasterCurrency pZielwährung)
		{
			mKontext = pKontext;
			mZielwährung = pZielwährung;	
		}

		#endregion

		#region < Statisches > 

		/// <summary>
		/// Erzeugt Umrechner auf die übergebenen Zielwährungen.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pWährungen">Zielwährungen</param>
		/// <returns>Ein Liste von Währungsrechnern</returns>
		public static List<IWährungsrechner> Erzeuge(IKontext pKontext,
									  List<TMasterCurrency> pWährungen)
		{
			// A null or empty list yields null, not an empty list.
			if (pWährungen == null) return null;
			if (!pWährungen.Any()) return null;  
			List<IWährungsrechner> lResultat = new List<IWährungsrechner>();
			pWährungen.ForEach(lWährung => lResultat.Add(new BcWährungsrechner(pKontext, lWährung)));  
			return lResultat;  
		}

		#endregion

		#region < IWährungsrechner > 

		/// <summary>
		/// Zielwährung.
		/// </summary>
		public TMasterCurrency Zielwährung
		{
			get
			{
				return mZielwährung;
			}
			set
			{
				mZielwährung = value;
			}
		}

		/// <summary>
		/// Rechnet den Betrag von der Quellwährung in die Zielwährung um.
		/// </summary>
		/// <param name="pBetrag">Der Betrag.</param>
		/// <param name="pQuellwährung">Die Quellwährung.</param>
		/// <param name="pRundungsart">Die optionale Rundungsart.</param>
		/// <returns>Der umgerechnette Betrag.</returns>
		[Obsolete]
		public decimal? Umrechnen(decimal? pBetrag, TMasterCurrency pQuellwährung, Rundungsart pRundungsart)
		{
			return Umrechnen(pBetrag, pQuellwährung, null, pRundungsart);  
		}

        public decimal? Umrechnen(decimal? pBetrag, TMasterCurrency pQuellwährung, TInvoice pRechnung, Rundungsart pRundungsart)
        {
            if (pBetrag != null)
            {
                return Umrechnen((decimal)pBetrag, pQuellwährung, pRechnung, pRundungsart);
            }
            // A null amount passes through unconverted and unrounded.
            return pBetrag;
        }

		/// <summary>
		/// Rechnet den Betrag von der Quellwährung in die Zielwährung um.
		/// </summary>
		/// <param name="pBetrag">Der Betrag.</param>
		/// <param name="pQuellWährung">Die Quellwährung.</param>
		/// <param name="pRundungsart">Die optionale Rundungsart.</param>
		/// <returns>Der umgerechnette Betrag.</returns>
		[Obsolete]
		public decimal Umrechnen(decimal pBetrag, TMasterCurrency pQuellWährung, Rundungsart pRundungsart)
		{
			return Umrechnen(pBetrag, pQuellWährung, null, pRundungsart);  
		}

		public decimal Umrechnen(decimal pBetrag, TMasterCurrency pQuellwährung, TInvoice pRechnung, Rundungsart pRundungsart)
		{
			decimal df = LiefereUmrechnungsfaktor(pQuellwährung, pRechnung);
			decimal lBetragUmgerechnet = pBetrag * df;
			lBetragUmgerechnet = pRundungsart.Runde(lBetragUmgerechnet);
			return lBetragUmgerechnet;
		}


		/// <summary>
		/// Liefert den Umrechnungsfaktor von der Quellwährung in die Zielwährung. 
		/// </summary>
		/// <param name="pQuellwährung">Die Quellwährung.</param>
		/// <returns>Der Umrechnungsfaktor.</returns>
		public decimal LiefereUmrechnungsfaktor(TMasterCurrency pQuellwährung)
		{
			return LiefereUmrechnungsfaktor(pQuellwährung, null);
		}

		public decimal LiefereUmrechnungsfaktor(TMasterCurrency pQuellwährung, TInvoice pRechnung)
		{
			// Identical currencies return 1 without looking up any rate, so no refresh or error
			// can happen here.
			if (pQuellwährung.ID == mZielwährung.ID) return 1.0m;
			decimal? lQuellUmrechnungsfaktor = null;
			decimal? lZielUmrechnungsfaktor = null;
			if (pRechnung == null) 
            {
                foreach (TMasterCurrency lWährung in mKontext.Währungen)
                {
                    if (lWährung.ID == pQuellwährung.ID)
                    {
                        lQuellUmrechnungsfaktor = lWährung.DecFactor;
                    }
                    else if (lWährung.ID == mZielwährung.ID)
                    {
                        lZielUmrechnungsfaktor = lWährung.DecFactor;
                    }
                }
            }
			else 
			{
				// Per-currency factors stored on the invoice take precedence over the context's
				// rates. Once any exist, the single invoice factor and the global rates are not
				// consulted.
				ICollection<TInvCurFactor> lWährungsfaktoren = pRechnung.Umrechnungsfaktoren();
				if (lWährungsfaktoren.Count > 0) 
				{
					foreach(TInvCurFactor lWährungsfaktor in lWährungsfaktoren) 
					{
						if (lWährungsfaktor.TMasterCurrency.ID == pQuellwährung.ID) 
						{
							lQuellUmrechnungsfaktor = lWährungsfaktor.DecFactor;
						}
						else if (lWährungsfaktor.TMasterCurrency.ID == mZielwährung.ID) 
						{
							lZielUmrechnungsfaktor = lWährungsfaktor.DecFactor;
						}
					}
				}
				else 
				{
					// A missing invoice factor, or one equal to 1.0, counts as no invoice rate, so
					// the global rates are used.
					if (pRechnung.DecCurFactor.HasValue && (!decimal.Equals(pRechnung.DecCurFactor.Value, 1.0m))) 
					{
						// The single invoice factor relates only the base currency and the invoice
						// currency. It is used only when source and target are these two; any other
						// pair falls back to the global rates.
						if (((mZielwährung.ID == mKontext.SystemEinstellungen.Stammwährung.ID) && (pQuellwährung.ID == pRechnung.TMasterCurrency.ID)) || ((mZielwährung.ID == pRechnung.TMasterCurrency.ID) && (pQuellwährung.ID == mKontext.SystemEinstellungen.Stammwährung.ID))) 
						{
							if (mZielwährung.ID == mKontext.SystemEinstellungen.Stammwährung.ID) 
							{
								lQuellUmrechnungsfaktor = pRechnung.DecCurFactor;
								lZielUmrechnungsfaktor = 1.0m;
							}
							else 
							{
								lQuellUmrechnungsfaktor = 1.0m;
								lZielUmrechnungsfaktor = pRechnung.DecCurFactor;
							}
						}
						else 
						{
							return LiefereUmrechnungsfaktor(pQuellwährung, null);
						}
					}
					else 
					{
						return LiefereUmrechnungsfaktor(pQuellwährung, null);
					}
				}
			}

			// Factor = source rate / target rate. Example: source 1.10 and target 0.95 give
			// 1.1579…, so 100 converts to about 115.79 before rounding.
			if (lQuellUmrechnungsfaktor != null && lZielUmrechnungsfaktor != null)
				return (decimal) lQuellUmrechnungsfaktor / (decimal) lZielUmrechnungsfaktor;
			else 
			{
				// A missing rate first causes one refresh of the context and a retry. Only a
				// second miss raises the conversion error.
				if (mReInitialisiert)
				{
					throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.AllgemeineException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.AllgemeineException.ExDetail.Umrechnung_Währung);
				}
				else
				{
					mKontext.Aktualisiere();
					mReInitialisiert = true;
					return LiefereUmrechnungsfaktor(pQuellwährung, pRechnung);
				}
			}
		}

		#endregion
	}
}
