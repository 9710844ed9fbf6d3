/*
 * Contract for data objects that own additional attributes: their entity class, attribute values
 * with or without those of parent objects, an image, an assignment label, and an update from an
 * ISpeicher.
 */
using System.Collections.Generic;
using System.Drawing;
using AttributKlasse = Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse;


namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    public interface IZusätzlicheAttributDefinition : IZusätzlicheAttribute, IDatenObjekt
    {
        AttributKlasse.Entität AttributKlasseEntität { get; }

        IList<AttributWert> AttributWerte { get; }
        IList<AttributWert> AttributWerteInklusiveVaterObjekte { get; }

        Image _DatenObjektBild { get; }

        string AttributZuweisungsBezeichner { get; }

        IList<IZusätzlicheAttributDefinition> LiefereVaterObjekteMitZusätzlichenAttributen();

        void Aktualisiere(ISpeicher pSpeicher);

    }
}
