/*
 * Declares three void methods that each take a single IDatenObjekt, one for the save event and two
 * for rule checks, none returning a result.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
	public interface IBcKomponente
	{
		void ObjektWirdGespeichert(IDatenObjekt pObjekt);
		void PrüfeRegelnSpeichern(IDatenObjekt pObjekt);
		void PrüfeRegelnLöschen(IDatenObjekt pObjekt);
	}
}
