/*
 * Contract for structure nodes that are both tree nodes and data objects, exposing a sort index,
 * an active flag, a designation and the underlying TStructure.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    public interface IStructure : IBaumknoten, IDatenObjekt
    {

        #region Properties
        bool _IstAktiv { get; }
        int _LSortIndex { get; }
        int? LSortIndex { get; set; }
        bool BActive { get; set; }
        string StrDesignation { get; set; }

        TStructure Struktur();
        #endregion Properties

    }
}
