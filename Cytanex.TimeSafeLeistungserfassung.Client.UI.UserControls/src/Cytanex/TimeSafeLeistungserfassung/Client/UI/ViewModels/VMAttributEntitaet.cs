/*
 * View models that show and toggle whether one attribute is assigned to one entity, based on the
 * attribute's AttributWert for that entity, if one exists. WeiseZu creates a value through
 * BcAttributWert.Erzeuge when none exists, or otherwise sets or clears _AlsGelöschtMarkiert and
 * registers changes with pKontext.Speicher. IstZugewiesen reads the result back. The yes/no
 * variant stores true in WertJaNein. The selection-list variant stores a reference number in
 * WertGanzzahl and can restore the number the value held at construction.
 */
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Drawing;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.ViewModels
{
    public abstract class VMAttrbiutEntität
    {
        protected Attribut mAttribut;
        private IZusätzlicheAttributDefinition mEntität;
        public abstract bool IstZugewiesen { get; }

        public abstract void WeiseZu(IKontext pKontext, bool pWert);

        public VMAttrbiutEntität(Attribut pAttribut, IZusätzlicheAttributDefinition pEntität)
        {
            mAttribut = pAttribut;
            mEntität = pEntität;
            // FirstOrDefault leaves AttributWert null when the attribute has no value for this
            // entity; only the first match is used.
            AttributWert = mAttribut.AttributWerte.FirstOrDefault(x => x.Entität.Equals(mEntität));
        }

        protected AttributWert AttributWert { get; set; }

        public IZusätzlicheAttributDefinition Entität
        {
            get
            {
                return mEntität;
            }
        }

        public string EntitätBezeichnung
        {
            get
            {
                return mEntität.AttributZuweisungsBezeichner;
            }
        }

        public Image _DatenObjektBild
        {
            get
            {
                return Entität._DatenObjektBild;
            }
        }
    }

    public class VMAttributEntitätJaNein : VMAttrbiutEntität
    {
        public VMAttributEntitätJaNein(Attribut pAttribut, IZusätzlicheAttributDefinition pEntität) : base(pAttribut, pEntität)
        {
        }

        public override void WeiseZu(IKontext pKontext, bool pWert)
        {
            if (AttributWert == null)
            {
                // With no existing value, unassigning does nothing, so no value is created just to
                // be deleted.
                if (pWert)
                {
                    AttributWert = BcAttributWert.Erzeuge(pKontext, mAttribut, Entität);
                    AttributWert.WertJaNein = true;
                }
            }
            else
            {
                if (pWert)
                {
                    // Reassigning only clears the deleted flag; it does not call
                    // MarkiereAlsVerändert.
                    AttributWert._AlsGelöschtMarkiert = false;
                }
                else
                {
                    // A value that was never saved is removed from the store, yet it is still
                    // flagged deleted and marked changed below.
                    if (AttributWert._IstNeu)
                    {
                        pKontext.Speicher.Entferne(AttributWert);
                    }

                    AttributWert._AlsGelöschtMarkiert = true;
                    pKontext.Speicher.MarkiereAlsVerändert(AttributWert);
                }
            }
        }

        public override bool IstZugewiesen
        {
            get
            {
                return AttributWert != null && !AttributWert._AlsGelöschtMarkiert;
            }
        }
    }
    public class VMAttributEntitätAuswahlliste : VMAttrbiutEntität
    {
        private int mNeuerReferenzWert;
        /// <summary>
        /// Null when the entity had no value at construction, so there is nothing to restore later.
        /// </summary>
        private int? mOriginalReferenzWert;

        public VMAttributEntitätAuswahlliste(Attribut pAttribut, IZusätzlicheAttributDefinition pEntität, int pNeuerReferenzWert) : base(pAttribut, pEntität)
        {
            mNeuerReferenzWert = pNeuerReferenzWert;

            if (AttributWert != null)
            {
                mOriginalReferenzWert = AttributWert.WertGanzzahl;
            }
        }

        public override void WeiseZu(IKontext pKontext, bool pWert)
        {
            if (AttributWert == null)
            {
                if (pWert)
                {
                    AttributWert = BcAttributWert.Erzeuge(pKontext, mAttribut, Entität);
                    AttributWert.WertGanzzahl = mNeuerReferenzWert;
                }
            }
            else
            {
                if (pWert)
                {
                    AttributWert.WertGanzzahl = mNeuerReferenzWert;
                    AttributWert._AlsGelöschtMarkiert = false;
                }
                else
                {
                    // If the value held a different reference at construction, unassigning
                    // restores that reference instead of deleting. With original 3 and new 7,
                    // WertGanzzahl goes back to 3 and stays undeleted.
                    if (mOriginalReferenzWert != null && mOriginalReferenzWert != mNeuerReferenzWert)
                    {
                        AttributWert.WertGanzzahl = mOriginalReferenzWert;
                        AttributWert._AlsGelöschtMarkiert = false;
                    }
                    else
                    {
                        AttributWert._AlsGelöschtMarkiert = true;
                        pKontext.Speicher.MarkiereAlsVerändert(AttributWert);
                    }
                }
            }
        }

        /// <summary>
        /// True only when the value holds exactly mNeuerReferenzWert and is not flagged deleted.
        /// After the restore example above (3 restored, new 7) it is false.
        /// </summary>
        public override bool IstZugewiesen
        {
            get
            {
                if (AttributWert != null)
                {
                    if (AttributWert.WertGanzzahl.HasValue)
                    {
                        if (AttributWert.WertGanzzahl.Value == mNeuerReferenzWert)
                        {
                            return !AttributWert._AlsGelöschtMarkiert;
                        }
                    }
                }

                return false;
            }
        }
    }
}
