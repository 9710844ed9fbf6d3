using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web.Optimization;
using System.Web.Mvc.Html;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;



namespace Client.UI.Web.Models
{
	/// <summary>
	/// Erweiterungsmethoden für die MVC-HTML-Klasse HTMLHelper
	/// </summary>
	/// <remarks>
	/// 
	/// <para>
	/// Erweiterungsmethoden sind statische Methoden, die auf einer Instanz einer anderen 
	/// Klasse in einer anderen Assembly aufgerufen werden kann. <br/>
	/// Erweiterungsmethoden sind spezielle statische Methoden, in der ersten Parameter
	/// jeweils der Typ vorangestellt wird, den die Klasse erweitern soll. <br/>
	/// Die Deklaration einer Erweiterungsmethode entspricht dem einer normalen statischen
	/// Methode, ihr Aufruf jedoch dem einer Instanzmethode.  <br />
	/// Erweiterungsmethoden müssen immer innerhalb einer statischen Klasse definiert sein.<br />
	/// </para>
	/// <para>
	/// Im Allgemeinen werden mit diesen Erweiterungsmethoden HTML-Elemente erzeugt, welche CSS-Klassen verwenden,
	/// die durch das Design der Webseiten vorgegeben sind.<br />
	/// Da nun DateBox und TextBox verwendet werden können, ist beim Generieren von Code es zu berücksichtigen, ob 
	/// HTML5 Controls erzeugt werden können, und des weiteren jQuery Mobile verwendet werden muss.
	/// </para>
	/// <para>
	/// Erweiterungsmethoden ohne Methodenparameter "HtmlHelper" dienen systemübergreifenden Aufrufen, wenn es sich also
	/// nicht um die Generierung von HTML-Elementen handelt. Ziel ist es, systemübergreifende Aufgaben in Methoden und dgl.
	/// zu kapseln.
	/// </para>
	/// 
	/// </remarks>
	public static class Extenders
	{
		/// <summary>
		/// Formatiert den dem Rückgabewert des Eigentschaft ein für das HTML5-Datumdatentypen (input type="datetime") passendes
		/// Format.
		/// </summary>
		/// <param name="pDatum">Zu formatierendes Datum, das als Extender-Method formatiert werden soll.</param>
		/// <param name="pDatePicker">
		/// Angabe, ob das Datum für den Datentypen <code>datetime</code> oder <code>date</code> erzeugt wird!
		/// </param>
		/// <returns>
		/// Wert im Format yyyy-MM-dd, wenn pDatePicker auf true, sonst in dd.MM.yyyy.
		/// </returns>
		/// <example>
		/// Formatieren eines Datei, für die Ausgabe in die HTML-Datei über einen HTML-Helper.
		/// 
		/// <code>&lt;td>&lt;input type="date" name="cbxStatus-UST-Datum" id="cbxStatus-UST-Datum" disable value="@Model.UST_Datum._WertFürHTMLInputDatetime(true)" }" /> &lt;/td>
		/// </code>
		/// </example>
		public static string _WertFürHTMLInputDatetime(this DateTime? pDatum, bool pDatePicker)
		{
			string lResultat = "";
			if (pDatum.HasValue)
			{
				if (pDatePicker)
				{
					lResultat = pDatum.Value.Date.ToString("yyyy-MM-dd");
				}
				else
				{
					lResultat = pDatum.Value.Date.ToString("dd.MM.yyyy");
				}

			}
			return lResultat;
		}

        /// <summary>
        /// Generiert eine horizontale Gruppe von Optionsfeldern (jQuery Mobile "controlgroup").
        /// </summary>
        /// <param name="pHtmlHelper">Ermöglicht diesen Aufruf aufgrund der Extender-Methode...</param>
        /// <param name="pEigenschaft">Name der Optionsfelder bzw. ID der Gruppe</param>
        /// <param name="pWert">Wert der ausgewählten Option</param>
        /// <param name="pOptionen">Auswählbare Optionen</param>
        /// <param name="pAttribute">Befehle, die in das Element übernommen werden.</param>
        /// <returns>MvcHtmlString</returns>
        public static MvcHtmlString RadioAuswahlHorizontal(this HtmlHelper pHtmlHelper, string pEigenschaft, int pWert, IEnumerable<IListenObjekt> pOptionen, params string[] pAttribute)
        {
            string lHTML = string.Format("<fieldset id=\"{0}\" data-role=\"controlgroup\" data-type=\"horizontal\" data-mini=\"true\">", pEigenschaft);
            foreach (IListenObjekt lOption in pOptionen)
            {
                string lID = "ID_" + lOption.ValueMember.ToString();
                string lChecked = pWert == lOption.ValueMember ? "checked" : "";
                lHTML += string.Format("<input type=\"radio\" name=\"{0}\" id=\"{1}\" value=\"{2}\" {3} /><label for=\"{1}\">{4}</label>", pEigenschaft, lID, lOption.ValueMember, lChecked, HttpUtility.HtmlEncode(lOption.DisplayMember));
            }
            lHTML += "</fieldset>";
            return new MvcHtmlString(lHTML);
        }

        private static MvcHtmlString DatumsFeld(this HtmlHelper pHtmlHelper, string pEigenschaft, string pWert, bool pDatePickerVerwenden, params string[] pAttribute)
        {
            string lHTML = "<input type=\"{0}\" name=\"{1}\" ID=\"{1}\" value=\"{2}\" {3}/>";
            string lInputTyp = pDatePickerVerwenden ? "date" : "text";
            return BaueResultatZusammen(ref lHTML, lInputTyp, pEigenschaft, pWert, pAttribute);
        }
	
		/// <summary>
		/// Generiert ein HTML-Element vom Typt "date".
		/// </summary>
		/// <param name="pHtmlHelper">Ermöglicht diesen Aufruf aufgrund der Extender-Methode...</param>
		/// <param name="pEigenschaft">Name des HTML Elements</param>
		/// <param name="pWert">
		/// Wert des HTML-Elements als gültiges Datum. Dieses wird formatiert, sofern der Parameter pDatePickerVerwenden auf <code>true</code> gesetzt ist.
		/// </param>
		/// <param name="pDatePickerVerwenden">Setzt festen, ob das HTML-Element vom Typt "Date" oder zb. "String/Integer" werden soll</param>
		/// <param name="pAttribute">Befehle, die in das Element übernommen werden.</param>
		/// <returns>MvcHtmlString</returns>
		/// <example>
		/// DatumsFeld mit Datepicker:
		/// 
		/// <code>@Html.DatumsFeld("cbxStatus-UST-Datum", (System.DateTime?)null, true , "disabled")</code>
		/// 
		/// DatumsFeld ohne Datepicker:
		/// 
		/// <code>@Html.DatumsFeld("cbxStatus-UST-Datum", (System.DateTime?)null, false , "disabled")</code>
		/// </example>
		public static MvcHtmlString DatumsFeld(this HtmlHelper pHtmlHelper, string pEigenschaft, DateTime? pWert, bool pDatePickerVerwenden, params string[] pAttribute)
		{
			
			if (pWert.HasValue)
			{
				if (pDatePickerVerwenden)
				{
                    return DatumsFeld(pHtmlHelper, pEigenschaft, pWert.Value.ToString("yyyy-MM-dd"), pDatePickerVerwenden, pAttribute);
				}
				else
				{
					return DatumsFeld(pHtmlHelper, pEigenschaft, pWert.Value.ToString("d"), pDatePickerVerwenden , pAttribute);
				}
			}
			else
			{
                return DatumsFeld(pHtmlHelper, pEigenschaft, "", pDatePickerVerwenden, pAttribute);
			}
		}
		/// <summary>
		/// Erweiterungsmethode für HtmlHelper zur Transformation von URLs.
		/// </summary>
		/// <param name="pHtmlHelper">Ermöglicht diesen Aufruf aufgrund der Extender-Methode...</param>
		/// <param name="pAdresse">URL, die auf korrekte Signatur überprüft werden soll.</param>
		/// <returns>
		/// Wohlgeformte URL, welche für einen Hyperlink verwendet werden kann ("correct form")
		/// </returns>
		public static string WebseiteAlsUrl(this HtmlHelper pHtmlHelper, string pAdresse)
		{
			if (Uri.IsWellFormedUriString(pAdresse, UriKind.Absolute))
			{
				return pAdresse;
			}
			else
			{
				string lNeuAdresse = String.Format("{0}{1}{2}", Uri.UriSchemeHttp, Uri.SchemeDelimiter, pAdresse);
				if (Uri.IsWellFormedUriString(lNeuAdresse, UriKind.Absolute))
				{
					return lNeuAdresse;
				}
				else
				{
					return pAdresse;
				}
			}

		}
        /// <summary>
        /// Ersetzt Leerschläge durch HTML-Leerschlagzeichen.
        /// </summary>
        /// <param name="pHtmlHelper">Erweiterung</param>
        /// <param name="pText">Quell-Text.</param>
        /// <returns>pText mit durch geschützte Leerzeichen (&amp;nbsp;) ersetzten Leerschlägen.</returns>
        public static IHtmlString ErsetzeLeerschlag(this HtmlHelper pHtmlHelper, string pText)
        {
            return pHtmlHelper.Raw(HttpUtility.HtmlEncode(pText).Replace(" ", "&nbsp;"));

        }
        /// <summary>
        /// Generiert ein HTML-Element vom Typt "time".
        /// </summary>
        /// <param name="pHtmlHelper">Ermöglicht diesen Aufruf aufgrund der Extender-Methode...</param>
        /// <param name="pEigenschaft">Name des HTML Elements</param>
        /// <param name="pWert"><code>Optional</code> Wert des HTML-Elements als Uhrzeit.</param>
        /// <param name="pTimePickerVerwenden"><code>Optional</code> Legt fest, ob der HTML-Input-Element-Typ (time) verwendet oder ein Input-Element-Typ (text) hierfür bereitgestellt wird</param>
        /// <param name="pAttribute">Befehle, die in das Element übernommen werden.</param>
        /// <returns>MvcHtmlString</returns>
        public static MvcHtmlString ZeitFeld(this HtmlHelper pHtmlHelper, string pEigenschaft, string pWert, bool pTimePickerVerwenden, params string[] pAttribute)
        {
            string lHTML = "<input type=\"{0}\" name=\"{1}\" ID=\"{1}\" value=\"{2}\" {3}/>";
            string lInputTyp = pTimePickerVerwenden ? "time" : "text";
            return BaueResultatZusammen(ref lHTML, lInputTyp, pEigenschaft, pWert, pAttribute);
        }

        /// <summary>
        /// Generiert ein HTML-Element vom Typt "text".
        /// </summary>
        /// <param name="pHtmlHelper">Ermöglicht diesen Aufruf aufgrund der Extender-Methode...</param>
        /// <param name="pEigenschaft">Name des HTML Elements</param>
        /// <param name="pWert"><code>Optional</code> Wert des HTML-Elements als Zeichenkette, welche dann hier angezeigt wird.</param>
        /// <param name="pAttribute">Befehle, die in das Element übernommen werden.</param>
        /// <returns>MvcHtmlString</returns>
        public static MvcHtmlString TextFeld(this HtmlHelper pHtmlHelper, string pEigenschaft, string pWert, params string[] pAttribute)
        {
            string lHTML = "<input type=\"{0}\" name=\"{1}\" ID=\"{1}\" value=\"{2}\" {3}/>";
            string lInputTyp = "text";
            return BaueResultatZusammen(ref lHTML, lInputTyp, pEigenschaft, pWert, pAttribute);
        }

        /// <summary>
        /// Generiert ein HTML-Element vom Typt "Number".
        /// </summary>
        /// <param name="pHtmlHelper">Ermöglicht diesen Aufruf aufgrund der Extender-Methode...</param>
        /// <param name="pEigenschaft">Name des HTML Elements</param>
        /// <param name="pWert"><code>Optional</code>Wert des HTML-Elements als Zeichenkette, welche dann hier angezeigt wird.</param>
        /// <param name="pAttribute">Befehle, die in das Element übernommen werden.</param>
        /// <returns>MvcHtmlString</returns>
        public static MvcHtmlString ZahlFeld(this HtmlHelper pHtmlHelper, string pEigenschaft, string pWert, params string[] pAttribute)
        {
            string lHTML = "<input type=\"{0}\" name=\"{1}\" ID=\"{1}\" value=\"{2}\" {3}/>";
            string lInputTyp = "number";
            return BaueResultatZusammen(ref lHTML, lInputTyp, pEigenschaft, pWert, pAttribute);
        }

        /// <summary>
        /// Erzeugt das Ergebnis zusammen
        /// </summary>
        /// <param name="pHTML">HTML-String</param>
        /// <param name="pInputTyp">Input-Element-Typ</param>
        /// <param name="pEigenschaft">Name des HTML-Elements</param>
        /// <param name="pWert">Inhalt des HTML-Elements</param>
        /// <param name="pAttribute">Feldattribute (name)</param>
        /// <returns>MvcHtmlString</returns>
        private static MvcHtmlString BaueResultatZusammen(ref string pHTML, string pInputTyp, string pEigenschaft, string pWert, string[] pAttribute)
        {

            pHTML = string.Format(pHTML, pInputTyp, pEigenschaft, "{1}", "{0}");


            foreach (string attribut in pAttribute)
            {
                pHTML = string.Format(pHTML, (attribut + " {0}"), "{1}");
            }
            pHTML = string.Format(pHTML, "", HttpUtility.HtmlAttributeEncode(pWert));
            return new MvcHtmlString(pHTML);
        }


        /// <summary>
        /// Liefert die URL der aktuellen Action.
        /// </summary>
        /// <param name="pSeite">Ausführender Kontext</param>
        /// <param name="pParameter">Zusätzliche Parameter für den Controller</param>
        /// <returns>Konstruiert den Aufruf des Controllers über die ermittelte Action</returns>
        public static string AktuelleAction(this WebViewPage pSeite, object pParameter)
        {
            var lParameter = new RouteValueDictionary(pParameter);
            return AktuelleAction(pSeite, lParameter);
        }
        /// <summary>
        /// Liefert die URL der aktuellen Action.
        /// </summary>
        /// <param name="pSeite">Ausführender Kontext</param>
        /// <param name="pParameter">Zusätzliche Parameter für den Controller</param>
        /// <returns>Konstruiert den Aufruf des Controllers über die ermittelte Action</returns>
        public static string AktuelleAction(this WebViewPage pSeite, RouteValueDictionary pParameter)
        {
            var lAction = pSeite.ViewContext.Controller.ValueProvider.GetValue("action").RawValue as string;
            return pSeite.Url.Action(lAction, pParameter);
        }

        /// <summary>
        /// Liefert die URL der aktuellen Action ohne zusätzliche Parameter.
        /// </summary>
        /// <param name="pSeite">Ausführender Kontext</param>
        /// <returns>URL der aktuellen Action</returns>
        public static string AktuelleAction(this WebViewPage pSeite)
        {
            return AktuelleAction(pSeite, null);
        }

        /// <summary>
        /// Liefert die URL der Startseite (Action "Index" des Controllers "Home").
        /// </summary>
        /// <param name="pUrlHelper">Erweiterung</param>
        /// <returns>URL der Startseite</returns>
        public static string _Home(this UrlHelper pUrlHelper)
        {
            return pUrlHelper.Action("Index", "Home");
        }

        /// <summary>
        /// Liefert das HTML-Attribut "DISABLED", falls pWert gesetzt ist.
        /// </summary>
        public static string _WertFürHTMLInputDisabled(this bool pWert)
        {
            return ErzeugeWert(pWert, "DISABLED", "");
        }

        /// <summary>
        /// Liefert das HTML-Attribut "READONLY", falls pWert gesetzt ist.
        /// </summary>
        public static string _WertFürHTMLInputReadonly(this bool pWert)
        {
            return ErzeugeWert(pWert, "READONLY", "");
        }

        /// <summary>
        /// Liefert einen Style zum Ausblenden (display:none), falls pWert gesetzt ist.
        /// </summary>
        public static string _WertFürHTMLStyleDisplayHidden(this bool pWert)
        {
            return ErzeugeWert(pWert, "style='display:none;'", "");
        }

        /// <summary>
        /// Liefert einen Style zum Unsichtbarmachen (visibility:hidden), falls pWert gesetzt ist.
        /// </summary>
        public static string _WertFürHTMLStyleVisibilityHidden(this bool pWert)
        {
            return ErzeugeWert(pWert, "style='visibility:hidden;'", "");
        }

        /// <summary>
        /// Liefert das HTML-Attribut "Selected", falls pWert gesetzt ist.
        /// </summary>
        public static string _WertFürHTMLInputSelected(this bool pWert)
        {
            return ErzeugeWert(pWert, "Selected", "");
        }

        /// <summary>
        /// Prüft, ob der übermittelte Wert einer Auswahl "Selected" entspricht.
        /// </summary>
        public static bool _WertAusHTMLInputSelected(this string pWert)
        {
            return pWert.ToLower() == "selected";
        }

        /// <summary>
        /// Liefert das HTML-Attribut "checked", falls pWert gesetzt ist.
        /// </summary>
        public static string _WertFürHTMLChecked(this bool pWert)
        {
            return ErzeugeWert(pWert, "checked", "");
        }

        /// <summary>
        /// Prüft, ob der übermittelte Wert einer Checkbox "on" entspricht.
        /// </summary>
        public static bool _WertAusHTMLCheckboxWert(this string pWert)
        {
            return pWert.ToLower() == "on";
        }

        /// <summary>
        /// Liefert pWertFürTrue, falls pWert gesetzt ist, sonst <code>null</code>.
        /// </summary>
        private static string ErzeugeWert(bool pWert, string pWertFürTrue, string pWertFürFalse)
        {
            if (pWert)
            {
                return pWertFürTrue;
            }
            return null;
        }
	}
}
