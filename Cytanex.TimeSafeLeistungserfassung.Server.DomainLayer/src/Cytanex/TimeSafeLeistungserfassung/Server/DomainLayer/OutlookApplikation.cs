using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using Outlook = Microsoft.Office.Interop.Outlook;

using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer
{
	/// <summary>
	/// Wraps one Outlook application shared process-wide through the static field, while each
	/// caller gets a new wrapper object.
	/// </summary>
	public class OutlookApplikation
	{
		#region Class Properties
		/// <summary>
		/// Cached per thread, so each thread checks the registration once.
		/// </summary>
		[ThreadStatic]
		private static bool? mIstInstalliert;
		private static Outlook._Application mOutlook;

		public static OutlookApplikation Neu
		{
			get { return new OutlookApplikation(); }
		}

		public static bool IstInstalliert
		{
			get
			{
				//	Wenn Prüfung schon gemacht wurde, ist das Ergebnis schon bekannt
				if (mIstInstalliert.HasValue)
					return mIstInstalliert.Value;
				//	Prüfen ob MS-Outlook auf diesem Client installiert ist
				Type lTypeOutlook = LiefereOutlookTyp();
				mIstInstalliert = (lTypeOutlook != null);	//	nur ein Mal fragen!
				return mIstInstalliert.Value;
			}
		}

		/// <summary>
		/// Reuses a running Outlook if there is one, otherwise starts a new instance; any failure
		/// leads to one fresh creation attempt before an AktivitätException is thrown.
		/// </summary>
		public Outlook._Application Instanz
		{
			get
			{
				try
				{
					//	Wenn noch keine Instanz besteht oder wenn die alte ungültig geworden ist
					if (mOutlook == null)
					{
						if (Process.GetProcessesByName("OUTLOOK").Count() > 0)
						{
							//	Liefert die laufende Outlook-Instanz falls möglich sonst nichts
							mOutlook = Marshal.GetActiveObject("Outlook.Application") as Outlook.Application;
						}

						if (mOutlook == null)
						{
							//	Liefert eine neue Instanz falls möglich sonst Ausnahme auslösen
							mOutlook = (Outlook.Application)Activator.CreateInstance(LiefereOutlookTyp());
							InitializeMAPI(mOutlook);
						}
					}
					else
					{
						//	Instanz ist noch gültig, weiterverwenden
						mOutlook.GetNamespace("MAPI");
					}
					return mOutlook;
				}
				catch (Exception)
				{
					//	Falls es nicht gegangen ist, nochmals mit nur einem Aufruf probieren
					try
					{
						//	Liefert eine neue Instanz falls möglich sonst Ausnahme auslösen
						mOutlook = (Outlook.Application)Activator.CreateInstance(LiefereOutlookTyp());
						InitializeMAPI(mOutlook);
						return mOutlook;
					}
					catch (Exception lEx)
					{
						throw new AktivitätException(AktivitätException.ExDetail.OutlookApplikationKannNichtVerwendetWerden, lEx);
					}
				}
			}
		}

		/// <summary>
		/// Each access goes through Instanz, so the instance check and any recreation happen on
		/// every call.
		/// </summary>
		public Outlook.NameSpace MAPI_Namespace
		{
			get { return Instanz.GetNamespace("MAPI"); }
		}

		public List<OutlookKategorie> Kategorien
		{
			get
			{
				var lOutlookKategorien = new List<OutlookKategorie>();
				foreach (Outlook.Category lElement in MAPI_Namespace.Categories)
				{
					lOutlookKategorien.Add(new OutlookKategorie(lElement));
				}
				// Sorted by name so callers get a stable order whatever order Outlook reports.
				return lOutlookKategorien.OrderBy(x => x.Bezeichnung).ToList();
			}
		}

		public string StandardAufgabenordnerPfad
		{
			get
			{
				Outlook.MAPIFolder lTaskFolder = LiefereStandardOrdner(Outlook.OlDefaultFolders.olFolderTasks);
				return ((lTaskFolder == null) ? string.Empty : lTaskFolder.FolderPath);
			}
		}

		public string StandardTerminordnerPfad
		{
			get
			{
				Outlook.MAPIFolder lAppointmentFolder = LiefereStandardOrdner(Outlook.OlDefaultFolders.olFolderCalendar);
				return ((lAppointmentFolder == null) ? string.Empty : lAppointmentFolder.FolderPath);
			}
		}
		#endregion

		#region Class Public Methods
		public Outlook.MAPIFolder LiefereStandardOrdner(Outlook.OlDefaultFolders pOrdnerTyp)
		{
			try
			{
				return MAPI_Namespace.GetDefaultFolder(pOrdnerTyp);
			}
			catch (Exception lEx)
			{
				throw new AktivitätException(AktivitätException.ExDetail.OutlookStandardOrdnerIstNichtVerfügbar, lEx);
			}
		}

		/// <summary>
		/// Any error while walking the path counts as not existing instead of propagating.
		/// </summary>
		public bool ExistiertOrdner(string pPfad)
		{
			try
			{
				return (LiefereOrdner(pPfad) != null);
			}
			catch (Exception)
			{
				return false;
			}
		}

		public string SelektiereOrdner()
		{
			Outlook.MAPIFolder lFolder = MAPI_Namespace.PickFolder();
			// Null when the user cancels the folder picker.
			return ((lFolder == null) ? null : lFolder.FullFolderPath);
		}

		/// <summary>
		/// Takes a path such as "\\Mailbox\Inbox\Sub": the leading "\\" is stripped, the first
		/// element names a store and each further element one subfolder level. Returns null as soon
		/// as a level is missing.
		/// </summary>
		public Outlook.Folder LiefereOrdner(string pPfad)
		{
			const string cSeperator = @"\";
			if (pPfad.StartsWith(@"\\"))
				pPfad = pPfad.Remove(0, 2);
			var lPfadElemente = pPfad.Split(cSeperator.ToCharArray());
			// Restores encoded backslashes ("%5C") inside names; the bound excludes the last
			// element, so a "%5C" in the final folder name stays encoded.
			for (int i = 0; i < lPfadElemente.GetUpperBound(0); i++)
				lPfadElemente[i] = lPfadElemente[i].Replace("%5C", cSeperator);
			var lOrdner = MAPI_Namespace.Folders[lPfadElemente[0]] as Outlook.Folder;
			if (lOrdner != null)
			{
				for (int lO = 1; lO <= lPfadElemente.GetUpperBound(0); lO++)
				{
					lOrdner = lOrdner.Folders[lPfadElemente[lO]] as Outlook.Folder;
					if (lOrdner == null)
						return null;
				}
			}
			return lOrdner;
		}
		#endregion

		#region Class Private Methods
		/// <summary>
		/// Der Typ der Outlook-Anwendung über ihre ProgID; wo sie nicht nachgeschlagen werden kann (Mono hat kein COM),
		/// die Anwendung der Interop-Assembly (stubs/Microsoft.Office.Interop.Outlook), wie Sage50_OLE_Schnittstelle.LiefereComTyp.
		/// </summary>
		public static Type LiefereOutlookTyp()
		{
			Type lTyp = null;
			try
			{
				lTyp = Type.GetTypeFromProgID("Outlook.Application");
			}
			catch (NotImplementedException)
			{
			}
			return lTyp ?? typeof(Outlook.ApplicationClass);
		}

		/// <summary>
		/// Touching a default folder forces the MAPI session to log on before the new instance is
		/// used.
		/// </summary>
		private static void InitializeMAPI(Outlook._Application pOutlook)
		{
			pOutlook.GetNamespace("MAPI").GetDefaultFolder(Outlook.OlDefaultFolders.olFolderTasks);
		}

		/// <summary>
		/// Erzeugt eine Email.
		/// </summary>
		/// <param name="pAn">Kommaseperatierte Liste der Empfänger.</param>
		/// <param name="pCC">Kommaseperatierte Liste der Kopie-Empfänger.</param>
		/// <param name="pBCC">Kommaseperatierte Liste der versteckte-Kopie-Empfänger.</param>
		/// <param name="pBetreff">Betreff der Email.</param>
		/// <param name="pMailtext">Den Text zum Senden.</param>
		/// <param name="pZeigeModal">True falls modal sonst false für Anzeige im Hintergrund.</param>
		/// <param name="pAttachmentDateien">Datei für den Anhang.</param>
		/// <remarks>Evt. Outlook-Sicherheitszertifikat notwendig!</remarks>
		public static void ErzeugeEMail(string pAn, string pCC, string pBCC, string pBetreff, string pMailtext, bool pZeigeModal, params string[] pAttachmentDateien)
		{
			var lNewMail = (Outlook.MailItem)Neu.Instanz.CreateItem(Outlook.OlItemType.olMailItem);
			lNewMail.To = pAn;
			lNewMail.CC = pCC;
			lNewMail.BCC = pBCC;
			lNewMail.Subject = pBetreff;
			foreach (var lDatei in pAttachmentDateien)
				lNewMail.Attachments.Add(lDatei, Type.Missing, Type.Missing, Type.Missing);
			// The mail is shown first so Outlook fills in the body with its format, for example a
			// signature; the text is then inserted into that body.
			lNewMail.Display(Type.Missing);
			// Only the helper that matches the mail's body format changes anything; the other two
			// return at once.
			ErgänzeBodyAlsHTML(lNewMail, pMailtext);
			ErgänzeBodyAlsRTF(lNewMail, pMailtext);
			ErgänzeBodyAlsText(lNewMail, pMailtext);
			// For modal display the shown non-modal window is saved and closed, then reopened as a
			// modal window.
			if (pZeigeModal)
			{
				lNewMail.Close(Outlook.OlInspectorClose.olSave);
				lNewMail.Display(true);
			}
		}

		/// <summary>
		/// Erzeugt eine Email.
		/// </summary>
		/// <param name="pAn">Kommaseperatierte Liste der Empfänger.</param>
		/// <param name="pCC">Kommaseperatierte Liste der Kopie-Empfänger.</param>
		/// <param name="pBetreff">Betreff der Email.</param>
		/// <param name="pMailtext">Den Text zum Senden.</param>
		/// <param name="pZeigeModal">True falls modal sonst false für Anzeige im Hintergrund.</param>
		/// <param name="pAttachmentDateien">Datei für den Anhang.</param>
		/// <remarks>Evt. Outlook-Sicherheitszertifikat notwendig!</remarks>
		public static void ErzeugeEMail(string pAn, string pCC, string pBetreff, string pMailtext, bool pZeigeModal, params string[] pAttachmentDateien)
		{
			ErzeugeEMail(pAn, pCC, null, pBetreff, pMailtext, pZeigeModal, pAttachmentDateien);
		}

		private static void ErgänzeBodyAlsText(Outlook.MailItem pMail, string pMailtext)
		{
			// Inserts the text right after the first "<body>" tag of the HTML body.
			if (pMail.BodyFormat != Outlook.OlBodyFormat.olFormatPlain) return;
			if (pMailtext == null) return;

			const string cTextMarker = "<body>";
			var lText = cTextMarker + pMailtext;
			pMail.HTMLBody = pMail.HTMLBody.ErsetzeDenErsten(cTextMarker, lText, StringComparison.OrdinalIgnoreCase);
		}

		private static void ErgänzeBodyAlsRTF(Outlook.MailItem pMail, string pMailtext)
		{
			if (pMail.BodyFormat != Outlook.OlBodyFormat.olFormatRichText) return;
			if (pMailtext == null) return;

			const string cTextMarker = "<body>";
			var lText = cTextMarker + pMailtext;
			pMail.HTMLBody = pMail.HTMLBody.ErsetzeDenErsten(cTextMarker, lText, StringComparison.OrdinalIgnoreCase);
		}

		private static void ErgänzeBodyAlsHTML(Outlook.MailItem pMail, string pMailtext)
		{
			if (pMail.BodyFormat != Outlook.OlBodyFormat.olFormatHTML) return;
			if (pMailtext == null) return;

			// Replaces the first empty paragraph with the text. Line breaks become "<BR/>", so "a"
			// + newline + "b" is written as "<o:p>a<BR/>b</o:p>". If no empty paragraph is
			// present, the text does not appear.
			const string cTextMarker = "<o:p>&nbsp;</o:p>";
			string lText = pMailtext.Replace(Environment.NewLine, "<BR/>");
			lText = "<o:p>" + lText + "</o:p>";
			pMail.HTMLBody = pMail.HTMLBody.ErsetzeDenErsten(cTextMarker, lText, StringComparison.OrdinalIgnoreCase);
		}
		#endregion
	}
}
