using Xunit;
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

// The stand-ins run in the test process; Mono's test host crashes now and then when test classes run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Services.Tests
{
	/// <summary>
	/// Kontext ohne Datenbank: Stammwährung CHF, ein Speicher, der Speichere/VerwerfeÄnderungen zählt
	/// (oder beim Speichern scheitert, wenn so verlangt).
	/// </summary>
	internal sealed class Testkontext : IKontext
	{
		public Testkontext()
		{
			Chf = new TMasterCurrency { ID = 1, StrCurrency = "CHF", DecFactor = 1m };
			Währungen = new List<TMasterCurrency> { Chf };
			SystemEinstellungen = new SystemEinstellungen(this, new TSetting[0]);
			SystemEinstellungen.Stammwährung = Chf;
			SpeicherProtokoll = new SpeicherProxy();
			Speicher = (ISpeicher)SpeicherProtokoll.GetTransparentProxy();
			AngemeldeterBenutzer = Benutzer;
		}

		public TMasterCurrency Chf { get; }
		public SpeicherProxy SpeicherProtokoll { get; }
		public void Aktualisiere() { }
		public IWährungsrechner Währungsrechner => null;
		public List<TMasterCurrency> Währungen { get; }
		public IKontextParameter Parameter => null;
		public SystemEinstellungen SystemEinstellungen { get; set; }
		public ILizenzInformation Lizenz { get; set; }
		public IBenutzer AngemeldeterBenutzer { get; set; }
		public ISpeicher Speicher { get; set; }
		/// <summary>Angemeldeter Benutzer mit deutscher Kultursprache (mehr lesen die Exporte nicht).</summary>
		public IBenutzer Benutzer { get; } = (IBenutzer)new Schnittstellenattrappe(typeof(IBenutzer), x => x == "get_KulturSprache" ? (object)TLanguage.SprachenDB.DeutschProjekt : throw new NotSupportedException(x)).GetTransparentProxy();
		public Guid ID { get; } = Guid.NewGuid();
		public void Dispose() { }
	}

	/// <summary>
	/// Schnittstelle, deren Aufrufe eine Funktion beantwortet (Methodenname -> Ergebnis).
	/// </summary>
	internal sealed class Schnittstellenattrappe : RealProxy
	{
		private readonly Func<string, object> mAntwort;

		public Schnittstellenattrappe(Type pTyp, Func<string, object> pAntwort) : base(pTyp)
		{
			mAntwort = pAntwort;
		}

		public override IMessage Invoke(IMessage pNachricht)
		{
			var lAufruf = (IMethodCallMessage)pNachricht;
			try
			{
				return new ReturnMessage(mAntwort(lAufruf.MethodName), null, 0, lAufruf.LogicalCallContext, lAufruf);
			}
			catch (Exception lEx)
			{
				return new ReturnMessage(lEx, lAufruf);
			}
		}
	}

	/// <summary>
	/// Speicher, der nur Speichere und VerwerfeÄnderungen kennt.
	/// </summary>
	internal sealed class SpeicherProxy : RealProxy
	{
		public SpeicherProxy() : base(typeof(ISpeicher)) { }

		public int AnzahlSpeichern { get; private set; }
		public int AnzahlVerworfen { get; private set; }
		public bool SpeichernScheitert { get; set; }

		public override IMessage Invoke(IMessage pNachricht)
		{
			var lAufruf = (IMethodCallMessage)pNachricht;
			switch (lAufruf.MethodName)
			{
				case "Speichere":
					if (SpeichernScheitert)
					{
						return new ReturnMessage(new InvalidOperationException("Speichern gescheitert"), lAufruf);
					}
					AnzahlSpeichern++;
					break;
				case "VerwerfeÄnderungen":
					AnzahlVerworfen++;
					break;
				case "Dispose":
					break;
				default:
					return new ReturnMessage(new NotSupportedException(lAufruf.MethodName), lAufruf);
			}
			return new ReturnMessage(null, null, 0, lAufruf.LogicalCallContext, lAufruf);
		}
	}
}
