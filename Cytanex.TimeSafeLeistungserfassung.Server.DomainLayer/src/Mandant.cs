/*
 * Represents a client that can be picked in selection lists through IListenObjekt. It holds an ID
 * and a name, which serve as value and display member, along with its database connection and
 * system settings. The constructor taking an ID but no settings leaves the settings null. The
 * constructor taking only a name always uses ID 1. Instanz returns the object itself, so a list
 * entry leads directly back to the client.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Runtime.CompilerServices;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class Mandant :IListenObjekt
    {
        private int mID;
        private string mMandantName;

        public Mandant(int pID, string pAnzeigeName, Datenbankverbindung pDatenbankverbindung)
            :this(pID, pAnzeigeName, pDatenbankverbindung, null)
        { }
        public Mandant(string pMandantName, Datenbankverbindung pDatenbankverbindung, SystemEinstellungen pSystemeinstellungen)
            : this(1, pMandantName, pDatenbankverbindung, pSystemeinstellungen)
        { }

        public Mandant(int pID, string pMandantName, Datenbankverbindung pDatenbankverbindung, SystemEinstellungen pSystemeinstellungen)
        {
            mID = pID;
            mMandantName = pMandantName;
            Datenbankverbindung = pDatenbankverbindung;
            Systemeinstellungen = pSystemeinstellungen;
        }


        public SystemEinstellungen Systemeinstellungen { get; private set; }
        public Datenbankverbindung Datenbankverbindung { get;private set; }


        public int ValueMember
        {
            get { return mID; }
            set { mID = value; }
        }

        public string DisplayMember
        {
            get { return mMandantName; }
            set { mMandantName = value; }
        }

        public IListenObjekt Instanz
        {
            get { return this; }
        }
    }
    }
