using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex4.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Geschaeftslogik Rechnungsdruckdefinitionsblatt
    /// </summary>
    public class BcRechnungsdruckDefinitionBlatt : IBcKomponente
    {
        #region Variablen

        private IKontext mKontext;
        #endregion

        #region Methoden

         public BcRechnungsdruckDefinitionBlatt(IKontext pKontext)
        {
            this.mKontext = pKontext;
        }

        #region IBcKomponente Members

        /// <summary>
        /// Wird aufgerufen wenn das Objekt beim Speichern in die DB geschrieben wird - jedoch vor der Transaktion.
        /// Ein als gelöscht markiertes Blatt wird dabei aus dem Speicher entfernt.
        /// </summary>
        /// <param name="pObjekt">das Objekt, welches gespeichert wird</param>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            TInvoiceRptFile _zum = pObjekt as TInvoiceRptFile;
            if (_zum == null)
            {
                return;
            }

            //Wenn die RechnungsdruckDefinition gelöscht worden ist, dann wird auch das Definitionsbatt gelöscht. 
            //in diesem Fall dann keine weiteren automatischen Aktivitäten loslösen
            if (_zum.TInvoiceRptDefinition._AlsGelöschtMarkiert)
                return;

            // A sheet marked as deleted on its own is only removed from the store at save time,
            // not when it is marked.
            if (_zum._AlsGelöschtMarkiert)
            {
                mKontext.Speicher.Entferne<TInvoiceRptFile>(_zum);
            }
        }

        /// <summary>
        /// Prüft die Regeln beim Speichern.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TInvoiceRptFile _zum = pObjekt as TInvoiceRptFile;
            if( _zum == null )
            {
                return;
            }

            // Sheets that are being deleted, or whose definition is, are exempt from the report
            // check. This way a sheet without a report can still be deleted.
            if( _zum._AlsGelöschtMarkiert || _zum.TInvoiceRptDefinition._AlsGelöschtMarkiert )
                //Objekt wird gelöscht, dann werden die Regeln ignoriert
                return;

            // A sheet that is kept must reference a report definition, otherwise the save is
            // rejected.
            if ( _zum.BerichtsDefinition == null )
            {
                throw new RechnungsdruckDefinitionException( RechnungsdruckDefinitionException.ExDetail.BerichtNotFound );
            }
        }

        /// <summary>
        /// Prüft die Regeln beim Löschen.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
        }

        #endregion

        #region Statische Methoden

        /// <summary>
        /// Löscht das ermittelte Blatt.
        /// </summary>
        /// <param name="pKontext">Datenkontext</param>
        /// <param name="pRechnungsdruckDefinitionBlatt">das Objekt, welches gelöscht werden soll</param>
        public static void Lösche(IKontext pKontext, TInvoiceRptFile pRechnungsdruckDefinitionBlatt)

        {
            try
            {
                BcRechnungsdruckDefinitionBlatt _aa = new BcRechnungsdruckDefinitionBlatt(pKontext);

                _aa.PrüfeRegelnLöschen(pRechnungsdruckDefinitionBlatt);

                // The sheet is first detached from its definition's sheet list, which ends the
                // loop above, and only then removed from the store.
                pRechnungsdruckDefinitionBlatt.TInvoiceRptDefinition.Berichtsblätter.Remove(pRechnungsdruckDefinitionBlatt);
                pKontext.Speicher.Entferne<TInvoiceRptFile>(pRechnungsdruckDefinitionBlatt);

            }
            catch (AktivitätException)
            {
                throw;
            }
            catch ( DatenbankException )
            {
                throw;
            }
            catch (Exception _ex)
            {
                throw new DatenbankException( DatenbankException.ExDetail.TechnischAllgemein, _ex );
            }
        }

        /// <summary>
        /// Löscht die in der Rechnungsdruckdefinition verknüpften Blätter.
        /// </summary>
        /// <param name="pKontext">Datenkontext</param>
        /// <param name="pRechnungsdruckDefinition">die Rechnungsdruckdefinition, deren DefinitionsBlätter gelöscht werden soll</param>
        public static void Lösche(IKontext pKontext, TInvoiceRptDefinition pRechnungsdruckDefinition)
        {
            // Drains the sheet list one at a time. Each inner call removes the sheet from this
            // collection, so the count drops on every pass.
            while (pRechnungsdruckDefinition.Berichtsblätter.Count > 0)
            {
                Lösche(pKontext, pRechnungsdruckDefinition.Berichtsblätter.First());
            }
        }
        #endregion

        #endregion
    }
}
