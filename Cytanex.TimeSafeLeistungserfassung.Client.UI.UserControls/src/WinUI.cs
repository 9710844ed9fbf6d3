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
        /// und Geschäftslogik denselben Stand sehen; da <c>Programm.Global</c> pro Thread besteht, wird die Instanz des
        /// Threads gehalten, der den Client startet, und gilt so auch in Hintergrund-Threads.
        /// </summary>
        public sealed class WinUIKontextDaten : IKontextParameter
        {
            PersönlicheEinstellungen mBenutzerabhängigeEinstellungen;
            readonly Programm.Global mSitzung;

            internal WinUIKontextDaten()
            {
                mSitzung = Programm.Global.KontextDaten;
            }

            public int? AngemeldeterBenutzerID
            {
                get { return mSitzung.AngemeldeterBenutzerID; }
                set { mSitzung.AngemeldeterBenutzerID = value; }
            }

            public string ConnectionString
            {
                get { return mSitzung.ConnectionString; }
                set { mSitzung.ConnectionString = value; }
            }

            public bool IstNET48Client
            {
                get { return mSitzung.IstNET48Client; }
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
