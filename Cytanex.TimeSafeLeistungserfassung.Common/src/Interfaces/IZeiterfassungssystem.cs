/*
 * Declares the contract for a connected time-recording system. It can be disposed, opened with
 * Verbinde and closed with Schliesse. Each query takes an IKontext and returns summed or
 * per-period time and holiday information, project time or target time for an employee.
 * BehandleException takes an exception and returns one.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Daten = Cytanex.TimeSafeLeistungserfassung.Daten;


namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
    public interface IZeiterfassungssystem : IDisposable
    {
        void Verbinde();
        void Schliesse();
        Exception BehandleException(Exception pException);
        Hilfsklassen.ZeitFerienInfos LiefereZeitFerienInfosSummiert(IKontext pKontext, Int32 pMitarbeiterID, DateTime? pVon, DateTime pBis);
        Hilfsklassen.ZeitFerienInfos LiefereZeitFerienInfosSummiert(IKontext pKontext, Filterkriterien pFilterkriterien);
        Hilfsklassen.ZeitFerienInfos LiefereZeitFerienInfosSummiertOhneSaldi(IKontext pKontext, Filterkriterien pFilterkriterien);
        List<Hilfsklassen.ZeitFerienInfos> LiefereZeitFerienInfos(IKontext pKontext, Int32 pMitarbeiterID, DateTime pVon, DateTime pBis);
        List<Hilfsklassen.ZeitFerienInfos> LiefereZeitFerienInfos(IKontext pKontext, Filterkriterien pFilterkriterien);
        /// <summary>
        /// Unlike LiefereSollzeitInSekunden, the result is nullable and both date bounds are
        /// optional.
        /// </summary>
        long? LiefereProjektzeitInSekunden(IKontext pKontext, Int32 pMitarbeiterID, DateTime? pVon, DateTime? pBis);
        Int64 LiefereSollzeitInSekunden(IKontext pKontext, int pMitarbeiterID, DateTime pDatum);
        bool IstzeitAusProjektzeitBerechnet { get; }
        void StarteWebClient();
        bool IstExternesSystem { get; }
        string ProduktName { get; }
        string Version { get; }
    }
}
