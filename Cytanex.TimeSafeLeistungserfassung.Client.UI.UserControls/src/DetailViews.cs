using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Billing register of a project (GuiControllerProjekte; also told of WährungÄndert).
    /// Shown as an <see cref="EigenschaftenDetail"/> (the properties of its object) above the project's invoices
    /// (<see cref="RechnungenGrid"/>). The invoice actions of their menu come back from GuiControllerProjekte through
    /// FühreAktionAus and are carried out by the <see cref="ArbeitsbereichDecorator"/>.
    /// </summary>
    public class ProjektVerrechnung : EigenschaftenDetail
    {
        readonly RechnungenGrid mRechnungen = new RechnungenGrid { Dock = System.Windows.Forms.DockStyle.Bottom };
        GuiControllerRechnungen mGuiControllerRechnungen;

        public ProjektVerrechnung()
        {
            Controls.Add(mRechnungen);
        }

        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mRechnungen.Aktivieren(pKontext, this);
            mGuiControllerRechnungen = new GuiControllerRechnungen(pKontext, mRechnungen);
            FügeObservableHinzu(mRechnungen);
        }

        public override void SetzeDatenquelle<T>(System.Collections.Generic.List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);
            if (Objekt is Daten.TProject lProjekt && mGuiControllerRechnungen != null)
            {
                mRechnungen.SetzeFilterkriterium(Common.FilterkriteriumArt.Projekt, new Common.Filterkriterium(lProjekt.ID));
                mGuiControllerRechnungen.AktualisiereListe();
            }
        }

        public override void FühreAktionAus(Interfaces.ViewAktionAngefordertEventArgs.AktionWert pAktion, Daten.Interfaces.IDatenObjekt pObjektFürAktion = null)
        {
            if (pAktion == Interfaces.ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert)
            {
                base.FühreAktionAus(pAktion, pObjektFürAktion);
                return;
            }
            using (ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(mRechnungen, mGuiControllerRechnungen))
            {
                lDecorator.FühreAktionAus(new Interfaces.ViewAktionAngefordertEventArgs(mRechnungen, pAktion, pObjektFürAktion));
            }
        }

        /// <summary>
        /// Zeige Projekt / Zeige Kunde einer Rechnung zeigen das Projekt des Dialogs und seinen Kunden, wie aus dem Dialog
        /// selbst (die Rechnungen dieser Liste sind die des Projekts).
        /// </summary>
        protected override void ViewHatAktionAngefordert(Interfaces.IView pQuelle, Interfaces.ViewAktionAngefordertEventArgs pArgumente)
        {
            bool lVomProjekt = pArgumente.Aktion == Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt
                || pArgumente.Aktion == Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeKunde;
            base.ViewHatAktionAngefordert(lVomProjekt && ReferenceEquals(pQuelle, mRechnungen) ? mBesitzer : pQuelle, pArgumente);
        }

        public override void DeAktivieren()
        {
            EntferneObservable(mRechnungen);
            mGuiControllerRechnungen?.Dispose();
            mRechnungen.DeAktivieren();
            base.DeAktivieren();
        }
    }

    /// <summary>
    /// Team register of a project (GuiControllerProjekte; also told of WährungÄndert).
    /// Shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ProjektTeam : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Notes register of a project (GuiControllerProjekte, ZeigeProjektNotizen).
    /// Shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ProjektNotizen : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Additional attributes register of a project (GuiControllerProjekte) and detail of an employee
    /// (GuiControllerMitarbeiter). Shown as an <see cref="EigenschaftenDetail"/> (the
    /// properties of its object), followed by the yes/no free fields of its class, each set or cleared as the bulk change
    /// of a free field assigns it (<see cref="ViewModels.VMAttributEntitätJaNein"/>).
    /// </summary>
    public class ZusätzlicheAttribute : EigenschaftenDetail
    {
        protected override object LiefereAnzeige(object pObjekt)
        {
            Daten.Interfaces.IZusätzlicheAttributDefinition lObjekt = pObjekt as Daten.Interfaces.IZusätzlicheAttributDefinition;
            if (lObjekt == null)
            {
                return pObjekt;
            }
            return new Anzeige(pObjekt, x => x, Server.DomainLayer.Geschäftslogik.BcAttribut.Liefere(mKontext, lObjekt.AttributKlasseEntität, Daten.AttributDatentyp.Datentyp.JaNein)
                .Select(x => new FreiesFeldJaNein(x, lObjekt, this)).ToArray());
        }

        class FreiesFeldJaNein : System.ComponentModel.PropertyDescriptor
        {
            readonly ViewModels.VMAttributEntitätJaNein mZuweisung;
            readonly ZusätzlicheAttribute mView;

            public FreiesFeldJaNein(Daten.Attribut pAttribut, Daten.Interfaces.IZusätzlicheAttributDefinition pObjekt, ZusätzlicheAttribute pView)
                : base(pAttribut.AttributID.ToString(), new System.Attribute[] { new System.ComponentModel.DisplayNameAttribute(pAttribut.Bezeichnung),
                    new System.ComponentModel.CategoryAttribute("Freie Felder") })
            {
                mZuweisung = new ViewModels.VMAttributEntitätJaNein(pAttribut, pObjekt);
                mView = pView;
            }

            public override System.Type ComponentType => mZuweisung.Entität.GetType();
            public override bool IsReadOnly => false;
            public override System.Type PropertyType => typeof(bool);
            public override bool CanResetValue(object pKomponente) => false;
            public override object GetValue(object pKomponente) => mZuweisung.IstZugewiesen;
            public override void ResetValue(object pKomponente) { }
            public override void SetValue(object pKomponente, object pWert) => mZuweisung.WeiseZu(mView.Kontext, (bool)pWert);
            public override bool ShouldSerializeValue(object pKomponente) => false;
        }
    }

    /// <summary>
    /// Detail of a Honorar (GuiControllerHonorare).
    /// Shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class HonorarDetail : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of a multiple time entry (GuiControllerZeiteintragMehrfach).
    /// Shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ZeiteintragMehrfachDetail : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of a report definition (GuiControllerStammdatenBerichtsdefinitionen).
    /// Shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class StammdatenBerichtsdefinitionenDetail : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Extended detail of a report definition (GuiControllerStammdatenBerichtsdefinitionen).
    /// Shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class StammdatenBerichtsdefinitionenErweitert : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of an additional attribute (GuiControllerStammdatenZusätzlicheAttribute).
    /// Shown as an <see cref="EigenschaftenDetail"/> (the properties of its object). Its choice values
    /// (AttributAuswahlListeElemente) are edited in a collection editor.
    /// </summary>
    public class StammdatenZusätzlichesAttributDetail : EigenschaftenDetail
    {
        protected override object LiefereAnzeige(object pObjekt)
        {
            return new Anzeige(pObjekt, x => x.Name == nameof(Daten.Attribut.AttributAuswahlListeElemente) ? new AuswahlListeEigenschaft(x, this)
                : x.Name == nameof(Daten.Attribut.KlasseAdapter) ? new AuswahlEigenschaft(x, Daten.Attribut.Klassen)
                : x.Name == nameof(Daten.Attribut.DatentypAdapter) ? new AuswahlEigenschaft(x, Daten.AttributDatentypen.Instanz) : x);
        }

        /// <summary>The class and the data type are chosen by their designation.</summary>
        class AuswahlEigenschaft : Eigenschaft
        {
            readonly Auswahl mAuswahl;

            public AuswahlEigenschaft(System.ComponentModel.PropertyDescriptor pEigenschaft, System.Collections.Generic.IEnumerable<Daten.Interfaces.IListenObjekt> pWerte)
                : base(pEigenschaft)
            {
                mAuswahl = new Auswahl(pWerte.ToList());
            }

            public override System.ComponentModel.TypeConverter Converter => mAuswahl;
        }

        /// <summary>The values offered by their designation (also an activity type's classifications).</summary>
        internal class Auswahl : System.ComponentModel.TypeConverter
        {
            readonly System.Collections.Generic.List<Daten.Interfaces.IListenObjekt> mWerte;

            public Auswahl(System.Collections.Generic.List<Daten.Interfaces.IListenObjekt> pWerte)
            {
                mWerte = pWerte;
            }

            public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext pKontext) => true;
            public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext pKontext) => true;
            public override StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext pKontext) => new StandardValuesCollection(mWerte);
            public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext pKontext, System.Type pTyp) => pTyp == typeof(string);
            public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext pKontext, System.Globalization.CultureInfo pKultur, object pWert) => mWerte.FirstOrDefault(x => x.DisplayMember == pWert as string);

            public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext pKontext, System.Globalization.CultureInfo pKultur, object pWert, System.Type pZielTyp)
            {
                return pZielTyp == typeof(string) ? (pWert as Daten.Interfaces.IListenObjekt)?.DisplayMember ?? string.Empty : base.ConvertTo(pKontext, pKultur, pWert, pZielTyp);
            }
        }

        class AuswahlListeEigenschaft : Eigenschaft
        {
            readonly StammdatenZusätzlichesAttributDetail mView;

            public AuswahlListeEigenschaft(System.ComponentModel.PropertyDescriptor pEigenschaft, StammdatenZusätzlichesAttributDetail pView)
                : base(pEigenschaft)
            {
                mView = pView;
            }

            public override void SetValue(object pKomponente, object pWert) { }
            public override object GetEditor(System.Type pEditorBasisTyp) => new AuswahlListeEditor(mView);
        }

        /// <summary>
        /// New elements get the next reference value (the value a free field's AttributWert stores); elements left out
        /// are deleted as BcAttributAuswahlListeElement deletes them.
        /// </summary>
        class AuswahlListeEditor : System.ComponentModel.Design.CollectionEditor
        {
            readonly StammdatenZusätzlichesAttributDetail mView;
            int mNächsterReferenzWert;

            public AuswahlListeEditor(StammdatenZusätzlichesAttributDetail pView)
                : base(typeof(System.Collections.Generic.List<Daten.AttributAuswahlListeElement>))
            {
                mView = pView;
            }

            Daten.Attribut Attribut => (Daten.Attribut)mView.Objekt;

            protected override object[] GetItems(object pWert)
            {
                mNächsterReferenzWert = Attribut.AttributAuswahlListeElemente.Select(x => x.ReferenzWert).DefaultIfEmpty(0).Max() + 1;
                return Attribut.AttributAuswahlListeElemente.Where(x => !x._AlsGelöschtMarkiert).OrderBy(x => x.Sortierindex).ToArray<object>();
            }

            protected override string GetDisplayText(object pWert) => ((Daten.AttributAuswahlListeElement)pWert).AnzeigeWert_de ?? base.GetDisplayText(pWert);

            protected override object CreateInstance(System.Type pTyp)
            {
                return new Daten.AttributAuswahlListeElement { AttributAuswahlListeElementID = System.Guid.NewGuid(), Attributid = Attribut.AttributID, Aktiv = true, ReferenzWert = mNächsterReferenzWert++ };
            }

            protected override object SetItems(object pWert, object[] pElemente)
            {
                var lElemente = pElemente.Cast<Daten.AttributAuswahlListeElement>().ToList();
                foreach (Daten.AttributAuswahlListeElement lElement in Attribut.AttributAuswahlListeElemente.Where(x => !x._AlsGelöschtMarkiert).Except(lElemente).ToList())
                {
                    Server.DomainLayer.Geschäftslogik.BcAttributAuswahlListeElement.Lösche(mView.Kontext, lElement);
                }
                foreach (Daten.AttributAuswahlListeElement lElement in lElemente.Where(x => x.Attribut == null))
                {
                    lElement.Attribut = Attribut;
                    lElement.Sortierindex = lElemente.IndexOf(lElement);
                    Attribut.AttributAuswahlListeElemente.Add(lElement);
                }
                mView.OnAktionAngefordert(new Interfaces.ViewAktionAngefordertEventArgs(mView, Interfaces.ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung, Attribut));
                return pWert;
            }
        }
    }

    /// <summary>
    /// Detail of a FIBU interface (GuiControllerStammdatenFIBUSchnittstellen).
    /// Shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class StammdatenFIBUSchnittstelleDetail : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of an activity type (GuiControllerStammdatenAktivitätstypen).
    /// Shown as an <see cref="EigenschaftenDetail"/> (the properties of its object). The classification is chosen by
    /// its designation.
    /// </summary>
    public class AktivitätstypDetail : EigenschaftenDetail
    {
        protected override object LiefereAnzeige(object pObjekt)
        {
            return new Anzeige(pObjekt, x => x.Name == nameof(Daten.Aktivitaetstyp.AktivitätstypKlassifizierung) ? new KlassifizierungEigenschaft(x) : x);
        }

        class KlassifizierungEigenschaft : Eigenschaft
        {
            readonly StammdatenZusätzlichesAttributDetail.Auswahl mAuswahl =
                new StammdatenZusätzlichesAttributDetail.Auswahl(Daten.AktivitätstypKlassifizierungen.Instanz.ToList<Daten.Interfaces.IListenObjekt>());

            public KlassifizierungEigenschaft(System.ComponentModel.PropertyDescriptor pEigenschaft)
                : base(pEigenschaft)
            {
            }

            public override System.ComponentModel.TypeConverter Converter => mAuswahl;
        }
    }
}
