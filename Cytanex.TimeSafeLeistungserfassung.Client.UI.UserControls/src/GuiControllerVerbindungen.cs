/*
 * Supplies the list controller for Verbindung records by plugging the BcVerbindung business
 * component into the generic list base, which handles loading, creating, deleting, the delete
 * prompt and access rights. Each constructor overload ends in the four-argument one, and that one
 * passes false as the last base argument. Filter and list views that are not supplied arrive as
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Liste der Verbindungen zwischen Adressen, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerVerbindungen : GuiControllerStammdatenListe<Verbindung>
    {
        public GuiControllerVerbindungen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerVerbindungen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerVerbindungen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerVerbindungen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<Verbindung> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // The filter criteria are passed on unchanged, so the list shows exactly what the
            // filter view selects.
            return BcVerbindung.Liefere(mKontext, pFilterkriterien);
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcVerbindung(mKontext);
        }

        protected override Verbindung ErzeugeNeuenEintrag()
        {
            // A new connection gets the first active connection type. If none exists,
            // FirstOrDefault yields null and that null is handed to Erzeuge.
            return BcVerbindung.Erzeuge(mKontext, BcVerbindungstyp.Liefere(mKontext, Konstanten.StammdatenStatus.Aktiv).FirstOrDefault());
        }

        protected override void Lösche(Verbindung pEintrag)
        {
            BcVerbindung.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The same prompt is used for one or several entries, because pMehrereEinträge is not
            // read.
            return Strings.VerbindungLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            // The rights are read from the logged-in user on every access, so a change to that
            // user's rights takes effect on the next read.
            get { return mKontext.AngemeldeterBenutzer.ZugriffVerbindungen; }
        }
    }
}
