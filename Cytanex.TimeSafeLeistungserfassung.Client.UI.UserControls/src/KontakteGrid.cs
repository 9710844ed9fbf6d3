/*
 * Shows contacts (TContact) in an Infragistics UltraGrid bound through a BindingSource, and
 * connects the grid to the base class's view actions. The constructor hands the grid and the
 * binding source to the base class. Aktivieren then builds the context menu, its phone, activity
 * and report submenus and the list of link columns, and Initialisiere decides for each usage
 * whether that menu is attached at all. Clicks on link cells raise the matching action through
 * OnAktionAngefordert. InitializeLayout installs two customer-number sort comparers and clones two
 * shared row appearances, which InitializeRow assigns to each contact. DeAktivieren and
 * EntferneDatenquelle suppress events and rebind the grid to the empty TContact type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common.Exceptions;
using Infragistics.Win.UltraWinGrid;
using Appearance = Infragistics.Win.Appearance;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
   /// <summary>
   /// Stellt die Kontaktliste als Grid dar.
   /// </summary>
   public class KontakteGrid : BasisGridMitZusätzlichenAttributen
   {
      /// <summary>
      /// These are the shared appearances for active and inactive rows.
      /// mGridKontakte_InitializeLayout fills them and LiefereDarstellung hands them out, so they
      /// stay null until the grid has built its layout.
      /// </summary>
      private Appearance mZeilenDarstellungAktiv;
      private Appearance mZeilenDarstellungInaktiv;

      /// <summary>
      /// This container owns the context menu and the binding source, because InitializeComponent
      /// creates both with it. Dispose releases it.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.BindingSource mBindingSourceKontakte;
      protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridKontakte;
      private System.Windows.Forms.ContextMenuStrip mContextMenuAnzeigenBearbeiten;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemNeu;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemEigenschaften;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemEMailSendenGeschäft;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemWebseite;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemInZwischenablage;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemDruckvorschau;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemDrucken;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemEMailSendenPrivat;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemSelektionÜbernehmen;
      /// <summary>
      /// This separator belongs to mMenuItemSelektionÜbernehmen and is shown or hidden together
      /// with it in Initialisiere.
      /// </summary>
      private System.Windows.Forms.ToolStripSeparator mMenuItemSeperatorNachSelektion;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemNeuesProjekt;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemNeueOrganisation;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemNeueAktivität;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
      /// <summary>
      /// This is the parent of the four number items. Its submenu handler rewrites their texts
      /// every time it opens.
      /// </summary>
      private System.Windows.Forms.ToolStripMenuItem mMenuItemTelefonAnruf;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemTelefonAnrufHauptnummer;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemTelefonAnrufDirekt;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemTelefonAnrufMobiltelefon;
      private System.Windows.Forms.ToolStripMenuItem mMenuItemTelefonAnrufPrivat;


      #region Konstruktor

      /// <summary>
      /// Erstellt eine Instanz von <see cref="KontakteGrid"/>.
      /// </summary>
      public KontakteGrid()
      {
         InitializeComponent();

         // The base class works through Grid and BindingSource, so both must be assigned right
         // after InitializeComponent.
         this.Grid = mGridKontakte;
         this.BindingSource = mBindingSourceKontakte;
      }

      #endregion

      #region Öffentliche Methoden

      /// <summary>
      /// Aktiviert den Benutzteroberflächenbereich.
      /// </summary>
      /// <param name="pKontext">Enthält diverse Informationen zur Ausführungsumgebung und Aufrufer.</param>
      /// <param name="pBesitzer">Das Client-Fenster, dem das View angehört.</param>
      /// <remarks>
      /// Diese Methode wird von der <see cref="FormBasis.AktiviereInhalt"/>-Methode des Client-Fenster aufgerufen.
      /// </remarks>
      public override void Aktivieren(IKontext pKontext, IView pBesitzer)
      {
         // The base activation runs first. The licence check further down reads mKontext, which
         // this class never assigns itself.
         base.Aktivieren(pKontext, pBesitzer);

         // A new context menu is built on every activation and all actions are registered on it
         // again.
         mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
         // Every item that should trigger an action is paired here with its action value. An item
         // missing from this list is not connected to an action by this class.
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion, mMenuItemSelektionÜbernehmen);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.NeueOrganisation, mMenuItemNeueOrganisation);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.NeuesProjekt, mMenuItemNeuesProjekt);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailGeschäft, mMenuItemEMailSendenGeschäft);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailPrivat, mMenuItemEMailSendenPrivat);
         // RufeTelNrAn is bound to the parent phone item, which also becomes the submenu below.
         // Each of the four number items gets its own, more specific call action.
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn, mMenuItemTelefonAnruf);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.RufeHauptTelNrAn, mMenuItemTelefonAnrufHauptnummer);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn, mMenuItemTelefonAnrufDirekt);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn, mMenuItemTelefonAnrufMobiltelefon);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.RufePrivatTelNrAn, mMenuItemTelefonAnrufPrivat);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeWebseite, mMenuItemWebseite);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageKopieren, mMenuItemInZwischenablage);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemDruckvorschau);
         mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);


         // The phone submenu's handler writes the selected contact's numbers into the item texts.
         // Unlike the activity submenu, the once-only flag is not changed here.
         KontextSubMenu subMenuTelefonAnruf = new KontextSubMenu(ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn, mMenuItemTelefonAnruf);
         subMenuTelefonAnruf.WirdGeöffnet += new KontextSubMenu.KontextSubMenuWirdGeöffnetEventHandler(KontextSubMenuTelefonAnruf_WirdGeöffnet);
         mKontextMenu.FügeSubKontextMenuHinzu(subMenuTelefonAnruf);

         // The activity submenu exists only when the licence includes the activities module.
         // Otherwise the item is hidden.
         if (mKontext.Lizenz.ModulAktivitäten)
         {
            // NeueAktivität has no FügeAktionEin call above. In the licensed case its item is
            // connected only through this submenu.
            KontextSubMenu subMenuAktivität = new KontextSubMenu(ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität, mMenuItemNeueAktivität);
            // The activity types are reloaded each time the submenu opens, so types added or
            // deleted since the last opening show up.
            subMenuAktivität.KontextMenuWirdGeöffnetNurEinmalBehandeln = false;
            subMenuAktivität.WirdGeöffnet += new KontextSubMenu.KontextSubMenuWirdGeöffnetEventHandler(mKontextSubMenuNeueAktivität_WirdGeöffnet);
            mKontextMenu.FügeSubKontextMenuHinzu(subMenuAktivität);
         }
         else
         {
            this.mMenuItemNeueAktivität.Visible = false;
         }

         // Both plugin submenus list report types for TContact. They differ only in the report
         // type and the last flag.
         KontextSubMenu subMenuBerichtEntität = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.BerichtEntität), typeof(TContact), true);
         mKontextMenu.FügeSubKontextMenuHinzu(subMenuBerichtEntität);
         KontextSubMenu subMenuDokumentEntität = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.DokumentEntität), typeof(TContact), false);
         mKontextMenu.FügeSubKontextMenuHinzu(subMenuDokumentEntität);

         // Grid Links:
         mSpaltenKeysMitLinks.Add("StrEMailOffice");
         mSpaltenKeysMitLinks.Add("StrEMailPrivate");
         mSpaltenKeysMitLinks.Add("StrWebPageURL");
         mSpaltenKeysMitLinks.Add("StrPhone");
         mSpaltenKeysMitLinks.Add("StrPhoneDirect");
         mSpaltenKeysMitLinks.Add("StrPhoneMobile");
         mSpaltenKeysMitLinks.Add("StrPhonePrivate");
      }

      /// <summary>
      /// Setzt den Standartfilter.
      /// </summary>       
      public override void SetzeStandardFilter()
      {
         // The active column is made visible before its filter is set. Otherwise a hidden filter
         // would remove inactive contacts without the user seeing why. The condition compares
         // against the text Strings.Ja, not against the Aktiv flag.
         this.mGridKontakte.DisplayLayout.Bands[0].Columns[MembersOf<TContact>.GetName(x => x.AktivAlsText)].Hidden = false;
         // The condition is added to any conditions the column already has. It keeps rows whose
         // AktivAlsText equals Strings.Ja.
         this.mGridKontakte.DisplayLayout.Bands[0].ColumnFilters[MembersOf<TContact>.GetName(x => x.AktivAlsText)].FilterConditions.Add(FilterComparisionOperator.Equals, Strings.Ja);
      }


      /// <summary>
      /// This handler runs when the phone submenu opens. It reads the currently selected TContact
      /// and hands each of its four numbers, with the matching action value, to
      /// UIHilfsfunktionen.SetzeMenuItemTextMitTelNr.
      /// </summary>
      void KontextSubMenuTelefonAnruf_WirdGeöffnet(KontextSubMenu pQuelle, KontextSubMenu.KontextSubMenuWirdGeöffnetEventArgs pArgumente)
      {
         TContact selektierteEntität = this.LiefereSelektiertenEintrag<TContact>();

         // With no selection, null is passed for every number.
         UIHilfsfunktionen.SetzeMenuItemTextMitTelNr(mMenuItemTelefonAnrufHauptnummer, ViewAktionAngefordertEventArgs.AktionWert.RufeHauptTelNrAn, selektierteEntität?.StrPhone);
         UIHilfsfunktionen.SetzeMenuItemTextMitTelNr(mMenuItemTelefonAnrufDirekt, ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn, selektierteEntität?.StrPhoneDirect);
         UIHilfsfunktionen.SetzeMenuItemTextMitTelNr(mMenuItemTelefonAnrufMobiltelefon, ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn, selektierteEntität?.StrPhoneMobile);
         UIHilfsfunktionen.SetzeMenuItemTextMitTelNr(mMenuItemTelefonAnrufPrivat, ViewAktionAngefordertEventArgs.AktionWert.RufePrivatTelNrAn, selektierteEntität?.StrPhonePrivate);
      }

      /// <summary>
      /// This handler rebuilds the activity submenu from the active activity types, with one entry
      /// per type.
      /// </summary>
      void mKontextSubMenuNeueAktivität_WirdGeöffnet(KontextSubMenu pQuelle, KontextSubMenu.KontextSubMenuWirdGeöffnetEventArgs pArgumente)
      {
         // The wait cursor covers the data load. If loading throws, the reset below does not run.
         mKontextMenu.Cursor = Cursors.WaitCursor;

         // Only active types are loaded, freshly on each opening, and BcAktivitätstyp.Sortiere
         // puts them in order. The entries appear in exactly that order.
         List<Aktivitaetstyp> aktivitätstypen = BcAktivitätstyp.Sortiere(BcAktivitätstyp.Liefere(mKontext, StammdatenStatus.Aktiv));

         // Clearing also removes the designer placeholder toolStripMenuItem2 and the entries from
         // the previous opening. Without this, entries would be duplicated.
         pQuelle.ToolStripMenuItemControl.DropDownItems.Clear();

         foreach (Aktivitaetstyp aktivitätstyp in aktivitätstypen)
         {
            // DropDownItems.Add(string) creates the item and returns it, so Tag and Image can be
            // set on it afterwards.
            ToolStripItem item = pQuelle.ToolStripMenuItemControl.DropDownItems.Add(aktivitätstyp.Bezeichnung);
            // The activity type is kept in Tag so the selected entry can be mapped back to its
            // type.
            item.Tag = aktivitätstyp;
            item.Image = aktivitätstyp.AktivitätstypKlassifizierung.BildKlein;

            // Besides being in DropDownItems, each item is also handed to the submenu object
            // itself.
            pQuelle.FügeMenueintragHinzu(item);
         }

         mKontextMenu.Cursor = Cursors.Default;
      }

      /// <summary>
      /// Zeigt die Fehlermeldung zu einer Bus- oder BC-Exception an.
      /// </summary>
      /// <param name="pException">Die Exception, deren Fehlermeldung anzuzeigen ist.</param>
      public override void ZeigeFehlermeldung(ExceptionBasis pException)
      {
         // Exceptions other than KontaktException are shown by the base class.
         KontaktException exKontakt = pException as KontaktException;
         // The as operator yields null both for a null argument and for any other exception type,
         // so both cases go to the base handler.
         if (exKontakt == null)
         {
            base.ZeigeFehlermeldung(pException);
            return;
         }

         // Die einzelnen Exceptions behandeln, die hier vorhersehbar sind.
         switch (exKontakt.Detail)
         {
            // No message is shown here for a duplicate person.
            case KontaktException.ExDetail.PersonDoppelt:
               break;

            default:
               // Every detail other than PersonDoppelt is shown through
               // Meldungen.ZeigeBusExceptionMeldung, with this control passed as the first
               // argument.
               Meldungen.ZeigeBusExceptionMeldung(this, exKontakt);
               break;
         }
      }

      /// <summary>
      /// Turns a customer criterion into column filters on band 0 and then passes the criterion on
      /// to the base class. Only FilterkriteriumArt.Firma is handled, and only while ZeigeFilter is
      /// true. Example: an organisation named Nord with number 1001 and both columns visible leaves
      /// OrganisationName = Nord and OrganisationKundenNr = 1001. With the number "  ", only the
      /// name condition is set. With OrganisationName hidden, only the number condition is set.
      /// </summary>
      public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium, bool pIstStandardFilter)
      {
         if (ZeigeFilter && pFilterkriteriumArt == FilterkriteriumArt.Firma)
         {
            // All five customer filters are cleared first. A new customer therefore replaces the
            // previous one and does not add to it, and a null customer only clears them.
            this.Grid.DisplayLayout.Bands[0].ColumnFilters["StrClientNo"].FilterConditions.Clear();
            this.Grid.DisplayLayout.Bands[0].ColumnFilters["OrganisationName"].FilterConditions.Clear();
            this.Grid.DisplayLayout.Bands[0].ColumnFilters["OrganisationKundenNr"].FilterConditions.Clear();
            this.Grid.DisplayLayout.Bands[0].ColumnFilters["StrLastName"].FilterConditions.Clear();
            this.Grid.DisplayLayout.Bands[0].ColumnFilters["StrFirstName"].FilterConditions.Clear();

            if (pFilterkriterium.Kunde != null)
            {
               // KundenTyp decides which columns are filtered: the organisation's name and number,
               // or the last name, first name and the contact's own customer number.
               if(pFilterkriterium.Kunde.KundenTyp == KundenTyp.Organisation)
               {
                  // Filters are only placed on visible columns, so the user never has rows hidden
                  // by a criterion they cannot see.
                  if (!this.Grid.DisplayLayout.Bands[0].Columns["OrganisationName"].Hidden)
                  {
                     this.Grid.DisplayLayout.Bands[0].ColumnFilters["OrganisationName"].FilterConditions.Add(FilterComparisionOperator.Equals, pFilterkriterium.Kunde.KundenName);
                  }
                  this.Grid.DisplayLayout.Bands[0].ColumnFilters["OrganisationKundenNr"].FilterConditions.Clear();
                  // An empty or whitespace customer number adds no condition, so it does not
                  // narrow the list to contacts without a number.
                  if (!this.Grid.DisplayLayout.Bands[0].Columns["OrganisationKundenNr"].Hidden 
                     && !string.IsNullOrWhiteSpace(pFilterkriterium.Kunde.KundenNr))
                  {
                     this.Grid.DisplayLayout.Bands[0].ColumnFilters["OrganisationKundenNr"].FilterConditions.Add(FilterComparisionOperator.Equals, pFilterkriterium.Kunde.KundenNr);
                  }
               }
               else
               {
                  // Every customer that is not an organisation is treated here as a TContact
                  // person.
                  TContact person = pFilterkriterium.Kunde as TContact;

                  if (!this.Grid.DisplayLayout.Bands[0].Columns["StrLastName"].Hidden)
                  {
                     // Equals requires an exact match on the name. Typed filter input in the
                     // filter row uses the Contains default set in InitializeComponent instead.
                     this.Grid.DisplayLayout.Bands[0].ColumnFilters["StrLastName"].FilterConditions.Add(FilterComparisionOperator.Equals, person.StrLastName);
                  }
                  if (!this.Grid.DisplayLayout.Bands[0].Columns["StrFirstName"].Hidden)
                  {
                     this.Grid.DisplayLayout.Bands[0].ColumnFilters["StrFirstName"].FilterConditions.Add(FilterComparisionOperator.Equals, person.StrFirstName);
                  }
                  this.Grid.DisplayLayout.Bands[0].ColumnFilters["StrClientNo"].FilterConditions.Clear();
                  if (!this.Grid.DisplayLayout.Bands[0].Columns["StrClientNo"].Hidden
                     && !string.IsNullOrWhiteSpace(pFilterkriterium.Kunde.KundenNr))
                  {
                     this.Grid.DisplayLayout.Bands[0].ColumnFilters["StrClientNo"].FilterConditions.Add(FilterComparisionOperator.Equals, pFilterkriterium.Kunde.KundenNr);
                  }
               }
            }
         }

         // The base is always called, even when the criterion is not a company or filters are
         // hidden.
         base.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, pIstStandardFilter);
      }

      /// <summary>
      /// This two-argument overload forwards to the three-argument version, so the column filter
      /// logic exists in one place only.
      /// </summary>
      public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
      {
         // Without an explicit flag, the criterion counts as a standard filter.
         this.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, true);
      }


      #endregion

      #region Öffentliche Methoden - verstecke EntferneDatenquelle und DeAktivieren

      /// <summary>
      /// Deaktiviert den Benutzeroberflächenbereich.
      /// </summary>
      /// <remarks>
      /// Diese Methode entfernt die Datenquelle.
      /// </remarks>
      public override void DeAktivieren()
      {
         // Events are suppressed before the data source is removed, so the grid raises no
         // selection or row handling while it is torn down.
         mEreignisseUnterdrücken = true;

         EntferneDatenquelle();

         // The base deactivation runs last, when the grid is already unbound and events are
         // suppressed.
         base.DeAktivieren();
      }

      /// <summary>
      /// Entfernt die Datenquelle.
      /// </summary>
      /// <remarks>
      /// Diese Methode setzt die Datenquelle auf den leeren Kontakttyp zurück.
      /// </remarks>
      public override void EntferneDatenquelle()
      {
         // This is set again here because EntferneDatenquelle can also be called without
         // DeAktivieren.
         mEreignisseUnterdrücken = true;
         
         // The base removal runs first, and only then is the binding source pointed at the
         // TContact type.
         base.EntferneDatenquelle();

         // Binding to the type instead of null keeps the TContact schema, so the designed columns
         // and layout stay in place while the grid is empty.
         mBindingSourceKontakte.DataSource = typeof(TContact);
         // Frees the cell objects of the old rows after unbinding.
         this.mGridKontakte.Rows.DeallocateCells(true);
      }

      #endregion

      #region Überlagerte Methoden

      /// <summary>
      /// Initialisiert diese Instanz.
      /// </summary>
      /// <param name="pListeViewVerwendung"></param>
      public override void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
      {
         // The base initialisation runs before the context menu is chosen for the usage.
         base.Initialisiere(pListeViewVerwendung);

         // With checkbox selection the grid has no context menu. Only single selection shows the
         // item that applies the selection, together with its separator.
         switch (pListeViewVerwendung)
         {
            case ListeViewVerwendung.AnzeigenBearbeiten:
               mGridKontakte.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
               mMenuItemSelektionÜbernehmen.Visible = mMenuItemSeperatorNachSelektion.Visible = false;
               break;
            case ListeViewVerwendung.EinzelSelektion:
               mGridKontakte.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
               mMenuItemSelektionÜbernehmen.Visible = mMenuItemSeperatorNachSelektion.Visible = true;
               break;
            case ListeViewVerwendung.CheckboxSelektion:
               // Setting ContextMenuStrip to null only detaches the menu from the grid. The menu
               // object still exists, and Aktivieren still wraps it in a KontextMenu.
               mGridKontakte.ContextMenuStrip = null;
               break;
         }
      }

      #endregion

      #region Ereignismethoden

      /// <summary>
      /// The grid calls this for each row it initialises. It sets the row's appearance from the
      /// contact's active state and fills the row's additional attribute values.
      /// </summary>
      protected void mGridKontakte_InitializeRow(object sender, InitializeRowEventArgs e)
      {
         // Hidden rows get no appearance and no additional attribute values until they are
         // initialised again.
         if (e.Row.Hidden) return;

         if (mZusätzlicheAttributSpaltenWerdenErzeugt)
         {
            // wird abgebrochen und der Vorgang beim InitializeRow erneut durchgeführt, wenn die zusätzlichen Attribute
            // fertig angelegt wurden.
            return;
         }

         // A row whose list object is not a TContact is left unchanged.
         TContact kontakt = e.Row.ListObject as TContact;
         if (kontakt == null) return;

         // This relies on mGridKontakte_InitializeLayout having already filled both appearance
         // fields.
         e.Row.Appearance = LiefereDarstellung(kontakt);
         // Both the grid row and its contact are passed, so the attribute values come from the
         // same object that decided the appearance.
         SetzeZusätzlicheAttributWerte(e.Row, kontakt);
      }

      /// <summary>
      /// Installs the customer-number sort comparers and prepares the two row appearances. Both are
      /// rebuilt whenever the grid raises InitializeLayout again.
      /// </summary>
      private void mGridKontakte_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
         // Header clicks sort with SortMulti. In the two customer-number columns, these comparers
         // then decide the order instead of the cell text.
         e.Layout.Bands[0].Columns[MembersOf<TContact>.GetName(x => x.StrClientNo)].SortComparer = new KundenNrComparer();

         e.Layout.Bands[0].Columns[MembersOf<TContact>.GetName(x => x.OrganisationKundenNr)].SortComparer = new OrganisationKundenNrComparer();


         // The row appearance of the band is cloned twice, so the grey colour for inactive rows
         // never changes the shared override. Every row then points to one of these two instances
         // instead of getting its own.
         this.mZeilenDarstellungAktiv = e.Layout.Bands[0].Override.RowAppearance.Clone();

         this.mZeilenDarstellungInaktiv = e.Layout.Bands[0].Override.RowAppearance.Clone();
         // Inactive contacts differ from active ones only in their grey foreground colour.
         this.mZeilenDarstellungInaktiv.ForeColor = System.Drawing.Color.Gray;
      }

      /// <summary>
      /// Picks one of the two shared appearances from pKontakt.Aktiv. A contact with Aktiv false
      /// gets the grey clone, and every other contact gets the unchanged clone, so no row ever gets
      /// an appearance of its own.
      /// </summary>
      private Appearance LiefereDarstellung(TContact pKontakt)
      {
         if (!pKontakt.Aktiv)
         {
            return this.mZeilenDarstellungInaktiv;
         }
         else
         {
            return this.mZeilenDarstellungAktiv;
         }
      }

      /// <summary>
      /// Maps a click on one of the seven link columns to the same action the context menu offers
      /// for it. Every other cell goes to BehandleCellClick.
      /// </summary>
      private void mGridKontakte_ClickCell(object sender, ClickCellEventArgs e)
      {
         // Clicks in the filter row are used to enter filters and must not start an action.
         if (e.Cell.Row.IsFilterRow) return;

         if (e.Cell.Column.Key == "StrEMailOffice")
         {
            // The clicked row is activated first, so the requested action applies to that contact
            // and not to the row that was active before.
            e.Cell.Row.Activate();
            
            this.OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailGeschäft));
         }
         else if (e.Cell.Column.Key == MembersOf<TContact>.GetName(x => x.StrEMailPrivate))
         {
            e.Cell.Row.Activate();

            this.OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailPrivat));
         }
         else if (e.Cell.Column.Key == "StrWebPageURL")
         {
            e.Cell.Row.Activate();

            this.OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeWebseite));
         }
         else if (e.Cell.Column.Key == "StrPhone")
         {
            e.Cell.Row.Activate();

            this.OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufeHauptTelNrAn));
         }
         else if (e.Cell.Column.Key == "StrPhoneDirect")
         {
            e.Cell.Row.Activate();

            this.OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn));
         }
         else if (e.Cell.Column.Key == "StrPhoneMobile")
         {
            e.Cell.Row.Activate();

            this.OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn));
         }
         else if (e.Cell.Column.Key == "StrPhonePrivate")
         {
            e.Cell.Row.Activate();

            this.OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufePrivatTelNrAn));
         }
         else
         {
            // Cells that are not links fall back to the base click handling.
            this.BehandleCellClick(sender, e);
         }
      }
      #endregion // Ereignismethoden

      #region Vom Komponenten-Designer generierter Code

      /// <summary>
      /// Gibt die verwendeten Ressourcen frei.
      /// </summary>
      /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
      protected override void Dispose(bool disposing)
      {
         // The context menu and the binding source are released through components. The grid is a
         // child control and is released by the base Dispose.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Designer setup: one band named TContact with a column per bound property, most of them
      /// hidden and excluded from the column chooser. NewColumnLoadStyle.Hide keeps any property
      /// without a column here out of view. The link columns get NoEdit and a blue, underlined
      /// appearance. Rows are selected one at a time. The binding source starts on the TContact
      /// type, the same state EntferneDatenquelle restores.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         Infragistics.Win.Appearance appearanceLayout = new Infragistics.Win.Appearance();
         UltraGridBand bandKontakte = new UltraGridBand("TContact", -1);
         UltraGridColumn spalteAdresse = new UltraGridColumn("Adresse");
         UltraGridColumn spalteAdresse1 = new UltraGridColumn("Adresse1");
         UltraGridColumn spalteAdresse2 = new UltraGridColumn("Adresse2");
         UltraGridColumn spalteAdresseOhneAnredeUndName = new UltraGridColumn("AdresseOhneAnredeUndName");
         UltraGridColumn spalteAdresseOhneKundenName = new UltraGridColumn("AdresseOhneKundenName");
         UltraGridColumn spalteAdresseOhneOrganisation = new UltraGridColumn("AdresseOhneOrganisation");
         UltraGridColumn spalteAdresseKommaGetrennt = new UltraGridColumn("AdresseKommaGetrennt");
         UltraGridColumn spalteAktivAlsText = new UltraGridColumn("AktivAlsText");
         UltraGridColumn spalteAttributKlasseEntität = new UltraGridColumn("AttributKlasseEntität");
         UltraGridColumn spalteAttributWerte = new UltraGridColumn("AttributWerte");
         UltraGridColumn spalteAttributWerteInklusiveVaterObjekte = new UltraGridColumn("AttributWerteInklusiveVaterObjekte");
         UltraGridColumn spalteAttributZuweisungsBezeichner = new UltraGridColumn("AttributZuweisungsBezeichner");
         UltraGridColumn spalteBFreeDef1 = new UltraGridColumn("BFreeDef1");
         UltraGridColumn spalteBFreeDef2 = new UltraGridColumn("BFreeDef2");
         UltraGridColumn spalteBFreeDef3 = new UltraGridColumn("BFreeDef3");
         UltraGridColumn spalteBFreeDef4 = new UltraGridColumn("BFreeDef4");
         UltraGridColumn spalteBild = new UltraGridColumn("Bild");
         UltraGridColumn spalteDatumsFeld1 = new UltraGridColumn("DatumsFeld1");
         UltraGridColumn spalteDatumsFeld2 = new UltraGridColumn("DatumsFeld2");
         UltraGridColumn spalteDatumsFeld3 = new UltraGridColumn("DatumsFeld3");
         UltraGridColumn spalteDatumsFeld4 = new UltraGridColumn("DatumsFeld4");
         UltraGridColumn spalteDebitorenPersonenkontoNr = new UltraGridColumn("DebitorenPersonenkontoNr");
         UltraGridColumn spalteDisplayMember = new UltraGridColumn("DisplayMember");
         UltraGridColumn spalteDtFreeDef1 = new UltraGridColumn("DtFreeDef1");
         UltraGridColumn spalteDtFreeDef2 = new UltraGridColumn("DtFreeDef2");
         UltraGridColumn spalteDtFreeDef3 = new UltraGridColumn("DtFreeDef3");
         UltraGridColumn spalteDtFreeDef4 = new UltraGridColumn("DtFreeDef4");
         UltraGridColumn spalteEMail = new UltraGridColumn("EMail");
         UltraGridColumn spalteEMailAdresseGeschäft = new UltraGridColumn("EMailAdresseGeschäft");
         UltraGridColumn spalteEMailAdressePrivat = new UltraGridColumn("EMailAdressePrivat");
         UltraGridColumn spalteERechnungsdefinitionAlsText = new UltraGridColumn("ERechnungsdefinitionAlsText");
         UltraGridColumn spalteFax = new UltraGridColumn("Fax");
         UltraGridColumn spalteGanzerName = new UltraGridColumn("GanzerName");
         UltraGridColumn spalteGanzerNameInvers = new UltraGridColumn("GanzerNameInvers");
         UltraGridColumn spalteGanzerNameMitAnrede = new UltraGridColumn("GanzerNameMitAnrede");
         UltraGridColumn spalteGanzerNameMitAnredePrivatperson = new UltraGridColumn("GanzerNameMitAnredePrivatperson");
         UltraGridColumn spalteGanzerNameMitAnredeUndOrganisation = new UltraGridColumn("GanzerNameMitAnredeUndOrganisation");
         UltraGridColumn spalteGanzerNameMitAnredeUndOrganisationOhneZeilenumbruch = new UltraGridColumn("GanzerNameMitAnredeUndOrganisationOhneZeilenumbruch");
         UltraGridColumn spalteGanzerNameMitOrganisation = new UltraGridColumn("GanzerNameMitOrganisation");
         UltraGridColumn spalteGanzerNameMitOrganisationOhneZeilenumbruch = new UltraGridColumn("GanzerNameMitOrganisationOhneZeilenumbruch");
         UltraGridColumn spalteGanzerNameMitAdresseUndOrganisationKommaGetrennt = new UltraGridColumn("GanzerNameMitAdresseUndOrganisationKommaGetrennt");
         UltraGridColumn spalteHatKinder = new UltraGridColumn("HatKinder");
         UltraGridColumn spalteHomepage = new UltraGridColumn("Homepage");
         UltraGridColumn spalteID = new UltraGridColumn("ID");
         UltraGridColumn spalteInstanz = new UltraGridColumn("Instanz");
         UltraGridColumn spalteJaNeinFeld1 = new UltraGridColumn("JaNeinFeld1");
         UltraGridColumn spalteJaNeinFeld2 = new UltraGridColumn("JaNeinFeld2");
         UltraGridColumn spalteJaNeinFeld3 = new UltraGridColumn("JaNeinFeld3");
         UltraGridColumn spalteJaNeinFeld4 = new UltraGridColumn("JaNeinFeld4");
         UltraGridColumn spalteKnotenArt = new UltraGridColumn("KnotenArt");
         UltraGridColumn spalteKnotenText = new UltraGridColumn("KnotenText");
         UltraGridColumn spalteKundenID = new UltraGridColumn("KundenID");
         UltraGridColumn spalteKundenInstanz = new UltraGridColumn("KundenInstanz");
         UltraGridColumn spalteKundenName = new UltraGridColumn("KundenName");
         UltraGridColumn spalteKundenNameInklKundenNr = new UltraGridColumn("KundenNameInklKundenNr");
         UltraGridColumn spalteKundenNameInklKundenNrOhneZeilenumbruch = new UltraGridColumn("KundenNameInklKundenNrOhneZeilenumbruch");
         UltraGridColumn spalteKundenNameInklOptionalerKundenNr = new UltraGridColumn("KundenNameInklOptionalerKundenNr");
         UltraGridColumn spalteKundenNameInklOptionalerKundenNrOhneZeilenumbruch = new UltraGridColumn("KundenNameInklOptionalerKundenNrOhneZeilenumbruch");
         UltraGridColumn spalteKundenNameOhneZeilenumbruch = new UltraGridColumn("KundenNameOhneZeilenumbruch");
         UltraGridColumn spalteKundenNr = new UltraGridColumn("KundenNr");
         UltraGridColumn spalteKundenNrDurchBenutzerDefiniert = new UltraGridColumn("KundenNrDurchBenutzerDefiniert");
         UltraGridColumn spalteKundenTyp = new UltraGridColumn("KundenTyp");
         UltraGridColumn spalteLand = new UltraGridColumn("Land");
         UltraGridColumn spalteÄnderungDurchSystemVerursacht = new UltraGridColumn("_ÄnderungDurchSystemVerursacht");
         UltraGridColumn spalteÄnderungDurchAnderesObjektVerursacht = new UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
         UltraGridColumn spalteVaterObjektLetzteÄnderung = new UltraGridColumn("VaterObjektLetzteÄnderung");
         UltraGridColumn spalteVaterObjektLetzterÄnderer = new UltraGridColumn("VaterObjektLetzterÄnderer");
         UltraGridColumn spalteLetzteÄnderung = new UltraGridColumn("LetzteÄnderung");
         UltraGridColumn spalteListenObjektInstanz = new UltraGridColumn("ListenObjektInstanz");
         UltraGridColumn spalteNameInklusiveOrganisation = new UltraGridColumn("NameInklusiveOrganisation");
         UltraGridColumn spalteNameInklusiveOrganisationOhneZeilenumbruch = new UltraGridColumn("NameInklusiveOrganisationOhneZeilenumbruch");
         UltraGridColumn spalteNotizen = new UltraGridColumn("Notizen");
         UltraGridColumn spalteOrganisationKundenNr = new UltraGridColumn("OrganisationKundenNr");
         Infragistics.Win.Appearance appearanceOrganisationKundenNrZelle = new Infragistics.Win.Appearance();
         UltraGridColumn spalteOrganisationName = new UltraGridColumn("OrganisationName");
         UltraGridColumn spalteOrt = new UltraGridColumn("Ort");
         UltraGridColumn spaltePLZ = new UltraGridColumn("PLZ");
         UltraGridColumn spalteRechnungsadresse = new UltraGridColumn("Rechnungsadresse");
         UltraGridColumn spalteStrFreeDef1 = new UltraGridColumn("StrFreeDef1");
         UltraGridColumn spalteStrFreeDef2 = new UltraGridColumn("StrFreeDef2");
         UltraGridColumn spalteStrFreeDef3 = new UltraGridColumn("StrFreeDef3");
         UltraGridColumn spalteStrFreeDef4 = new UltraGridColumn("StrFreeDef4");
         UltraGridColumn spalteSuchresultatBezeichnung = new UltraGridColumn("SuchresultatBezeichnung");
         UltraGridColumn spalteSuchresultatTyp = new UltraGridColumn("SuchresultatTyp");
         UltraGridColumn spalteSuchresultatTypAlsText = new UltraGridColumn("SuchresultatTypAlsText");
         UltraGridColumn spalteAbteilung = new UltraGridColumn("Abteilung");
         UltraGridColumn spalteTelefon = new UltraGridColumn("Telefon");
         UltraGridColumn spalteTextFeld1 = new UltraGridColumn("TextFeld1");
         UltraGridColumn spalteTextFeld2 = new UltraGridColumn("TextFeld2");
         UltraGridColumn spalteTextFeld3 = new UltraGridColumn("TextFeld3");
         UltraGridColumn spalteTextFeld4 = new UltraGridColumn("TextFeld4");
         UltraGridColumn spalteValueMember = new UltraGridColumn("ValueMember");
         UltraGridColumn spalteVaterProjekt = new UltraGridColumn("VaterProjekt");
         UltraGridColumn spalteVerwendung = new UltraGridColumn("Verwendung");
         UltraGridColumn spalteWebseite = new UltraGridColumn("Webseite");
         UltraGridColumn spalteIDalsText = new UltraGridColumn("IDalsText");
         UltraGridColumn spalteTypAlsText = new UltraGridColumn("TypAlsText");
         UltraGridColumn spalteObjektBezeichnung = new UltraGridColumn("ObjektBezeichnung");
         UltraGridColumn spalteAnzuzeigenderText = new UltraGridColumn("AnzuzeigenderText");
         UltraGridColumn spalteAlsGelöschtMarkiert = new UltraGridColumn("_AlsGelöschtMarkiert");
         UltraGridColumn spalteIstNeu = new UltraGridColumn("_IstNeu");
         UltraGridColumn spalteDatenObjektBild = new UltraGridColumn("_DatenObjektBild");
         Infragistics.Win.Appearance appearanceDatenObjektBildZelle = new Infragistics.Win.Appearance();
         UltraGridColumn spalteLContactID = new UltraGridColumn("LContactID");
         UltraGridColumn spalteLOrganizationID = new UltraGridColumn("LOrganizationID");
         UltraGridColumn spalteLTaxKeyID = new UltraGridColumn("LTaxKeyID");
         UltraGridColumn spalteStrSalutation = new UltraGridColumn("StrSalutation");
         UltraGridColumn spalteStrLastName = new UltraGridColumn("StrLastName");
         UltraGridColumn spalteStrFirstName = new UltraGridColumn("StrFirstName");
         UltraGridColumn spalteStrAddress1 = new UltraGridColumn("StrAddress1");
         UltraGridColumn spalteStrAddress2 = new UltraGridColumn("StrAddress2");
         UltraGridColumn spalteStrZipCode = new UltraGridColumn("StrZipCode");
         UltraGridColumn spalteStrResidence = new UltraGridColumn("StrResidence");
         UltraGridColumn spalteStrNation = new UltraGridColumn("StrNation");
         UltraGridColumn spalteStrPhone = new UltraGridColumn("StrPhone");
         Infragistics.Win.Appearance appearanceTelefon = new Infragistics.Win.Appearance();
         UltraGridColumn spalteStrPhoneDirect = new UltraGridColumn("StrPhoneDirect");
         Infragistics.Win.Appearance appearanceTelefonDirekt = new Infragistics.Win.Appearance();
         UltraGridColumn spalteStrPhonePrivate = new UltraGridColumn("StrPhonePrivate");
         Infragistics.Win.Appearance appearanceTelefonPrivat = new Infragistics.Win.Appearance();
         UltraGridColumn spalteStrPhoneMobile = new UltraGridColumn("StrPhoneMobile");
         Infragistics.Win.Appearance appearanceTelefonMobil = new Infragistics.Win.Appearance();
         UltraGridColumn spalteStrFax = new UltraGridColumn("StrFax");
         UltraGridColumn spalteStrEMailOffice = new UltraGridColumn("StrEMailOffice");
         Infragistics.Win.Appearance appearanceEMailGeschäft = new Infragistics.Win.Appearance();
         UltraGridColumn spalteStrEMailPrivate = new UltraGridColumn("StrEMailPrivate");
         Infragistics.Win.Appearance appearanceEMailPrivat = new Infragistics.Win.Appearance();
         UltraGridColumn spalteStrWebPageURL = new UltraGridColumn("StrWebPageURL");
         Infragistics.Win.Appearance appearanceWebseite = new Infragistics.Win.Appearance();
         UltraGridColumn spalteStrDepartment = new UltraGridColumn("StrDepartment");
         UltraGridColumn spalteStrCapacity = new UltraGridColumn("StrCapacity");
         UltraGridColumn spalteStrRemarks = new UltraGridColumn("StrRemarks");
         UltraGridColumn spalteBNoTax = new UltraGridColumn("BNoTax");
         UltraGridColumn spalteLPAccNo = new UltraGridColumn("LPAccNo");
         Infragistics.Win.Appearance appearancePersonenkontoZelle = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearancePersonenkontoHeader = new Infragistics.Win.Appearance();
         UltraGridColumn spalteStrAddrNo = new UltraGridColumn("StrAddrNo");
         UltraGridColumn spalteStrImportID = new UltraGridColumn("StrImportID");
         UltraGridColumn spalteStrClientNo = new UltraGridColumn("StrClientNo");
         Infragistics.Win.Appearance appearanceKundenNrZelle = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearanceKundenNrHeader = new Infragistics.Win.Appearance();
         UltraGridColumn spalteAktiv = new UltraGridColumn("Aktiv");
         UltraGridColumn spalteBriefanrede = new UltraGridColumn("Briefanrede");
         UltraGridColumn spalteErechnungsdefinitionid = new UltraGridColumn("Erechnungsdefinitionid");
         UltraGridColumn spalteERechnungsempfängerTeilnehmerNr = new UltraGridColumn("ERechnungsempfängerTeilnehmerNr");
         UltraGridColumn spalteERechnungsstellerKundenidentifikation = new UltraGridColumn("ERechnungsstellerKundenidentifikation");
         UltraGridColumn spalteISOLändercode = new UltraGridColumn("ISO_Ländercode");
         UltraGridColumn spalteGeburtsdatum = new UltraGridColumn("Geburtsdatum");
         UltraGridColumn spalteErsteller = new UltraGridColumn("Ersteller");
         UltraGridColumn spalteErstelltAm = new UltraGridColumn("ErstelltAm");
         UltraGridColumn spalteLetzterÄnderer = new UltraGridColumn("LetzterÄnderer");
         UltraGridColumn spalteLetzteÄnderungAm = new UltraGridColumn("LetzteÄnderungAm");
         UltraGridColumn spalteAttributWerteDB = new UltraGridColumn("AttributWerteDB");
         UltraGridColumn spalteERechnungsdefinition = new UltraGridColumn("ERechnungsdefinition");
         UltraGridColumn spalteTProjects = new UltraGridColumn("tProjects");
         UltraGridColumn spalteVermittelteProjekte = new UltraGridColumn("VermittelteProjekte");
         UltraGridColumn spalteProjekteMitKontaktAlsAbweichendeRechnungsadresse = new UltraGridColumn("ProjekteMitKontaktAlsAbweichendeRechnungsadresse");
         UltraGridColumn spalteAktivitäten = new UltraGridColumn("Aktivitäten");
         UltraGridColumn spalteTMasterTaxKey = new UltraGridColumn("TMasterTaxKey");
         UltraGridColumn spalteTOrganization = new UltraGridColumn("TOrganization");
         Infragistics.Win.Appearance appearanceBandHeader = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearanceBandHeaderOverride = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearanceAddRow = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearanceEditCell = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearanceFilterRow = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearanceRowSelector = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearanceSelectedRow = new Infragistics.Win.Appearance();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KontakteGrid));
         this.mGridKontakte = new Infragistics.Win.UltraWinGrid.UltraGrid();
         this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.mMenuItemSelektionÜbernehmen = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemSeperatorNachSelektion = new System.Windows.Forms.ToolStripSeparator();
         this.mMenuItemEigenschaften = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
         this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemNeueOrganisation = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemNeuesProjekt = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemNeueAktivität = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
         this.mMenuItemEMailSendenGeschäft = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemEMailSendenPrivat = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemTelefonAnruf = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemTelefonAnrufHauptnummer = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemTelefonAnrufDirekt = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemTelefonAnrufMobiltelefon = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemTelefonAnrufPrivat = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemWebseite = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemInZwischenablage = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
         this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
         this.mMenuItemDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
         this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
         this.mBindingSourceKontakte = new System.Windows.Forms.BindingSource(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.mGridKontakte)).BeginInit();
         this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceKontakte)).BeginInit();
         this.SuspendLayout();
         // 
         // mGridKontakte
         // 
         this.mGridKontakte.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
         this.mGridKontakte.DataSource = this.mBindingSourceKontakte;
         appearanceLayout.BackColor = System.Drawing.Color.WhiteSmoke;
         appearanceLayout.BackColor2 = System.Drawing.Color.WhiteSmoke;
         appearanceLayout.BorderColor = System.Drawing.Color.Gray;
         this.mGridKontakte.DisplayLayout.Appearance = appearanceLayout;
         spalteAdresse.CellActivation = Activation.NoEdit;
         spalteAdresse.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteAdresse.Header.VisiblePosition = 59;
         spalteAdresse.Hidden = true;
         spalteAdresse1.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteAdresse1.Header.VisiblePosition = 123;
         spalteAdresse1.Hidden = true;
         spalteAdresse2.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteAdresse2.Header.VisiblePosition = 125;
         spalteAdresse2.Hidden = true;
         spalteAdresseOhneAnredeUndName.CellActivation = Activation.NoEdit;
         spalteAdresseOhneAnredeUndName.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         resources.ApplyResources(spalteAdresseOhneAnredeUndName.Header, "ultraGridColumn43.Header");
         spalteAdresseOhneAnredeUndName.Header.VisiblePosition = 58;
         spalteAdresseOhneAnredeUndName.Hidden = true;
         spalteAdresseOhneAnredeUndName.ForceApplyResources = "Header";
         spalteAdresseOhneKundenName.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteAdresseOhneKundenName.Header.VisiblePosition = 57;
         spalteAdresseOhneKundenName.Hidden = true;
         spalteAdresseOhneOrganisation.CellActivation = Activation.NoEdit;
         spalteAdresseOhneOrganisation.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         resources.ApplyResources(spalteAdresseOhneOrganisation.Header, "ultraGridColumn47.Header");
         spalteAdresseOhneOrganisation.Header.VisiblePosition = 70;
         spalteAdresseOhneOrganisation.Hidden = true;
         spalteAdresseOhneOrganisation.ForceApplyResources = "Header";
         spalteAdresseKommaGetrennt.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteAdresseKommaGetrennt.Header.VisiblePosition = 6;
         spalteAdresseKommaGetrennt.Hidden = true;
         spalteAktivAlsText.CellActivation = Activation.NoEdit;
         spalteAktivAlsText.CellClickAction = CellClickAction.RowSelect;
         spalteAktivAlsText.CellDisplayStyle = CellDisplayStyle.PlainText;
         resources.ApplyResources(spalteAktivAlsText.Header, "ultraGridColumn107.Header");
         spalteAktivAlsText.Header.VisiblePosition = 26;
         spalteAktivAlsText.ForceApplyResources = "Header";
         spalteAttributKlasseEntität.Header.VisiblePosition = 8;
         spalteAttributKlasseEntität.Hidden = true;
         spalteAttributWerte.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteAttributWerte.Header.VisiblePosition = 141;
         spalteAttributWerte.Hidden = true;
         spalteAttributWerteInklusiveVaterObjekte.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteAttributWerteInklusiveVaterObjekte.Header.VisiblePosition = 140;
         spalteAttributWerteInklusiveVaterObjekte.Hidden = true;
         spalteAttributZuweisungsBezeichner.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteAttributZuweisungsBezeichner.Header.VisiblePosition = 85;
         spalteAttributZuweisungsBezeichner.Hidden = true;
         spalteBFreeDef1.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteBFreeDef1.Header.VisiblePosition = 30;
         spalteBFreeDef1.Hidden = true;
         spalteBFreeDef2.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteBFreeDef2.Header.VisiblePosition = 31;
         spalteBFreeDef2.Hidden = true;
         spalteBFreeDef3.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteBFreeDef3.Header.VisiblePosition = 32;
         spalteBFreeDef3.Hidden = true;
         spalteBFreeDef4.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteBFreeDef4.Header.VisiblePosition = 33;
         spalteBFreeDef4.Hidden = true;
         spalteBild.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteBild.Header.VisiblePosition = 127;
         spalteBild.Hidden = true;
         spalteDatumsFeld1.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteDatumsFeld1.Header.VisiblePosition = 105;
         spalteDatumsFeld1.Hidden = true;
         spalteDatumsFeld2.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteDatumsFeld2.Header.VisiblePosition = 106;
         spalteDatumsFeld2.Hidden = true;
         spalteDatumsFeld3.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteDatumsFeld3.Header.VisiblePosition = 107;
         spalteDatumsFeld3.Hidden = true;
         spalteDatumsFeld4.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteDatumsFeld4.Header.VisiblePosition = 108;
         spalteDatumsFeld4.Hidden = true;
         spalteDebitorenPersonenkontoNr.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteDebitorenPersonenkontoNr.Header.VisiblePosition = 130;
         spalteDebitorenPersonenkontoNr.Hidden = true;
         spalteDisplayMember.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteDisplayMember.Header.VisiblePosition = 80;
         spalteDisplayMember.Hidden = true;
         spalteDtFreeDef1.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteDtFreeDef1.Header.VisiblePosition = 35;
         spalteDtFreeDef1.Hidden = true;
         spalteDtFreeDef2.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteDtFreeDef2.Header.VisiblePosition = 36;
         spalteDtFreeDef2.Hidden = true;
         spalteDtFreeDef3.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteDtFreeDef3.Header.VisiblePosition = 37;
         spalteDtFreeDef3.Hidden = true;
         spalteDtFreeDef4.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteDtFreeDef4.Header.VisiblePosition = 38;
         spalteDtFreeDef4.Hidden = true;
         spalteEMail.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteEMail.Header.VisiblePosition = 121;
         spalteEMail.Hidden = true;
         spalteEMailAdresseGeschäft.CellActivation = Activation.NoEdit;
         spalteEMailAdresseGeschäft.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         resources.ApplyResources(spalteEMailAdresseGeschäft.Header, "ultraGridColumn77.Header");
         spalteEMailAdresseGeschäft.Header.VisiblePosition = 132;
         spalteEMailAdresseGeschäft.Hidden = true;
         spalteEMailAdresseGeschäft.ForceApplyResources = "Header";
         spalteEMailAdressePrivat.CellActivation = Activation.NoEdit;
         spalteEMailAdressePrivat.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         resources.ApplyResources(spalteEMailAdressePrivat.Header, "ultraGridColumn78.Header");
         spalteEMailAdressePrivat.Header.VisiblePosition = 133;
         spalteEMailAdressePrivat.Hidden = true;
         spalteEMailAdressePrivat.ForceApplyResources = "Header";
         spalteERechnungsdefinitionAlsText.CellActivation = Activation.NoEdit;
         spalteERechnungsdefinitionAlsText.CellClickAction = CellClickAction.RowSelect;
         spalteERechnungsdefinitionAlsText.CellDisplayStyle = CellDisplayStyle.PlainText;
         resources.ApplyResources(spalteERechnungsdefinitionAlsText.Header, "ultraGridColumn81.Header");
         spalteERechnungsdefinitionAlsText.Header.VisiblePosition = 28;
         spalteERechnungsdefinitionAlsText.Hidden = true;
         spalteERechnungsdefinitionAlsText.ForceApplyResources = "Header";
         spalteFax.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteFax.Header.VisiblePosition = 128;
         spalteFax.Hidden = true;
         spalteGanzerName.CellActivation = Activation.NoEdit;
         resources.ApplyResources(spalteGanzerName.Header, "ultraGridColumn44.Header");
         spalteGanzerName.Header.VisiblePosition = 61;
         spalteGanzerName.Hidden = true;
         spalteGanzerName.ForceApplyResources = "Header";
         spalteGanzerNameInvers.CellActivation = Activation.NoEdit;
         spalteGanzerNameInvers.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         resources.ApplyResources(spalteGanzerNameInvers.Header, "ultraGridColumn93.Header");
         spalteGanzerNameInvers.Header.VisiblePosition = 60;
         spalteGanzerNameInvers.Hidden = true;
         spalteGanzerNameInvers.ForceApplyResources = "Header";
         spalteGanzerNameMitAnrede.CellActivation = Activation.NoEdit;
         spalteGanzerNameMitAnrede.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         resources.ApplyResources(spalteGanzerNameMitAnrede.Header, "ultraGridColumn45.Header");
         spalteGanzerNameMitAnrede.Header.VisiblePosition = 63;
         spalteGanzerNameMitAnrede.Hidden = true;
         spalteGanzerNameMitAnrede.ForceApplyResources = "Header";
         spalteGanzerNameMitAnredePrivatperson.Header.VisiblePosition = 64;
         spalteGanzerNameMitAnredePrivatperson.Hidden = true;
         spalteGanzerNameMitAnredeUndOrganisation.CellActivation = Activation.NoEdit;
         spalteGanzerNameMitAnredeUndOrganisation.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         resources.ApplyResources(spalteGanzerNameMitAnredeUndOrganisation.Header, "ultraGridColumn46.Header");
         spalteGanzerNameMitAnredeUndOrganisation.Header.VisiblePosition = 75;
         spalteGanzerNameMitAnredeUndOrganisation.Hidden = true;
         spalteGanzerNameMitAnredeUndOrganisation.ForceApplyResources = "Header";
         spalteGanzerNameMitAnredeUndOrganisationOhneZeilenumbruch.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteGanzerNameMitAnredeUndOrganisationOhneZeilenumbruch.Header.VisiblePosition = 76;
         spalteGanzerNameMitAnredeUndOrganisationOhneZeilenumbruch.Hidden = true;
         spalteGanzerNameMitOrganisation.Header.VisiblePosition = 66;
         spalteGanzerNameMitOrganisation.Hidden = true;
         spalteGanzerNameMitOrganisationOhneZeilenumbruch.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteGanzerNameMitOrganisationOhneZeilenumbruch.Header.VisiblePosition = 74;
         spalteGanzerNameMitOrganisationOhneZeilenumbruch.Hidden = true;
         spalteGanzerNameMitAdresseUndOrganisationKommaGetrennt.Header.VisiblePosition = 41;
         spalteGanzerNameMitAdresseUndOrganisationKommaGetrennt.Hidden = true;
         spalteHatKinder.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteHatKinder.Header.VisiblePosition = 84;
         spalteHatKinder.Hidden = true;
         spalteHomepage.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteHomepage.Header.VisiblePosition = 129;
         spalteHomepage.Hidden = true;
         spalteID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteID.Header.VisiblePosition = 79;
         spalteID.Hidden = true;
         spalteInstanz.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteInstanz.Header.VisiblePosition = 82;
         spalteInstanz.Hidden = true;
         spalteJaNeinFeld1.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteJaNeinFeld1.Header.VisiblePosition = 100;
         spalteJaNeinFeld1.Hidden = true;
         spalteJaNeinFeld2.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteJaNeinFeld2.Header.VisiblePosition = 102;
         spalteJaNeinFeld2.Hidden = true;
         spalteJaNeinFeld3.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteJaNeinFeld3.Header.VisiblePosition = 103;
         spalteJaNeinFeld3.Hidden = true;
         spalteJaNeinFeld4.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteJaNeinFeld4.Header.VisiblePosition = 104;
         spalteJaNeinFeld4.Hidden = true;
         spalteKnotenArt.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteKnotenArt.Header.VisiblePosition = 83;
         spalteKnotenArt.Hidden = true;
         spalteKnotenText.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteKnotenText.Header.VisiblePosition = 81;
         spalteKnotenText.Hidden = true;
         spalteKundenID.Header.VisiblePosition = 53;
         spalteKundenID.Hidden = true;
         spalteKundenInstanz.Header.VisiblePosition = 55;
         spalteKundenInstanz.Hidden = true;
         spalteKundenName.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteKundenName.Header.VisiblePosition = 117;
         spalteKundenName.Hidden = true;
         spalteKundenNameInklKundenNr.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteKundenNameInklKundenNr.Header.VisiblePosition = 110;
         spalteKundenNameInklKundenNr.Hidden = true;
         spalteKundenNameInklKundenNrOhneZeilenumbruch.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteKundenNameInklKundenNrOhneZeilenumbruch.Header.VisiblePosition = 119;
         spalteKundenNameInklKundenNrOhneZeilenumbruch.Hidden = true;
         spalteKundenNameInklOptionalerKundenNr.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteKundenNameInklOptionalerKundenNr.Header.VisiblePosition = 111;
         spalteKundenNameInklOptionalerKundenNr.Hidden = true;
         spalteKundenNameInklOptionalerKundenNrOhneZeilenumbruch.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteKundenNameInklOptionalerKundenNrOhneZeilenumbruch.Header.VisiblePosition = 122;
         spalteKundenNameInklOptionalerKundenNrOhneZeilenumbruch.Hidden = true;
         spalteKundenNameOhneZeilenumbruch.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteKundenNameOhneZeilenumbruch.Header.VisiblePosition = 115;
         spalteKundenNameOhneZeilenumbruch.Hidden = true;
         spalteKundenNr.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteKundenNr.Header.VisiblePosition = 124;
         spalteKundenNr.Hidden = true;
         spalteKundenNrDurchBenutzerDefiniert.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteKundenNrDurchBenutzerDefiniert.Header.VisiblePosition = 62;
         spalteKundenNrDurchBenutzerDefiniert.Hidden = true;
         spalteKundenTyp.Header.VisiblePosition = 68;
         spalteKundenTyp.Hidden = true;
         spalteLand.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteLand.Header.VisiblePosition = 116;
         spalteLand.Hidden = true;
         spalteÄnderungDurchSystemVerursacht.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteÄnderungDurchSystemVerursacht.Header.VisiblePosition = 65;
         spalteÄnderungDurchSystemVerursacht.Hidden = true;
         spalteÄnderungDurchAnderesObjektVerursacht.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteÄnderungDurchAnderesObjektVerursacht.Header.VisiblePosition = 67;
         spalteÄnderungDurchAnderesObjektVerursacht.Hidden = true;
         spalteVaterObjektLetzteÄnderung.Header.VisiblePosition = 69;
         spalteVaterObjektLetzteÄnderung.Hidden = true;
         spalteVaterObjektLetzterÄnderer.Header.VisiblePosition = 71;
         spalteVaterObjektLetzterÄnderer.Hidden = true;
         spalteLetzteÄnderung.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteLetzteÄnderung.Header.VisiblePosition = 87;
         spalteLetzteÄnderung.Hidden = true;
         spalteListenObjektInstanz.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteListenObjektInstanz.Header.VisiblePosition = 78;
         spalteListenObjektInstanz.Hidden = true;
         spalteNameInklusiveOrganisation.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteNameInklusiveOrganisation.Header.VisiblePosition = 73;
         spalteNameInklusiveOrganisation.Hidden = true;
         spalteNameInklusiveOrganisationOhneZeilenumbruch.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteNameInklusiveOrganisationOhneZeilenumbruch.Header.VisiblePosition = 54;
         spalteNameInklusiveOrganisationOhneZeilenumbruch.Hidden = true;
         spalteNotizen.Header.VisiblePosition = 131;
         spalteNotizen.Hidden = true;
         spalteOrganisationKundenNr.CellActivation = Activation.NoEdit;
         resources.ApplyResources(appearanceOrganisationKundenNrZelle, "appearance2");
         spalteOrganisationKundenNr.CellAppearance = appearanceOrganisationKundenNrZelle;
         spalteOrganisationKundenNr.CellClickAction = CellClickAction.RowSelect;
         spalteOrganisationKundenNr.CellDisplayStyle = CellDisplayStyle.PlainText;
         resources.ApplyResources(spalteOrganisationKundenNr.Header, "ultraGridColumn97.Header");
         spalteOrganisationKundenNr.Header.VisiblePosition = 9;
         spalteOrganisationKundenNr.Hidden = true;
         spalteOrganisationKundenNr.Width = 100;
         spalteOrganisationKundenNr.ForceApplyResources = "Header";
         spalteOrganisationName.CellActivation = Activation.NoEdit;
         spalteOrganisationName.CellClickAction = CellClickAction.RowSelect;
         spalteOrganisationName.CellDisplayStyle = CellDisplayStyle.PlainText;
         spalteOrganisationName.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
         resources.ApplyResources(spalteOrganisationName.Header, "ultraGridColumn84.Header");
         spalteOrganisationName.Header.VisiblePosition = 10;
         spalteOrganisationName.ForceApplyResources = "Header";
         spalteOrt.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteOrt.Header.VisiblePosition = 120;
         spalteOrt.Hidden = true;
         spaltePLZ.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spaltePLZ.Header.VisiblePosition = 118;
         spaltePLZ.Hidden = true;
         spalteRechnungsadresse.CellActivation = Activation.NoEdit;
         spalteRechnungsadresse.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteRechnungsadresse.Header.VisiblePosition = 56;
         spalteRechnungsadresse.Hidden = true;
         spalteStrFreeDef1.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteStrFreeDef1.Header.VisiblePosition = 43;
         spalteStrFreeDef1.Hidden = true;
         spalteStrFreeDef2.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteStrFreeDef2.Header.VisiblePosition = 44;
         spalteStrFreeDef2.Hidden = true;
         spalteStrFreeDef3.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteStrFreeDef3.Header.VisiblePosition = 45;
         spalteStrFreeDef3.Hidden = true;
         spalteStrFreeDef4.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteStrFreeDef4.Header.VisiblePosition = 46;
         spalteStrFreeDef4.Hidden = true;
         spalteSuchresultatBezeichnung.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteSuchresultatBezeichnung.Header.VisiblePosition = 113;
         spalteSuchresultatBezeichnung.Hidden = true;
         spalteSuchresultatTyp.Header.VisiblePosition = 89;
         spalteSuchresultatTyp.Hidden = true;
         spalteSuchresultatTypAlsText.Header.VisiblePosition = 91;
         spalteSuchresultatTypAlsText.Hidden = true;
         spalteAbteilung.Header.VisiblePosition = 93;
         spalteAbteilung.Hidden = true;
         spalteTelefon.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteTelefon.Header.VisiblePosition = 126;
         spalteTelefon.Hidden = true;
         spalteTextFeld1.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteTextFeld1.Header.VisiblePosition = 90;
         spalteTextFeld1.Hidden = true;
         spalteTextFeld2.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteTextFeld2.Header.VisiblePosition = 92;
         spalteTextFeld2.Hidden = true;
         spalteTextFeld3.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteTextFeld3.Header.VisiblePosition = 96;
         spalteTextFeld3.Hidden = true;
         spalteTextFeld4.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteTextFeld4.Header.VisiblePosition = 98;
         spalteTextFeld4.Hidden = true;
         spalteValueMember.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteValueMember.Header.VisiblePosition = 77;
         spalteValueMember.Hidden = true;
         spalteVaterProjekt.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteVaterProjekt.Header.VisiblePosition = 86;
         spalteVaterProjekt.Hidden = true;
         spalteVerwendung.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteVerwendung.Header.VisiblePosition = 94;
         spalteVerwendung.Hidden = true;
         spalteWebseite.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteWebseite.Header.VisiblePosition = 134;
         spalteWebseite.Hidden = true;
         spalteIDalsText.Header.VisiblePosition = 95;
         spalteIDalsText.Hidden = true;
         spalteTypAlsText.Header.VisiblePosition = 97;
         spalteTypAlsText.Hidden = true;
         spalteObjektBezeichnung.Header.VisiblePosition = 99;
         spalteObjektBezeichnung.Hidden = true;
         spalteAnzuzeigenderText.Header.VisiblePosition = 101;
         spalteAnzuzeigenderText.Hidden = true;
         spalteAlsGelöschtMarkiert.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteAlsGelöschtMarkiert.Header.VisiblePosition = 88;
         spalteAlsGelöschtMarkiert.Hidden = true;
         spalteIstNeu.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteIstNeu.Header.VisiblePosition = 109;
         spalteIstNeu.Hidden = true;
         spalteDatenObjektBild.CellActivation = Activation.NoEdit;
         appearanceDatenObjektBildZelle.ImageHAlign = Infragistics.Win.HAlign.Center;
         appearanceDatenObjektBildZelle.ImageVAlign = Infragistics.Win.VAlign.Middle;
         spalteDatenObjektBild.CellAppearance = appearanceDatenObjektBildZelle;
         spalteDatenObjektBild.CellClickAction = CellClickAction.RowSelect;
         spalteDatenObjektBild.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
         resources.ApplyResources(spalteDatenObjektBild, "ultraGridColumn98");
         spalteDatenObjektBild.FilterClearButtonVisible = Infragistics.Win.DefaultableBoolean.False;
         spalteDatenObjektBild.FilterOperandStyle = FilterOperandStyle.None;
         spalteDatenObjektBild.FilterOperatorDropDownItems = FilterOperatorDropDownItems.None;
         spalteDatenObjektBild.FilterOperatorLocation = FilterOperatorLocation.Hidden;
         resources.ApplyResources(spalteDatenObjektBild.Header, "ultraGridColumn98.Header");
         spalteDatenObjektBild.Header.VisiblePosition = 0;
         spalteDatenObjektBild.LockedWidth = true;
         spalteDatenObjektBild.MaxWidth = 20;
         spalteDatenObjektBild.MinWidth = 20;
         spalteDatenObjektBild.SortIndicator = SortIndicator.Disabled;
         spalteDatenObjektBild.Width = 20;
         spalteDatenObjektBild.ForceApplyResources = "|Header";
         spalteLContactID.CellActivation = Activation.NoEdit;
         spalteLContactID.CellClickAction = CellClickAction.RowSelect;
         resources.ApplyResources(spalteLContactID.Header, "ultraGridColumn1.Header");
         spalteLContactID.Header.VisiblePosition = 1;
         spalteLContactID.Hidden = true;
         spalteLContactID.ForceApplyResources = "Header";
         spalteLOrganizationID.Header.VisiblePosition = 112;
         spalteLOrganizationID.Hidden = true;
         spalteLTaxKeyID.Header.VisiblePosition = 114;
         spalteLTaxKeyID.Hidden = true;
         spalteStrSalutation.CellActivation = Activation.NoEdit;
         spalteStrSalutation.CellClickAction = CellClickAction.RowSelect;
         resources.ApplyResources(spalteStrSalutation.Header, "ultraGridColumn34.Header");
         spalteStrSalutation.Header.VisiblePosition = 3;
         spalteStrSalutation.Width = 56;
         spalteStrSalutation.ForceApplyResources = "Header";
         spalteStrLastName.CellActivation = Activation.NoEdit;
         spalteStrLastName.CellClickAction = CellClickAction.RowSelect;
         resources.ApplyResources(spalteStrLastName.Header, "ultraGridColumn26.Header");
         spalteStrLastName.Header.VisiblePosition = 5;
         spalteStrLastName.Width = 90;
         spalteStrLastName.ForceApplyResources = "Header";
         spalteStrFirstName.CellActivation = Activation.NoEdit;
         spalteStrFirstName.CellClickAction = CellClickAction.RowSelect;
         resources.ApplyResources(spalteStrFirstName.Header, "ultraGridColumn20.Header");
         spalteStrFirstName.Header.VisiblePosition = 7;
         spalteStrFirstName.ForceApplyResources = "Header";
         spalteStrAddress1.CellActivation = Activation.NoEdit;
         spalteStrAddress1.CellClickAction = CellClickAction.RowSelect;
         spalteStrAddress1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
         resources.ApplyResources(spalteStrAddress1.Header, "ultraGridColumn13.Header");
         spalteStrAddress1.Header.VisiblePosition = 11;
         spalteStrAddress1.ForceApplyResources = "Header";
         spalteStrAddress2.CellActivation = Activation.NoEdit;
         spalteStrAddress2.CellClickAction = CellClickAction.RowSelect;
         spalteStrAddress2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
         resources.ApplyResources(spalteStrAddress2.Header, "ultraGridColumn14.Header");
         spalteStrAddress2.Header.VisiblePosition = 12;
         spalteStrAddress2.ForceApplyResources = "Header";
         spalteStrZipCode.CellActivation = Activation.NoEdit;
         spalteStrZipCode.CellClickAction = CellClickAction.RowSelect;
         resources.ApplyResources(spalteStrZipCode.Header, "ultraGridColumn36.Header");
         spalteStrZipCode.Header.VisiblePosition = 14;
         spalteStrZipCode.Width = 47;
         spalteStrZipCode.ForceApplyResources = "Header";
         spalteStrResidence.CellActivation = Activation.NoEdit;
         spalteStrResidence.CellClickAction = CellClickAction.RowSelect;
         resources.ApplyResources(spalteStrResidence.Header, "ultraGridColumn33.Header");
         spalteStrResidence.Header.VisiblePosition = 15;
         spalteStrResidence.ForceApplyResources = "Header";
         spalteStrNation.CellActivation = Activation.NoEdit;
         spalteStrNation.CellClickAction = CellClickAction.RowSelect;
         resources.ApplyResources(spalteStrNation.Header, "ultraGridColumn27.Header");
         spalteStrNation.Header.VisiblePosition = 17;
         spalteStrNation.ForceApplyResources = "Header";
         spalteStrPhone.CellActivation = Activation.NoEdit;
         appearanceTelefon.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
         appearanceTelefon.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
         appearanceTelefon.ForeColor = System.Drawing.Color.Blue;
         spalteStrPhone.CellAppearance = appearanceTelefon;
         spalteStrPhone.CellClickAction = CellClickAction.RowSelect;
         spalteStrPhone.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
         resources.ApplyResources(spalteStrPhone.Header, "ultraGridColumn28.Header");
         spalteStrPhone.Header.VisiblePosition = 21;
         spalteStrPhone.ForceApplyResources = "Header";
         spalteStrPhoneDirect.CellActivation = Activation.NoEdit;
         appearanceTelefonDirekt.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
         appearanceTelefonDirekt.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
         appearanceTelefonDirekt.ForeColor = System.Drawing.Color.Blue;
         spalteStrPhoneDirect.CellAppearance = appearanceTelefonDirekt;
         spalteStrPhoneDirect.CellClickAction = CellClickAction.RowSelect;
         spalteStrPhoneDirect.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
         resources.ApplyResources(spalteStrPhoneDirect.Header, "ultraGridColumn29.Header");
         spalteStrPhoneDirect.Header.VisiblePosition = 22;
         spalteStrPhoneDirect.ForceApplyResources = "Header";
         spalteStrPhonePrivate.CellActivation = Activation.NoEdit;
         appearanceTelefonPrivat.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
         appearanceTelefonPrivat.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
         appearanceTelefonPrivat.ForeColor = System.Drawing.Color.Blue;
         spalteStrPhonePrivate.CellAppearance = appearanceTelefonPrivat;
         spalteStrPhonePrivate.CellClickAction = CellClickAction.RowSelect;
         spalteStrPhonePrivate.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
         resources.ApplyResources(spalteStrPhonePrivate.Header, "ultraGridColumn31.Header");
         spalteStrPhonePrivate.Header.VisiblePosition = 24;
         spalteStrPhonePrivate.ForceApplyResources = "Header";
         spalteStrPhoneMobile.CellActivation = Activation.NoEdit;
         appearanceTelefonMobil.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
         appearanceTelefonMobil.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString3");
         appearanceTelefonMobil.ForeColor = System.Drawing.Color.Blue;
         spalteStrPhoneMobile.CellAppearance = appearanceTelefonMobil;
         spalteStrPhoneMobile.CellClickAction = CellClickAction.RowSelect;
         spalteStrPhoneMobile.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
         resources.ApplyResources(spalteStrPhoneMobile.Header, "ultraGridColumn30.Header");
         spalteStrPhoneMobile.Header.VisiblePosition = 23;
         spalteStrPhoneMobile.ForceApplyResources = "Header";
         spalteStrFax.CellActivation = Activation.NoEdit;
         spalteStrFax.CellClickAction = CellClickAction.RowSelect;
         resources.ApplyResources(spalteStrFax.Header, "ultraGridColumn19.Header");
         spalteStrFax.Header.VisiblePosition = 25;
         spalteStrFax.ForceApplyResources = "Header";
         spalteStrEMailOffice.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
         spalteStrEMailOffice.AutoSizeMode = ColumnAutoSizeMode.None;
         spalteStrEMailOffice.CellActivation = Activation.NoEdit;
         appearanceEMailGeschäft.FontData.BoldAsString = resources.GetString("resource.BoldAsString4");
         appearanceEMailGeschäft.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString4");
         appearanceEMailGeschäft.ForeColor = System.Drawing.Color.Blue;
         spalteStrEMailOffice.CellAppearance = appearanceEMailGeschäft;
         spalteStrEMailOffice.CellClickAction = CellClickAction.RowSelect;
         spalteStrEMailOffice.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
         spalteStrEMailOffice.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
         resources.ApplyResources(spalteStrEMailOffice.Header, "ultraGridColumn17.Header");
         spalteStrEMailOffice.Header.VisiblePosition = 18;
         spalteStrEMailOffice.ForceApplyResources = "Header";
         spalteStrEMailPrivate.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
         spalteStrEMailPrivate.AutoSizeMode = ColumnAutoSizeMode.None;
         spalteStrEMailPrivate.CellActivation = Activation.NoEdit;
         appearanceEMailPrivat.FontData.BoldAsString = resources.GetString("resource.BoldAsString5");
         appearanceEMailPrivat.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString5");
         appearanceEMailPrivat.ForeColor = System.Drawing.Color.Blue;
         spalteStrEMailPrivate.CellAppearance = appearanceEMailPrivat;
         spalteStrEMailPrivate.CellClickAction = CellClickAction.RowSelect;
         spalteStrEMailPrivate.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
         resources.ApplyResources(spalteStrEMailPrivate.Header, "ultraGridColumn18.Header");
         spalteStrEMailPrivate.Header.VisiblePosition = 19;
         spalteStrEMailPrivate.ForceApplyResources = "Header";
         spalteStrWebPageURL.CellActivation = Activation.NoEdit;
         appearanceWebseite.FontData.BoldAsString = resources.GetString("resource.BoldAsString6");
         appearanceWebseite.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString6");
         appearanceWebseite.ForeColor = System.Drawing.Color.Blue;
         spalteStrWebPageURL.CellAppearance = appearanceWebseite;
         spalteStrWebPageURL.CellClickAction = CellClickAction.RowSelect;
         spalteStrWebPageURL.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
         spalteStrWebPageURL.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
         resources.ApplyResources(spalteStrWebPageURL.Header, "ultraGridColumn35.Header");
         spalteStrWebPageURL.Header.VisiblePosition = 20;
         spalteStrWebPageURL.ForceApplyResources = "Header";
         spalteStrDepartment.CellActivation = Activation.NoEdit;
         spalteStrDepartment.CellClickAction = CellClickAction.RowSelect;
         resources.ApplyResources(spalteStrDepartment.Header, "ultraGridColumn16.Header");
         spalteStrDepartment.Header.VisiblePosition = 13;
         spalteStrDepartment.ForceApplyResources = "Header";
         spalteStrCapacity.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteStrCapacity.Header.VisiblePosition = 42;
         spalteStrCapacity.Hidden = true;
         spalteStrRemarks.CellActivation = Activation.NoEdit;
         spalteStrRemarks.CellClickAction = CellClickAction.RowSelect;
         resources.ApplyResources(spalteStrRemarks.Header, "ultraGridColumn32.Header");
         spalteStrRemarks.Header.VisiblePosition = 49;
         spalteStrRemarks.Hidden = true;
         spalteStrRemarks.ForceApplyResources = "Header";
         spalteBNoTax.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         resources.ApplyResources(spalteBNoTax.Header, "ultraGridColumn6.Header");
         spalteBNoTax.Header.VisiblePosition = 34;
         spalteBNoTax.Hidden = true;
         spalteBNoTax.ForceApplyResources = "Header";
         spalteLPAccNo.CellActivation = Activation.NoEdit;
         resources.ApplyResources(appearancePersonenkontoZelle, "appearance11");
         spalteLPAccNo.CellAppearance = appearancePersonenkontoZelle;
         spalteLPAccNo.CellClickAction = CellClickAction.RowSelect;
         spalteLPAccNo.CellDisplayStyle = CellDisplayStyle.PlainText;
         resources.ApplyResources(appearancePersonenkontoHeader, "appearance12");
         spalteLPAccNo.Header.Appearance = appearancePersonenkontoHeader;
         resources.ApplyResources(spalteLPAccNo.Header, "ultraGridColumn11.Header");
         spalteLPAccNo.Header.VisiblePosition = 39;
         spalteLPAccNo.Hidden = true;
         resources.ApplyResources(spalteLPAccNo, "ultraGridColumn11");
         spalteLPAccNo.ForceApplyResources = "|Header";
         spalteStrAddrNo.CellActivation = Activation.NoEdit;
         spalteStrAddrNo.CellClickAction = CellClickAction.RowSelect;
         spalteStrAddrNo.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         resources.ApplyResources(spalteStrAddrNo.Header, "ultraGridColumn12.Header");
         spalteStrAddrNo.Header.VisiblePosition = 40;
         spalteStrAddrNo.Hidden = true;
         resources.ApplyResources(spalteStrAddrNo, "ultraGridColumn12");
         spalteStrAddrNo.ForceApplyResources = "|Header";
         spalteStrImportID.CellActivation = Activation.NoEdit;
         resources.ApplyResources(spalteStrImportID.Header, "ultraGridColumn25.Header");
         spalteStrImportID.Header.VisiblePosition = 48;
         spalteStrImportID.Hidden = true;
         spalteStrImportID.ForceApplyResources = "Header";
         spalteStrClientNo.CellActivation = Activation.NoEdit;
         resources.ApplyResources(appearanceKundenNrZelle, "appearance13");
         spalteStrClientNo.CellAppearance = appearanceKundenNrZelle;
         spalteStrClientNo.CellClickAction = CellClickAction.RowSelect;
         spalteStrClientNo.CellDisplayStyle = CellDisplayStyle.PlainText;
         resources.ApplyResources(appearanceKundenNrHeader, "appearance14");
         spalteStrClientNo.Header.Appearance = appearanceKundenNrHeader;
         resources.ApplyResources(spalteStrClientNo.Header, "ultraGridColumn99.Header");
         spalteStrClientNo.Header.VisiblePosition = 2;
         spalteStrClientNo.Width = 67;
         spalteStrClientNo.ForceApplyResources = "Header";
         spalteAktiv.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteAktiv.Header.VisiblePosition = 50;
         spalteAktiv.Hidden = true;
         spalteBriefanrede.CellActivation = Activation.NoEdit;
         spalteBriefanrede.CellClickAction = CellClickAction.RowSelect;
         spalteBriefanrede.CellDisplayStyle = CellDisplayStyle.PlainText;
         spalteBriefanrede.Header.VisiblePosition = 4;
         spalteBriefanrede.Hidden = true;
         resources.ApplyResources(spalteBriefanrede.Header, "ultraGridColumn108.Header");
         spalteBriefanrede.ForceApplyResources = "Header";
         spalteErechnungsdefinitionid.Header.VisiblePosition = 135;
         spalteErechnungsdefinitionid.Hidden = true;
         spalteERechnungsempfängerTeilnehmerNr.CellActivation = Activation.NoEdit;
         spalteERechnungsempfängerTeilnehmerNr.CellClickAction = CellClickAction.RowSelect;
         spalteERechnungsempfängerTeilnehmerNr.CellDisplayStyle = CellDisplayStyle.PlainText;
         resources.ApplyResources(spalteERechnungsempfängerTeilnehmerNr.Header, "ultraGridColumn100.Header");
         spalteERechnungsempfängerTeilnehmerNr.Header.VisiblePosition = 29;
         spalteERechnungsempfängerTeilnehmerNr.Hidden = true;
         spalteERechnungsempfängerTeilnehmerNr.ForceApplyResources = "Header";
         resources.ApplyResources(spalteERechnungsstellerKundenidentifikation.Header, "ultraGridColumn102.Header");
         spalteERechnungsstellerKundenidentifikation.Header.VisiblePosition = 47;
         spalteERechnungsstellerKundenidentifikation.Hidden = true;
         spalteERechnungsstellerKundenidentifikation.ForceApplyResources = "Header";
         spalteISOLändercode.CellActivation = Activation.NoEdit;
         spalteISOLändercode.CellClickAction = CellClickAction.RowSelect;
         spalteISOLändercode.CellDisplayStyle = CellDisplayStyle.PlainText;
         resources.ApplyResources(spalteISOLändercode.Header, "ultraGridColumn101.Header");
         spalteISOLändercode.Header.VisiblePosition = 16;
         spalteISOLändercode.Hidden = true;
         spalteISOLändercode.ForceApplyResources = "Header";
         spalteGeburtsdatum.Header.VisiblePosition = 136;
         spalteGeburtsdatum.Hidden = true;
         spalteErsteller.Header.VisiblePosition = 137;
         spalteErsteller.Hidden = true;
         spalteErstelltAm.Header.VisiblePosition = 138;
         spalteErstelltAm.Hidden = true;
         spalteLetzterÄnderer.Header.VisiblePosition = 72;
         spalteLetzterÄnderer.Hidden = true;
         spalteLetzteÄnderungAm.Header.VisiblePosition = 139;
         spalteLetzteÄnderungAm.Hidden = true;
         spalteAttributWerteDB.Header.VisiblePosition = 142;
         spalteAttributWerteDB.Hidden = true;
         spalteERechnungsdefinition.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteERechnungsdefinition.Header.VisiblePosition = 27;
         spalteERechnungsdefinition.Hidden = true;
         spalteTProjects.Header.VisiblePosition = 143;
         spalteTProjects.Hidden = true;
         spalteVermittelteProjekte.Header.VisiblePosition = 144;
         spalteVermittelteProjekte.Hidden = true;
         spalteProjekteMitKontaktAlsAbweichendeRechnungsadresse.Header.VisiblePosition = 146;
         spalteProjekteMitKontaktAlsAbweichendeRechnungsadresse.Hidden = true;
         spalteAktivitäten.Header.VisiblePosition = 145;
         spalteAktivitäten.Hidden = true;
         spalteTMasterTaxKey.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteTMasterTaxKey.Header.VisiblePosition = 51;
         spalteTMasterTaxKey.Hidden = true;
         spalteTOrganization.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
         spalteTOrganization.Header.VisiblePosition = 52;
         spalteTOrganization.Hidden = true;
         bandKontakte.Columns.AddRange(new object[] {
            spalteAdresse,
            spalteAdresse1,
            spalteAdresse2,
            spalteAdresseOhneAnredeUndName,
            spalteAdresseOhneKundenName,
            spalteAdresseOhneOrganisation,
            spalteAdresseKommaGetrennt,
            spalteAktivAlsText,
            spalteAttributKlasseEntität,
            spalteAttributWerte,
            spalteAttributWerteInklusiveVaterObjekte,
            spalteAttributZuweisungsBezeichner,
            spalteBFreeDef1,
            spalteBFreeDef2,
            spalteBFreeDef3,
            spalteBFreeDef4,
            spalteBild,
            spalteDatumsFeld1,
            spalteDatumsFeld2,
            spalteDatumsFeld3,
            spalteDatumsFeld4,
            spalteDebitorenPersonenkontoNr,
            spalteDisplayMember,
            spalteDtFreeDef1,
            spalteDtFreeDef2,
            spalteDtFreeDef3,
            spalteDtFreeDef4,
            spalteEMail,
            spalteEMailAdresseGeschäft,
            spalteEMailAdressePrivat,
            spalteERechnungsdefinitionAlsText,
            spalteFax,
            spalteGanzerName,
            spalteGanzerNameInvers,
            spalteGanzerNameMitAnrede,
            spalteGanzerNameMitAnredePrivatperson,
            spalteGanzerNameMitAnredeUndOrganisation,
            spalteGanzerNameMitAnredeUndOrganisationOhneZeilenumbruch,
            spalteGanzerNameMitOrganisation,
            spalteGanzerNameMitOrganisationOhneZeilenumbruch,
            spalteGanzerNameMitAdresseUndOrganisationKommaGetrennt,
            spalteHatKinder,
            spalteHomepage,
            spalteID,
            spalteInstanz,
            spalteJaNeinFeld1,
            spalteJaNeinFeld2,
            spalteJaNeinFeld3,
            spalteJaNeinFeld4,
            spalteKnotenArt,
            spalteKnotenText,
            spalteKundenID,
            spalteKundenInstanz,
            spalteKundenName,
            spalteKundenNameInklKundenNr,
            spalteKundenNameInklKundenNrOhneZeilenumbruch,
            spalteKundenNameInklOptionalerKundenNr,
            spalteKundenNameInklOptionalerKundenNrOhneZeilenumbruch,
            spalteKundenNameOhneZeilenumbruch,
            spalteKundenNr,
            spalteKundenNrDurchBenutzerDefiniert,
            spalteKundenTyp,
            spalteLand,
            spalteÄnderungDurchSystemVerursacht,
            spalteÄnderungDurchAnderesObjektVerursacht,
            spalteVaterObjektLetzteÄnderung,
            spalteVaterObjektLetzterÄnderer,
            spalteLetzteÄnderung,
            spalteListenObjektInstanz,
            spalteNameInklusiveOrganisation,
            spalteNameInklusiveOrganisationOhneZeilenumbruch,
            spalteNotizen,
            spalteOrganisationKundenNr,
            spalteOrganisationName,
            spalteOrt,
            spaltePLZ,
            spalteRechnungsadresse,
            spalteStrFreeDef1,
            spalteStrFreeDef2,
            spalteStrFreeDef3,
            spalteStrFreeDef4,
            spalteSuchresultatBezeichnung,
            spalteSuchresultatTyp,
            spalteSuchresultatTypAlsText,
            spalteAbteilung,
            spalteTelefon,
            spalteTextFeld1,
            spalteTextFeld2,
            spalteTextFeld3,
            spalteTextFeld4,
            spalteValueMember,
            spalteVaterProjekt,
            spalteVerwendung,
            spalteWebseite,
            spalteIDalsText,
            spalteTypAlsText,
            spalteObjektBezeichnung,
            spalteAnzuzeigenderText,
            spalteAlsGelöschtMarkiert,
            spalteIstNeu,
            spalteDatenObjektBild,
            spalteLContactID,
            spalteLOrganizationID,
            spalteLTaxKeyID,
            spalteStrSalutation,
            spalteStrLastName,
            spalteStrFirstName,
            spalteStrAddress1,
            spalteStrAddress2,
            spalteStrZipCode,
            spalteStrResidence,
            spalteStrNation,
            spalteStrPhone,
            spalteStrPhoneDirect,
            spalteStrPhonePrivate,
            spalteStrPhoneMobile,
            spalteStrFax,
            spalteStrEMailOffice,
            spalteStrEMailPrivate,
            spalteStrWebPageURL,
            spalteStrDepartment,
            spalteStrCapacity,
            spalteStrRemarks,
            spalteBNoTax,
            spalteLPAccNo,
            spalteStrAddrNo,
            spalteStrImportID,
            spalteStrClientNo,
            spalteAktiv,
            spalteBriefanrede,
            spalteErechnungsdefinitionid,
            spalteERechnungsempfängerTeilnehmerNr,
            spalteERechnungsstellerKundenidentifikation,
            spalteISOLändercode,
            spalteGeburtsdatum,
            spalteErsteller,
            spalteErstelltAm,
            spalteLetzterÄnderer,
            spalteLetzteÄnderungAm,
            spalteAttributWerteDB,
            spalteERechnungsdefinition,
            spalteTProjects,
            spalteVermittelteProjekte,
            spalteProjekteMitKontaktAlsAbweichendeRechnungsadresse,
            spalteAktivitäten,
            spalteTMasterTaxKey,
            spalteTOrganization});
         bandKontakte.Expandable = false;
         appearanceBandHeader.BackGradientStyle = Infragistics.Win.GradientStyle.None;
         appearanceBandHeader.FontData.BoldAsString = resources.GetString("resource.BoldAsString7");
         appearanceBandHeader.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
         appearanceBandHeader.Image = "ThumbnailLoadingHS.png";
         bandKontakte.Header.Appearance = appearanceBandHeader;
         bandKontakte.Header.Caption = resources.GetString("resource.Caption");
         bandKontakte.Override.CellClickAction = CellClickAction.RowSelect;
         resources.ApplyResources(appearanceBandHeaderOverride, "appearance16");
         bandKontakte.Override.HeaderAppearance = appearanceBandHeaderOverride;
         this.mGridKontakte.DisplayLayout.BandsSerializer.Add(bandKontakte);
         this.mGridKontakte.DisplayLayout.InterBandSpacing = 10;
         this.mGridKontakte.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
         this.mGridKontakte.DisplayLayout.MaxBandDepth = 1;
         this.mGridKontakte.DisplayLayout.MaxColScrollRegions = 1;
         this.mGridKontakte.DisplayLayout.MaxRowScrollRegions = 1;
         this.mGridKontakte.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
         this.mGridKontakte.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
         appearanceAddRow.BackColor = System.Drawing.Color.DarkGray;
         this.mGridKontakte.DisplayLayout.Override.AddRowAppearance = appearanceAddRow;
         this.mGridKontakte.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
         this.mGridKontakte.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
         this.mGridKontakte.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
         this.mGridKontakte.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
         this.mGridKontakte.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
         appearanceCardArea.BackColor = System.Drawing.Color.Transparent;
         resources.ApplyResources(appearanceCardArea, "appearance18");
         this.mGridKontakte.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
         this.mGridKontakte.DisplayLayout.Override.CellDisplayStyle = CellDisplayStyle.FormattedText;
         appearanceEditCell.BackColor = System.Drawing.Color.WhiteSmoke;
         resources.ApplyResources(appearanceEditCell, "appearance19");
         this.mGridKontakte.DisplayLayout.Override.EditCellAppearance = appearanceEditCell;
         this.mGridKontakte.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
         this.mGridKontakte.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange;
         this.mGridKontakte.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.FilterUIProvider;
         this.mGridKontakte.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
         this.mGridKontakte.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden;
         appearanceFilterRow.BackColor = System.Drawing.Color.White;
         appearanceFilterRow.BackColor2 = System.Drawing.Color.FromArgb(168, 167, 191);
         appearanceFilterRow.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearanceFilterRow.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         resources.ApplyResources(appearanceFilterRow, "appearance20");
         this.mGridKontakte.DisplayLayout.Override.FilterRowAppearance = appearanceFilterRow;
         this.mGridKontakte.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
         appearanceHeader.BackColor = System.Drawing.Color.WhiteSmoke;
         appearanceHeader.BackColor2 = System.Drawing.Color.LightGray;
         appearanceHeader.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearanceHeader.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         appearanceHeader.ForeColor = System.Drawing.Color.Black;
         appearanceHeader.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
         this.mGridKontakte.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
         this.mGridKontakte.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
         appearanceRow.BackColor = System.Drawing.Color.WhiteSmoke;
         resources.ApplyResources(appearanceRow, "appearance22");
         this.mGridKontakte.DisplayLayout.Override.RowAppearance = appearanceRow;
         appearanceRowSelector.BackColor = System.Drawing.Color.WhiteSmoke;
         this.mGridKontakte.DisplayLayout.Override.RowSelectorAppearance = appearanceRowSelector;
         this.mGridKontakte.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
         this.mGridKontakte.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
         this.mGridKontakte.DisplayLayout.Override.RowSelectorWidth = 12;
         this.mGridKontakte.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
         appearanceSelectedRow.BackColor = System.Drawing.Color.LightGray;
         appearanceSelectedRow.ForeColor = System.Drawing.Color.Black;
         this.mGridKontakte.DisplayLayout.Override.SelectedRowAppearance = appearanceSelectedRow;
         this.mGridKontakte.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
         this.mGridKontakte.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows;
         this.mGridKontakte.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
         this.mGridKontakte.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
         this.mGridKontakte.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
         this.mGridKontakte.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;
         this.mGridKontakte.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
         this.mGridKontakte.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
         this.mGridKontakte.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
         resources.ApplyResources(this.mGridKontakte, "mGridKontakte");
         this.mGridKontakte.Name = "mGridKontakte";
         this.mGridKontakte.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mGridKontakte_InitializeLayout);
         this.mGridKontakte.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridKontakte_InitializeRow);
         this.mGridKontakte.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.mGridKontakte_ClickCell);
         // 
         // mContextMenuAnzeigenBearbeiten
         // 
         this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemSelektionÜbernehmen,
            this.mMenuItemSeperatorNachSelektion,
            this.mMenuItemEigenschaften,
            this.toolStripSeparator1,
            this.mMenuItemNeu,
            this.mMenuItemNeueOrganisation,
            this.mMenuItemNeuesProjekt,
            this.mMenuItemNeueAktivität,
            this.toolStripSeparator2,
            this.mMenuItemEMailSendenGeschäft,
            this.mMenuItemEMailSendenPrivat,
            this.mMenuItemTelefonAnruf,
            this.mMenuItemWebseite,
            this.mMenuItemInZwischenablage,
            this.toolStripSeparator3,
            this.mMenuItemLöschen,
            this.toolStripSeparator5,
            this.mMenuItemDruckvorschau,
            this.mMenuItemDrucken});
         this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
         resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
         // 
         // mMenuItemSelektionÜbernehmen
         // 
         this.mMenuItemSelektionÜbernehmen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kontaktselektion_16;
         this.mMenuItemSelektionÜbernehmen.Name = "mMenuItemSelektionÜbernehmen";
         resources.ApplyResources(this.mMenuItemSelektionÜbernehmen, "mMenuItemSelektionÜbernehmen");
         // 
         // mMenuItemSeperatorNachSelektion
         // 
         this.mMenuItemSeperatorNachSelektion.Name = "mMenuItemSeperatorNachSelektion";
         resources.ApplyResources(this.mMenuItemSeperatorNachSelektion, "mMenuItemSeperatorNachSelektion");
         // 
         // mMenuItemEigenschaften
         // 
         resources.ApplyResources(this.mMenuItemEigenschaften, "mMenuItemEigenschaften");
         this.mMenuItemEigenschaften.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
         this.mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
         // 
         // toolStripSeparator1
         // 
         this.toolStripSeparator1.Name = "toolStripSeparator1";
         resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
         // 
         // mMenuItemNeu
         // 
         this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kontakt_16;
         this.mMenuItemNeu.Name = "mMenuItemNeu";
         resources.ApplyResources(this.mMenuItemNeu, "mMenuItemNeu");
         // 
         // mMenuItemNeueOrganisation
         // 
         this.mMenuItemNeueOrganisation.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.organisation_16;
         this.mMenuItemNeueOrganisation.Name = "mMenuItemNeueOrganisation";
         resources.ApplyResources(this.mMenuItemNeueOrganisation, "mMenuItemNeueOrganisation");
         // 
         // mMenuItemNeuesProjekt
         // 
         this.mMenuItemNeuesProjekt.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_16;
         this.mMenuItemNeuesProjekt.Name = "mMenuItemNeuesProjekt";
         resources.ApplyResources(this.mMenuItemNeuesProjekt, "mMenuItemNeuesProjekt");
         // 
         // mMenuItemNeueAktivität
         // 
         this.mMenuItemNeueAktivität.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
         this.mMenuItemNeueAktivität.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aktivitätstyp_16;
         this.mMenuItemNeueAktivität.Name = "mMenuItemNeueAktivität";
         resources.ApplyResources(this.mMenuItemNeueAktivität, "mMenuItemNeueAktivität");
         // 
         // toolStripMenuItem2
         // 
         this.toolStripMenuItem2.Name = "toolStripMenuItem2";
         resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
         // 
         // toolStripSeparator2
         // 
         this.toolStripSeparator2.Name = "toolStripSeparator2";
         resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
         // 
         // mMenuItemEMailSendenGeschäft
         // 
         this.mMenuItemEMailSendenGeschäft.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.email_16;
         this.mMenuItemEMailSendenGeschäft.Name = "mMenuItemEMailSendenGeschäft";
         resources.ApplyResources(this.mMenuItemEMailSendenGeschäft, "mMenuItemEMailSendenGeschäft");
         // 
         // mMenuItemEMailSendenPrivat
         // 
         this.mMenuItemEMailSendenPrivat.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.email_16;
         this.mMenuItemEMailSendenPrivat.Name = "mMenuItemEMailSendenPrivat";
         resources.ApplyResources(this.mMenuItemEMailSendenPrivat, "mMenuItemEMailSendenPrivat");
         // 
         // mMenuItemTelefonAnruf
         // 
         this.mMenuItemTelefonAnruf.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemTelefonAnrufHauptnummer,
            this.mMenuItemTelefonAnrufDirekt,
            this.mMenuItemTelefonAnrufMobiltelefon,
            this.mMenuItemTelefonAnrufPrivat});
         this.mMenuItemTelefonAnruf.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.phone_16;
         this.mMenuItemTelefonAnruf.Name = "mMenuItemTelefonAnruf";
         resources.ApplyResources(this.mMenuItemTelefonAnruf, "mMenuItemTelefonAnruf");
         // 
         // mMenuItemTelefonAnrufHauptnummer
         // 
         this.mMenuItemTelefonAnrufHauptnummer.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.phone_16;
         this.mMenuItemTelefonAnrufHauptnummer.Name = "mMenuItemTelefonAnrufHauptnummer";
         resources.ApplyResources(this.mMenuItemTelefonAnrufHauptnummer, "mMenuItemTelefonAnrufHauptnummer");
         // 
         // mMenuItemTelefonAnrufDirekt
         // 
         this.mMenuItemTelefonAnrufDirekt.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.phone_16;
         this.mMenuItemTelefonAnrufDirekt.Name = "mMenuItemTelefonAnrufDirekt";
         resources.ApplyResources(this.mMenuItemTelefonAnrufDirekt, "mMenuItemTelefonAnrufDirekt");
         // 
         // mMenuItemTelefonAnrufMobiltelefon
         // 
         this.mMenuItemTelefonAnrufMobiltelefon.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.phone_16;
         this.mMenuItemTelefonAnrufMobiltelefon.Name = "mMenuItemTelefonAnrufMobiltelefon";
         resources.ApplyResources(this.mMenuItemTelefonAnrufMobiltelefon, "mMenuItemTelefonAnrufMobiltelefon");
         // 
         // mMenuItemTelefonAnrufPrivat
         // 
         this.mMenuItemTelefonAnrufPrivat.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.phone_16;
         this.mMenuItemTelefonAnrufPrivat.Name = "mMenuItemTelefonAnrufPrivat";
         resources.ApplyResources(this.mMenuItemTelefonAnrufPrivat, "mMenuItemTelefonAnrufPrivat");
         // 
         // mMenuItemWebseite
         // 
         this.mMenuItemWebseite.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.homepage_16;
         this.mMenuItemWebseite.Name = "mMenuItemWebseite";
         resources.ApplyResources(this.mMenuItemWebseite, "mMenuItemWebseite");
         // 
         // mMenuItemInZwischenablage
         // 
         this.mMenuItemInZwischenablage.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.alles_auswählen_16;
         this.mMenuItemInZwischenablage.Name = "mMenuItemInZwischenablage";
         resources.ApplyResources(this.mMenuItemInZwischenablage, "mMenuItemInZwischenablage");
         // 
         // toolStripSeparator3
         // 
         this.toolStripSeparator3.Name = "toolStripSeparator3";
         resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
         // 
         // mMenuItemLöschen
         // 
         this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
         this.mMenuItemLöschen.Name = "mMenuItemLöschen";
         resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
         // 
         // toolStripSeparator5
         // 
         this.toolStripSeparator5.Name = "toolStripSeparator5";
         resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
         // 
         // mMenuItemDruckvorschau
         // 
         this.mMenuItemDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
         this.mMenuItemDruckvorschau.Name = "mMenuItemDruckvorschau";
         resources.ApplyResources(this.mMenuItemDruckvorschau, "mMenuItemDruckvorschau");
         // 
         // mMenuItemDrucken
         // 
         this.mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
         this.mMenuItemDrucken.Name = "mMenuItemDrucken";
         resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
         // 
         // mBindingSourceKontakte
         // 
         this.mBindingSourceKontakte.DataSource = typeof(TContact);
         // 
         // KontakteGrid
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.Controls.Add(this.mGridKontakte);
         this.Name = "KontakteGrid";
         ((System.ComponentModel.ISupportInitialize)(this.mGridKontakte)).EndInit();
         this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceKontakte)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion

      /// <summary>
      /// This comparer is installed for the StrClientNo column in mGridKontakte_InitializeLayout.
      /// StringNrComparer.Vergleiche decides the actual order.
      /// </summary>
      private class KundenNrComparer : StringNrComparer, IComparer
      {
         #region IComparer Member

         /// <summary>
         /// The grid hands UltraGridCell objects to this comparer, not cell values. Redeclaring
         /// IComparer on this class maps IComparer.Compare to this method instead of the base one.
         /// The order comes from the row's TContact customer number, not from the displayed text.
         /// </summary>
         public new int Compare(object x, object y)
         {
            // This is a direct cast, so any argument that is not an UltraGridCell throws
            // InvalidCastException.
            UltraGridCell xCell = (UltraGridCell)x;
            UltraGridCell yCell = (UltraGridCell)y;

            TContact kontaktX = xCell.Row.ListObject as TContact;
            TContact kontaktY = yCell.Row.ListObject as TContact;

            // The numbers are compared through the base StringNrComparer. An empty or missing
            // number sorts by its rules.
            return base.Vergleiche(kontaktX.StrClientNo, kontaktY.StrClientNo);
         }

         #endregion
      }

      /// <summary>
      /// This comparer is installed for the OrganisationKundenNr column in
      /// mGridKontakte_InitializeLayout.
      /// </summary>
      private class OrganisationKundenNrComparer : StringNrComparer, IComparer
      {
         #region IComparer Member

         /// <summary>
         /// This works like KundenNrComparer, but sorts by the customer number of the contact's
         /// organisation.
         /// </summary>
         public new int Compare(object x, object y)
         {
            UltraGridCell xCell = (UltraGridCell)x;
            UltraGridCell yCell = (UltraGridCell)y;

            TContact kontaktX = xCell.Row.ListObject as TContact;
            TContact kontaktY = yCell.Row.ListObject as TContact;

            // A contact without an organisation compares as an empty number. It therefore sorts
            // together with organisations that have no number.
            string nrX = string.Empty;
            if (kontaktX.TOrganization != null)
            {
               nrX = kontaktX.TOrganization.StrClientNo;
            }
                  
            string nrY = string.Empty;
            if (kontaktY.TOrganization != null)
            {
               nrY = kontaktY.TOrganization.StrClientNo;
            }

            // Example: a contact without an organisation against one whose organisation has number
            // 7 compares string.Empty with "7". Which of the two comes first is up to Vergleiche.
            return base.Vergleiche(nrX, nrY);
         }

         #endregion
      }
   }
}
