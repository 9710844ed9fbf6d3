using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Die Postleitzahlen der Adressen, je Postleitzahl mit ihren Orten.
    /// </summary>
    public class Postleitzahlen : List<Postleitzahl>
    {
        /// <summary>
        /// Fügt die Postleitzahl mit dem Ort hinzu; eine vorhandene Postleitzahl erhält den Ort dazu.
        /// Eine leere Postleitzahl wird nicht hinzugefügt.
        /// </summary>
        public void FügeHinzu(String pPostleitzahl, String pOrt)
        {
            if (String.IsNullOrWhiteSpace(pPostleitzahl))
                return;

            string lPostleitzahl = pPostleitzahl.Trim();
            Postleitzahl lVorhandene = this.FirstOrDefault(x => x.Bezeichnung == lPostleitzahl);
            if (lVorhandene == null)
                this.Add(new Postleitzahl(lPostleitzahl, pOrt == null ? null : pOrt.Trim()));
            else if (pOrt != null)
                lVorhandene.Orte.FügeHinzu(pOrt.Trim(), lVorhandene);
        }

        /// <summary>
        /// Die erste Postleitzahl, zu welcher der Ort gehört; null, wenn keine ihn hat.
        /// </summary>
        public Postleitzahl Liefere(String pOrt)
        {
            if (String.IsNullOrWhiteSpace(pOrt))
                return null;
            string lOrt = pOrt.Trim();
            return this.FirstOrDefault(x => x.Orte.Exists(o => String.Equals(o.Bezeichnung, lOrt, StringComparison.CurrentCultureIgnoreCase)));
        }

        /// <summary>
        /// Sortiert die Postleitzahlen aufsteigend.
        /// </summary>
        public void Sortiere()
        {
            this.Sort((x, y) => String.Compare(x.Bezeichnung, y.Bezeichnung, StringComparison.CurrentCulture));
        }

        /// <summary>
        /// Die Orte aller Postleitzahlen, alphabetisch.
        /// </summary>
        public Orte Orte
        {
            get
            {
                Orte lOrte = new Orte();
                foreach (Postleitzahl lPostleitzahl in this)
                    foreach (Ort lOrt in lPostleitzahl.Orte)
                        lOrte.FügeHinzu(lOrt.Bezeichnung, lPostleitzahl);
                lOrte.Sortiere();
                return lOrte;
            }
        }
    }
}
