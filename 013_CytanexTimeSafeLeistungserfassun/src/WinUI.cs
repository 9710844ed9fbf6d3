using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Die Sitzungsdaten des Windows-Clients: aus <see cref="KontextDaten"/> erzeugen die Views und Controller ihre
    /// Kontexte (<c>KontextFactory.Neu(WinUI.KontextDaten)</c>).
    /// </summary>
    public static class WinUI
    {
        static readonly WinUIKontextDaten mKontextDaten = new WinUIKontextDaten();

        public static WinUIKontextDaten KontextDaten
        {
            get { return mKontextDaten; }
        }

        /// <summary>
        /// Die Kontextparameter der Sitzung (Verbindung und angemeldeter Benutzer) mit den Einstellungen des
        /// Benutzers und der Anzahl aktiver Spesen- und Materialarten, von der das Angebot der Leistungsarten abhängt.
        /// Verbindung und Benutzer sind die der Sitzung (<see cref="Programm.Global.KontextDaten"/>), so dass Client
        /// und Geschäftslogik denselben Stand sehen.
        /// </summary>
        public sealed class WinUIKontextDaten : IKontextParameter
        {
            PersönlicheEinstellungen mBenutzerabhängigeEinstellungen;

            internal WinUIKontextDaten()
            {
            }

            public int? AngemeldeterBenutzerID
            {
                get { return Programm.Global.KontextDaten.AngemeldeterBenutzerID; }
                set { Programm.Global.KontextDaten.AngemeldeterBenutzerID = value; }
            }

            public string ConnectionString
            {
                get { return Programm.Global.KontextDaten.ConnectionString; }
                set { Programm.Global.KontextDaten.ConnectionString = value; }
            }

            public bool IstNET48Client
            {
                get { return Programm.Global.KontextDaten.IstNET48Client; }
            }

            /// <summary>
            /// Die persönlichen Einstellungen des Benutzers, beim ersten Zugriff aus ihrer Datei gelesen.
            /// </summary>
            public PersönlicheEinstellungen BenutzerabhängigeEinstellungen
            {
                get
                {
                    if (mBenutzerabhängigeEinstellungen == null)
                    {
                        mBenutzerabhängigeEinstellungen = PersönlicheEinstellungen.Lesen();
                    }
                    return mBenutzerabhängigeEinstellungen;
                }
            }

            /// <summary>
            /// Übernimmt gespeicherte Einstellungen (nach dem Bearbeiten im PersönlicheEinstellungenDialog).
            /// </summary>
            internal void ÜbernehmeBenutzerabhängigeEinstellungen(PersönlicheEinstellungen pEinstellungen)
            {
                mBenutzerabhängigeEinstellungen = pEinstellungen;
            }

            public int AnzahlAktiveSpesenarten { get; private set; }

            public int AnzahlAktiveMaterialarten { get; private set; }

            /// <summary>
            /// Zählt die aktiven Spesen- und Materialarten neu (nach Änderungen an diesen Stammdaten).
            /// </summary>
            public void AktualisiereAnzahlStammdaten(IKontext pKontext)
            {
                AnzahlAktiveSpesenarten = BcSpesenart.Liefere(pKontext, Konstanten.StammdatenStatus.Aktiv, null).Count;
                AnzahlAktiveMaterialarten = BcMaterialart.Liefere(pKontext, Konstanten.StammdatenStatus.Aktiv, null).Count;
            }
        }
    }
}
