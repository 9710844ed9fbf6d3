/*
 * Lists and edits the payments of one invoice, which is fixed at construction and kept in
 * mRechnung. That invoice drives loading, new payments and the access rights. Unlike the other
 * list controllers, the last base argument is taken from pZeigeDetailsInBestehendemKontext, which
 * defaults to true in the full constructor.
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
    /// Die Zahlungen einer Rechnung, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerZahlungen : GuiControllerStammdatenListe<TPayment>
    {
        /// <summary>
        /// May be null. Loading then yields an empty list, but ErzeugeNeuenEintrag and Zugriff
        /// still pass the null on.
        /// </summary>
        readonly TInvoice mRechnung;

        public GuiControllerZahlungen(IKontext pKontext, TInvoice pRechnung)
            : this(pKontext, null, null, pRechnung)
        {
        }

        public GuiControllerZahlungen(IKontext pKontext, IListeView pListeView, TInvoice pRechnung)
            : this(pKontext, null, pListeView, pRechnung)
        {
        }

        public GuiControllerZahlungen(IKontext pKontext, IListeView pListeView, TInvoice pRechnung, bool pZeigeDetailsInBestehendemKontext)
            : this(pKontext, null, pListeView, pRechnung, pZeigeDetailsInBestehendemKontext)
        {
        }

        public GuiControllerZahlungen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, TInvoice pRechnung, bool pZeigeDetailsInBestehendemKontext = true)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, pZeigeDetailsInBestehendemKontext)
        {
            mRechnung = pRechnung;
        }

        protected override List<TPayment> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // A missing invoice gives an empty list instead of querying without a restriction.
            if (mRechnung == null)
            {
                return new List<TPayment>();
            }
            // The pFilterkriterien argument is ignored. The criteria are rebuilt from the invoice
            // ID alone, and the result is ordered by BcZahlungen.Sortiere before it is shown.
            return BcZahlungen.Sortiere(BcZahlungen.Liefere(mKontext, new Filterkriterien(FilterkriteriumArt.Rechnung, mRechnung.ID)));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcZahlungen(mKontext);
        }

        protected override TPayment ErzeugeNeuenEintrag()
        {
            // A new payment is dated today with amount 0m and is bound to the invoice. The last
            // argument is null.
            return BcZahlungen.Erzeuge(mKontext, mRechnung, DateTime.Today, 0m, null);
        }

        protected override void Lösche(TPayment pEintrag)
        {
            BcZahlungen.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The prompt is the same for one or several payments.
            return Strings.ZahlungLöschen;
        }

        /// <summary>
        /// Die Rechte auf die Zahlungen der Rechnung (Zahlungseingang verbuchen, Zahlungen bearbeiten).
        /// </summary>
        protected override IZugriffsController Zugriff
        {
            // A new business component bound to the invoice is built on every read and serves as
            // the access controller, so the rights can depend on that particular invoice.
            get { return new BcZahlungen(mKontext, mRechnung); }
        }
    }
}
