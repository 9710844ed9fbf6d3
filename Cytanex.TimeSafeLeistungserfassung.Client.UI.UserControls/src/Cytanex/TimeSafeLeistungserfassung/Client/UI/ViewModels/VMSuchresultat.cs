/*
 * Wraps an ISuchresultat for display and passes most members through to it, including setters for
 * ID and the change-tracking fields. EMailAdressen and Telefonnummern collect labelled values
 * according to whether the result is a TOrganization, TContact or TEmployee. LiefereWerteAlsUrl
 * then turns these values into HTML anchor links separated by <br/>.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.ViewModels
{
    public class VMSuchresultat : ISuchresultat, IDatenObjekt
    {
        private ISuchresultat mSuchresultat;

        public ISuchresultat _Suchresultat
        {
            get
            {
                return mSuchresultat;
            }
        }

        public VMSuchresultat(ISuchresultat pSuchresultat)
        {
            mSuchresultat = pSuchresultat;
        }

        public string SuchresultatBezeichnung
        {
            get
            {
                return mSuchresultat.SuchresultatBezeichnung;
            }
        }

        public string EMailAdressen
        {
            get
            {
                List<(string, string)> lEMailAdressen = new List<(string, string)>();
                // The as-casts return null for other types, so a result that is none of the three
                // types yields an empty string.
                TOrganization lOrganization = mSuchresultat as TOrganization;

                if (lOrganization != null)
                {
                    // A null label makes the link text the address alone.
                    lEMailAdressen.Add((null, lOrganization.EMailAdresse));
                }

                TContact lContakt = mSuchresultat as TContact;

                if (lContakt != null)
                {
                    lEMailAdressen.Add((Strings.EMailBeschreibungGeschäftlich, lContakt.StrEMailOffice));
                    lEMailAdressen.Add((Strings.EMailBeschreibungPrivat, lContakt.StrEMailPrivate));
                }

                TEmployee lEmployee = mSuchresultat as TEmployee;

                if (lEmployee != null)
                {
                    lEMailAdressen.Add((Strings.EMailBeschreibungGeschäftlich, lEmployee.EMailAdresseGeschäft));
                    lEMailAdressen.Add((Strings.EMailBeschreibungPrivat, lEmployee.EMailAdressePrivat));
                }

                // Each address is turned into a link target by KomplettiereMailAdresse before it
                // is wrapped in an anchor.
                return LiefereWerteAlsUrl(lEMailAdressen, (pAdresse) => HilfsFunktionen.KomplettiereMailAdresse(pAdresse));
            }
        }

        public string Telefonnummern
        {
            get
            {
                List<(string, string)> lTelefonnummern = new List<(string, string)>();
                TOrganization lOrganization = mSuchresultat as TOrganization;

                if (lOrganization != null)
                {
                    lTelefonnummern.Add((Strings.TelefonAnrufHauptNr, lOrganization.StrPhone));
                }

                TContact lContakt = mSuchresultat as TContact;

                if (lContakt != null)
                {
                    lTelefonnummern.Add((Strings.TelefonAnrufHauptNr, lContakt.StrPhone));
                    lTelefonnummern.Add((Strings.TelefonAnrufDirekt, lContakt.StrPhoneDirect));
                    lTelefonnummern.Add((Strings.TelefonAnrufMobil, lContakt.StrPhoneMobile));
                    lTelefonnummern.Add((Strings.TelefonAnrufPrivat, lContakt.StrPhonePrivate));
                }

                TEmployee lEmployee = mSuchresultat as TEmployee;

                if (lEmployee != null)
                {
                    lTelefonnummern.Add((Strings.TelefonAnrufDirekt, lEmployee.StrPhoneDirect));
                    lTelefonnummern.Add((Strings.TelefonAnrufIntern, lEmployee.StrPhoneInternal));
                    lTelefonnummern.Add((Strings.TelefonAnrufMobil, lEmployee.StrPhoneMobile));
                    lTelefonnummern.Add((Strings.TelefonAnrufPrivat, lEmployee.StrPhonePrivate));
                }

                // Same path as EMailAdressen, with KomplettiereTelefonAufruf building each link
                // target.
                return LiefereWerteAlsUrl(lTelefonnummern, (pAnruf) => HilfsFunktionen.KomplettiereTelefonAufruf(pAnruf));
            }
        }

        /// <summary>
        /// Skips entries whose value is null or whitespace. The href comes from the completion
        /// function applied to the value. The link text is the bare value when the label is empty,
        /// otherwise "label (value)". For example, the label Mobil with value x gives an anchor to
        /// f(x) reading "Mobil (x)".
        /// </summary>
        private string LiefereWerteAlsUrl(List<(string, string)> pWerte, Func<string, string> pKomplettierFunktion)
        {
            List<string> lTelAnrufe = new List<string>();

            foreach ((string, string) lTelDefinition in pWerte)
            {
                if (!string.IsNullOrWhiteSpace(lTelDefinition.Item2))
                {
                    string lTelAnruf = pKomplettierFunktion(lTelDefinition.Item2);
                    string lText = string.IsNullOrWhiteSpace(lTelDefinition.Item1) ? lTelDefinition.Item2 : lTelDefinition.Item1 + " (" + lTelDefinition.Item2 + ")";
                    string lErg = "<a href=\"" + lTelAnruf + "\">" + lText + "</a>";
                    lTelAnrufe.Add(lErg);
                }
            }

            // With no usable entries, the join returns an empty string.
            return string.Join("<br/>", lTelAnrufe);
        }

        public Bitmap Bild
        {
            get
            {
                return mSuchresultat.Bild;
            }
        }
        public void Initialisiere()
        {
        }
        public SuchresultatTyp SuchresultatTyp
        {
            get
            {
                return mSuchresultat.SuchresultatTyp;
            }
        }
        public string SuchresultatTypAlsText
        {
            get
            {
                return mSuchresultat.SuchresultatTypAlsText;
            }
        }

        /// <summary>
        /// The setters write straight into the wrapped object, so changes made here affect it and
        /// everyone else holding it.
        /// </summary>
        public int ID
        {
            get
            {
                return mSuchresultat.ID;
            }
            set
            {
                mSuchresultat.ID = value;
            }
        }

        public bool _AlsGelöschtMarkiert
        {
            get
            {
                return mSuchresultat._AlsGelöschtMarkiert;
            }
            set
            {
                mSuchresultat._AlsGelöschtMarkiert = value;
            }
        }

        public bool _IstNeu
        {
            get
            {
                return mSuchresultat._IstNeu;
            }
            set
            {
                mSuchresultat._IstNeu = value;
            }
        }

        public DateTime? LetzteÄnderung
        {
            get
            {
                return mSuchresultat.LetzteÄnderung;
            }
            set
            {
                mSuchresultat.LetzteÄnderung = value;
            }
        }

        public string LetzterÄnderer
        {
            get
            {
                return mSuchresultat.LetzterÄnderer;
            }
            set
            {
                mSuchresultat.LetzterÄnderer = value;
            }
        }
    }
}
