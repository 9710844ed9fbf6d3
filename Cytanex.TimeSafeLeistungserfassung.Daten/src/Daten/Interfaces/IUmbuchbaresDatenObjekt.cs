/*
 * Combines ILeistung, IDatenObjekt and IErweiterteDaten with a nullable flag that marks the object
 * for Umbuchung.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    public interface IUmbuchbaresDatenObjekt : ILeistung, IDatenObjekt, IErweiterteDaten
    {
        #region IUmbuchbarDatenobjekt Member
        bool? IstMarkiertFürUmbuchung { get; set; }

        #endregion
    }
}
