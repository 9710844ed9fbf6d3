using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;

namespace Cytanex.TimeSafe.FIBU.Client.UI.Windows
{
	public partial class PanelExport: PanelBasis
	{
		/// <summary>
		/// Designer-built layout; grid band and column keys must match DsFakturenZahlungen table,
		/// column and relation names or bindings silently show nothing.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Cytanex.TimeSafe.FIBU.Common.DataSets.DsStammdaten dsStammdaten1 = new Cytanex.TimeSafe.FIBU.Common.DataSets.DsStammdaten();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tInvoices", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lInvoiceID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lInvoiceNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lCurrencyID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lLanguageID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lCreatorID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lProjectID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtPerDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtInvoiceDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decAmount");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strAddress");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strInvoiceText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strInvoiceRemarks");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtLastDunning");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lNoOfDunnings");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strCondition");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lTermOfPayment");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lDocumentNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decCurFactor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strTimeServices");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strExpServices");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strMatServices");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strLumpSums");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strFees");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strProjectLabel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strAccPayments");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bBeforev300");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lInvoiceRptDefinitionID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strTaxRate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lMasterInvoiceStateID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_bExport");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tInvoices_tPayments_FK1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tInvoices_tBuchungssätze");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tInvoices_tErträge");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strOrganisation", 0, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strProjekt", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strWährung", 2);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tInvoices_tPayments_FK1", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lPaymentID", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lInvoiceID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lAccountNoID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lDocumentNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_bExport");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tPayments_tBuchungssätze");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tPayments_tBuchungssätze", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gBuchungssatzID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lInvoiceID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lPaymentID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strKontoSoll");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strKontoHaben");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtDatum");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decBetrag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strWährung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strMehrwertsteuerschlüssel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decMehrwertsteuersatz");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decMehrwertsteuerbetrag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strMehrwertsteuerkonto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strBuchungstext");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bBetragInklusiveMwSt");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tInvoices_tBuchungssätze", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gBuchungssatzID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lInvoiceID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lPaymentID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strKontoSoll");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strKontoHaben");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtDatum");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decBetrag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strWährung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strMehrwertsteuerschlüssel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decMehrwertsteuersatz");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decMehrwertsteuerbetrag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strMehrwertsteuerkonto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strBuchungstext");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bBetragInklusiveMwSt");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tInvoices_tErträge", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lInvoiceID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strErtragskonto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decMehrwertsteuersatz");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strMehrwertsteuerschlüssel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decMehrwertsteuerbetrag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strMehrwertsteuerkonto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decErtrag");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tPayments", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lPaymentID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lInvoiceID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lAccountNoID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtDate", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decAmount");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lDocumentNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_bExport");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tPayments_tBuchungssätze");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strOrganisation", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strProjekt", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strWährung", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lInvoiceNo", 3);
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tPayments_tBuchungssätze", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gBuchungssatzID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lInvoiceID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lPaymentID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strKontoSoll");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strKontoHaben");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtDatum");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decBetrag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strWährung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strMehrwertsteuerschlüssel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decMehrwertsteuersatz");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decMehrwertsteuerbetrag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strMehrwertsteuerkonto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strBuchungstext");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bBetragInklusiveMwSt");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterInvoiceState", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lMasterInvoiceStateID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strDesignation");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tOrganizations", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lOrganizationID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strDesignation");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strAddress1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strAddress2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strZipCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strResidence");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strNation");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strFreeDef1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strFreeDef2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strFreeDef3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strFreeDef4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtFreeDef1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtFreeDef2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtFreeDef3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtFreeDef4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bFreeDef1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bFreeDef2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bFreeDef3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bFreeDef4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strRemarks");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strPhone");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strFax");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strWebPageURL");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strImportID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bUseForInvoiceAddress");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strClientNo");
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tBuchungssätze", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gBuchungssatzID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lInvoiceID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lPaymentID", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strKontoSoll");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strKontoHaben");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtDatum");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decBetrag");
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strWährung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strMehrwertsteuerschlüssel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decMehrwertsteuersatz");
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("decMehrwertsteuerbetrag");
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strMehrwertsteuerkonto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("strBuchungstext");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bBetragInklusiveMwSt");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lInvoiceNo", 0);
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBoxFakturen = new Infragistics.Win.Misc.UltraGroupBox();
			this.mGridFakturen = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.bindingSourceFakturen = new System.Windows.Forms.BindingSource( this.components );
			this.mDsFakturenZahlungen = new Cytanex.TimeSafe.FIBU.Common.DataSets.DsFakturenZahlungen();
			this.groupBoxZahlungen = new Infragistics.Win.Misc.UltraGroupBox();
			this.mGridZahlungen = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.bindingSourceZahlungen = new System.Windows.Forms.BindingSource( this.components );
			this.groupBoxSuche = new Infragistics.Win.Misc.UltraGroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.ultraComboFakturaStatus = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.bindingSourceFakturaStatus = new System.Windows.Forms.BindingSource( this.components );
			this.label3 = new System.Windows.Forms.Label();
			this.ultraComboOrganisation = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.bindingSourceOrganisation = new System.Windows.Forms.BindingSource( this.components );
			this.buttonSuchen = new Infragistics.Win.Misc.UltraButton();
			this.dateTimeBis = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.label1 = new System.Windows.Forms.Label();
			this.dateTimeVon = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.label2 = new System.Windows.Forms.Label();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mGridBuchungssätze = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.bindingSourceBuchungssätze = new System.Windows.Forms.BindingSource( this.components );
			this.mTabControlExport = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.mToolsVorgänge = new System.Windows.Forms.ToolStrip();
			this.mButtonBuchungssätze = new System.Windows.Forms.ToolStripButton();
			this.mButtonExportieren = new System.Windows.Forms.ToolStripButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
			this.toolTip2 = new System.Windows.Forms.ToolTip( this.components );
			( ( System.ComponentModel.ISupportInitialize ) ( this.Details ) ).BeginInit();
			this.Details.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( dsStammdaten1 ) ).BeginInit();
			this.ultraTabPageControl1.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.groupBoxFakturen ) ).BeginInit();
			this.groupBoxFakturen.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.mGridFakturen ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.bindingSourceFakturen ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.mDsFakturenZahlungen ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.groupBoxZahlungen ) ).BeginInit();
			this.groupBoxZahlungen.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.mGridZahlungen ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.bindingSourceZahlungen ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.groupBoxSuche ) ).BeginInit();
			this.groupBoxSuche.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.dateTimeBis ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.ultraComboFakturaStatus ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.bindingSourceFakturaStatus ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.ultraComboOrganisation ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.bindingSourceOrganisation ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.dateTimeVon ) ).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.mGridBuchungssätze ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.bindingSourceBuchungssätze ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.mTabControlExport ) ).BeginInit();
			this.mTabControlExport.SuspendLayout();
			this.mToolsVorgänge.SuspendLayout();
			this.SuspendLayout();
			// 
			// Details
			// 
			this.Details.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
			this.Details.Controls.Add( this.mTabControlExport );
			this.Details.Controls.Add( this.mToolsVorgänge );
			this.Details.Size = new System.Drawing.Size( 1024, 768 );
			this.Details.Text = "";
			// 
			// dsStammdaten1
			// 
			dsStammdaten1.DataSetName = "DsBasisDaten";
			dsStammdaten1.CaseSensitive = true;
			dsStammdaten1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add( this.groupBoxFakturen );
			this.ultraTabPageControl1.Controls.Add( this.groupBoxZahlungen );
			this.ultraTabPageControl1.Controls.Add( this.groupBoxSuche );
			this.ultraTabPageControl1.Location = new System.Drawing.Point( -10000, -10000 );
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size( 1018, 687 );
			// 
			// groupBoxFakturen
			// 
			appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			this.groupBoxFakturen.Appearance = appearance1;
			this.groupBoxFakturen.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
			this.groupBoxFakturen.ContentPadding.Bottom = 5;
			this.groupBoxFakturen.ContentPadding.Top = 10;
			this.groupBoxFakturen.Controls.Add( this.mGridFakturen );
			this.groupBoxFakturen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxFakturen.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.groupBoxFakturen.Location = new System.Drawing.Point( 0, 82 );
			this.groupBoxFakturen.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 100 );
			this.groupBoxFakturen.Name = "groupBoxFakturen";
			this.groupBoxFakturen.Size = new System.Drawing.Size( 1018, 379 );
			this.groupBoxFakturen.TabIndex = 4;
			// 
			// mGridFakturen
			// 
			this.mGridFakturen.DataSource = this.bindingSourceFakturen;
			appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance2.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.mGridFakturen.DisplayLayout.Appearance = appearance2;
			this.mGridFakturen.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn1.Width = 16;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Header.Caption = "Faktura-Nr";
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size( 154, 0 );
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn2.Width = 135;
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn4.Header.VisiblePosition = 6;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.Header.VisiblePosition = 7;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.Header.VisiblePosition = 9;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn6.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn7.Header.VisiblePosition = 10;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn7.RowLayoutColumnInfo.OriginX = 18;
			ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "Rechnungsdatum";
			ultraGridColumn8.Header.VisiblePosition = 4;
			ultraGridColumn8.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size( 122, 0 );
			ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn8.Width = 128;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn9.CellAppearance = appearance3;
			ultraGridColumn9.Format = "#,##0.00";
			appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn9.Header.Appearance = appearance4;
			ultraGridColumn9.Header.Caption = "Betrag";
			ultraGridColumn9.Header.VisiblePosition = 11;
			ultraGridColumn9.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size( 85, 0 );
			ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn9.Width = 118;
			ultraGridColumn10.Header.VisiblePosition = 13;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn10.RowLayoutColumnInfo.OriginX = 24;
			ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn11.Header.VisiblePosition = 14;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn11.RowLayoutColumnInfo.OriginX = 26;
			ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn12.Header.VisiblePosition = 15;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn12.RowLayoutColumnInfo.OriginX = 28;
			ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn13.Header.VisiblePosition = 16;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn13.RowLayoutColumnInfo.OriginX = 30;
			ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn14.Header.VisiblePosition = 17;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn14.RowLayoutColumnInfo.OriginX = 32;
			ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn15.Header.VisiblePosition = 18;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn15.RowLayoutColumnInfo.OriginX = 34;
			ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn16.Header.VisiblePosition = 19;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn16.RowLayoutColumnInfo.OriginX = 36;
			ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn17.Header.Caption = "Beleg-Nr.";
			ultraGridColumn17.Header.VisiblePosition = 20;
			ultraGridColumn17.RowLayoutColumnInfo.OriginX = 38;
			ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn17.Width = 77;
			ultraGridColumn18.Header.VisiblePosition = 21;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn18.RowLayoutColumnInfo.OriginX = 40;
			ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn19.Header.VisiblePosition = 22;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn19.RowLayoutColumnInfo.OriginX = 42;
			ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn20.Header.VisiblePosition = 23;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn20.RowLayoutColumnInfo.OriginX = 44;
			ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn21.Header.VisiblePosition = 24;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn21.RowLayoutColumnInfo.OriginX = 46;
			ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn22.Header.VisiblePosition = 25;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn22.RowLayoutColumnInfo.OriginX = 48;
			ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn23.Header.VisiblePosition = 26;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn23.RowLayoutColumnInfo.OriginX = 50;
			ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn24.Header.VisiblePosition = 27;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn24.RowLayoutColumnInfo.OriginX = 52;
			ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn25.Header.VisiblePosition = 28;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn25.RowLayoutColumnInfo.OriginX = 54;
			ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn26.Header.VisiblePosition = 29;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn26.RowLayoutColumnInfo.OriginX = 56;
			ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn27.Header.VisiblePosition = 30;
			ultraGridColumn27.Hidden = true;
			ultraGridColumn27.RowLayoutColumnInfo.OriginX = 58;
			ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn28.Header.VisiblePosition = 31;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn28.RowLayoutColumnInfo.OriginX = 60;
			ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn29.Header.VisiblePosition = 34;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn29.RowLayoutColumnInfo.OriginX = 62;
			ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
			appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn30.Header.Appearance = appearance5;
			ultraGridColumn30.Header.Caption = "Verbuchen";
			ultraGridColumn30.Header.Fixed = true;
			ultraGridColumn30.Header.VisiblePosition = 0;
			ultraGridColumn30.LockedWidth = true;
			ultraGridColumn30.Width = 80;
			ultraGridColumn31.Header.VisiblePosition = 35;
			ultraGridColumn31.Hidden = true;
			ultraGridColumn32.Header.VisiblePosition = 32;
			ultraGridColumn33.Header.VisiblePosition = 33;
			ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn34.Header.Caption = "Organisation";
			ultraGridColumn34.Header.VisiblePosition = 5;
			ultraGridColumn34.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size( 193, 0 );
			ultraGridColumn34.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn34.Width = 196;
			ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn35.Header.Caption = "Projekt";
			ultraGridColumn35.Header.VisiblePosition = 8;
			ultraGridColumn35.RowLayoutColumnInfo.OriginX = 9;
			ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size( 230, 0 );
			ultraGridColumn35.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn35.Width = 197;
			ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn36.Header.Caption = "Währung";
			ultraGridColumn36.Header.VisiblePosition = 12;
			ultraGridColumn36.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size( 64, 0 );
			ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn36.Width = 71;
			ultraGridBand1.Columns.AddRange( new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36} );
			ultraGridBand1.GroupHeadersVisible = false;
			appearance6.BackColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ) );
			appearance6.BackColor2 = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ) );
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance6.FontData.BoldAsString = "True";
			appearance6.Image = "ThumbnailLoadingHS.png";
			ultraGridBand1.Header.Appearance = appearance6;
			ultraGridBand1.Header.Caption = "Fakturen";
			ultraGridBand1.HeaderVisible = true;
			ultraGridBand1.Indentation = 0;
			ultraGridBand1.IndentationGroupByRow = 0;
			ultraGridBand1.IndentationGroupByRowExpansionIndicator = 0;
			ultraGridBand1.RowLayoutLabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
			ultraGridColumn37.Header.VisiblePosition = 0;
			ultraGridColumn38.Header.VisiblePosition = 1;
			ultraGridColumn39.Header.VisiblePosition = 2;
			ultraGridColumn40.Header.VisiblePosition = 3;
			ultraGridColumn41.Header.VisiblePosition = 4;
			ultraGridColumn42.Header.VisiblePosition = 5;
			ultraGridColumn43.Header.VisiblePosition = 6;
			ultraGridColumn44.Header.VisiblePosition = 7;
			ultraGridBand2.Columns.AddRange( new object[] {
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44} );
			ultraGridColumn45.Header.VisiblePosition = 0;
			ultraGridColumn46.Header.VisiblePosition = 1;
			ultraGridColumn47.Header.VisiblePosition = 2;
			ultraGridColumn48.Header.VisiblePosition = 3;
			ultraGridColumn49.Header.VisiblePosition = 4;
			ultraGridColumn50.Header.VisiblePosition = 5;
			ultraGridColumn51.Header.VisiblePosition = 6;
			ultraGridColumn52.Header.VisiblePosition = 7;
			ultraGridColumn53.Header.VisiblePosition = 8;
			ultraGridColumn54.Header.VisiblePosition = 9;
			ultraGridColumn55.Header.VisiblePosition = 10;
			ultraGridColumn56.Header.VisiblePosition = 11;
			ultraGridColumn57.Header.VisiblePosition = 12;
			ultraGridColumn58.Header.VisiblePosition = 13;
			ultraGridColumn58.Hidden = true;
			ultraGridBand3.Columns.AddRange( new object[] {
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58} );
			ultraGridColumn59.Header.VisiblePosition = 0;
			ultraGridColumn60.Header.VisiblePosition = 1;
			ultraGridColumn61.Header.VisiblePosition = 2;
			ultraGridColumn62.Header.VisiblePosition = 3;
			ultraGridColumn63.Header.VisiblePosition = 4;
			ultraGridColumn64.Header.VisiblePosition = 5;
			ultraGridColumn65.Header.VisiblePosition = 6;
			ultraGridColumn66.Header.VisiblePosition = 7;
			ultraGridColumn67.Header.VisiblePosition = 8;
			ultraGridColumn68.Header.VisiblePosition = 9;
			ultraGridColumn69.Header.VisiblePosition = 10;
			ultraGridColumn70.Header.VisiblePosition = 11;
			ultraGridColumn71.Header.VisiblePosition = 12;
			ultraGridColumn72.Header.VisiblePosition = 13;
			ultraGridColumn72.Hidden = true;
			ultraGridBand4.Columns.AddRange( new object[] {
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72} );
			ultraGridColumn73.Header.VisiblePosition = 0;
			ultraGridColumn74.Header.VisiblePosition = 1;
			ultraGridColumn75.Header.VisiblePosition = 2;
			ultraGridColumn76.Header.VisiblePosition = 3;
			ultraGridColumn77.Header.VisiblePosition = 4;
			ultraGridColumn78.Header.VisiblePosition = 5;
			ultraGridColumn79.Header.VisiblePosition = 6;
			ultraGridBand5.Columns.AddRange( new object[] {
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79} );
			this.mGridFakturen.DisplayLayout.BandsSerializer.Add( ultraGridBand1 );
			this.mGridFakturen.DisplayLayout.BandsSerializer.Add( ultraGridBand2 );
			this.mGridFakturen.DisplayLayout.BandsSerializer.Add( ultraGridBand3 );
			this.mGridFakturen.DisplayLayout.BandsSerializer.Add( ultraGridBand4 );
			this.mGridFakturen.DisplayLayout.BandsSerializer.Add( ultraGridBand5 );
			this.mGridFakturen.DisplayLayout.GroupByBox.Hidden = true;
			this.mGridFakturen.DisplayLayout.InterBandSpacing = 0;
			this.mGridFakturen.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGridFakturen.DisplayLayout.MaxColScrollRegions = 1;
			this.mGridFakturen.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGridFakturen.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGridFakturen.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			this.mGridFakturen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mGridFakturen.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGridFakturen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGridFakturen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.mGridFakturen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance7.BackColor = System.Drawing.Color.Transparent;
			this.mGridFakturen.DisplayLayout.Override.CardAreaAppearance = appearance7;
			this.mGridFakturen.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Hidden;
			this.mGridFakturen.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
			this.mGridFakturen.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 168 ) ) ) ), ( ( int ) ( ( ( byte ) ( 167 ) ) ) ), ( ( int ) ( ( ( byte ) ( 191 ) ) ) ) );
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mGridFakturen.DisplayLayout.Override.FilterRowAppearance = appearance8;
			this.mGridFakturen.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance9.BackColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ) );
			appearance9.BackColor2 = System.Drawing.Color.White;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance9.ForeColor = System.Drawing.Color.Black;
			appearance9.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGridFakturen.DisplayLayout.Override.HeaderAppearance = appearance9;
			this.mGridFakturen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance10.BackColor = System.Drawing.Color.White;
			appearance10.BackColor2 = System.Drawing.Color.White;
			appearance10.BorderColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 168 ) ) ) ), ( ( int ) ( ( ( byte ) ( 167 ) ) ) ), ( ( int ) ( ( ( byte ) ( 191 ) ) ) ) );
			this.mGridFakturen.DisplayLayout.Override.RowAppearance = appearance10;
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.White;
			this.mGridFakturen.DisplayLayout.Override.RowSelectorAppearance = appearance11;
			this.mGridFakturen.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.mGridFakturen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGridFakturen.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGridFakturen.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance12.ForeColor = System.Drawing.Color.Black;
			this.mGridFakturen.DisplayLayout.Override.SelectedRowAppearance = appearance12;
			this.mGridFakturen.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGridFakturen.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.mGridFakturen.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGridFakturen.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGridFakturen.DisplayLayout.RowConnectorColor = System.Drawing.Color.WhiteSmoke;
			this.mGridFakturen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mGridFakturen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGridFakturen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mGridFakturen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mGridFakturen.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.mGridFakturen.Location = new System.Drawing.Point( 1, 10 );
			this.mGridFakturen.Margin = new System.Windows.Forms.Padding( 3, 10, 3, 10 );
			this.mGridFakturen.Name = "mGridFakturen";
			this.mGridFakturen.Size = new System.Drawing.Size( 1016, 363 );
			this.mGridFakturen.TabIndex = 8;
			this.toolTip1.SetToolTip( this.mGridFakturen, "Selektieren Sie die gewünschten Fakturen" );
			this.mGridFakturen.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler( this.mGridFakturen_InitializeRow );
			this.mGridFakturen.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler( this.mGridFakturen_CellChange );
			// 
			// bindingSourceFakturen
			// 
			this.bindingSourceFakturen.AllowNew = false;
			this.bindingSourceFakturen.DataMember = "tInvoices";
			this.bindingSourceFakturen.DataSource = this.mDsFakturenZahlungen;
			// 
			// mDsFakturenZahlungen
			// 
			this.mDsFakturenZahlungen.DataSetName = "DsFakturenZahlungen";
			this.mDsFakturenZahlungen.EnforceConstraints = false;
			this.mDsFakturenZahlungen.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// groupBoxZahlungen
			// 
			appearance13.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			this.groupBoxZahlungen.Appearance = appearance13;
			this.groupBoxZahlungen.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
			this.groupBoxZahlungen.ContentPadding.Bottom = 5;
			this.groupBoxZahlungen.ContentPadding.Top = 5;
			this.groupBoxZahlungen.Controls.Add( this.mGridZahlungen );
			this.groupBoxZahlungen.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBoxZahlungen.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.groupBoxZahlungen.Location = new System.Drawing.Point( 0, 461 );
			this.groupBoxZahlungen.Name = "groupBoxZahlungen";
			this.groupBoxZahlungen.Size = new System.Drawing.Size( 1018, 226 );
			this.groupBoxZahlungen.TabIndex = 5;
			// 
			// mGridZahlungen
			// 
			this.mGridZahlungen.DataSource = this.bindingSourceZahlungen;
			appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance14.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.mGridZahlungen.DisplayLayout.Appearance = appearance14;
			this.mGridZahlungen.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn80.Header.Caption = "Zahlungs-Nr.";
			ultraGridColumn80.Header.VisiblePosition = 3;
			ultraGridColumn80.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn80.Width = 100;
			ultraGridColumn81.Header.VisiblePosition = 2;
			ultraGridColumn81.Hidden = true;
			ultraGridColumn81.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn81.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn81.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn81.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn81.Width = 16;
			ultraGridColumn82.Header.VisiblePosition = 4;
			ultraGridColumn82.Hidden = true;
			ultraGridColumn83.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn83.Header.Caption = "Zahlungsdatum";
			ultraGridColumn83.Header.VisiblePosition = 5;
			ultraGridColumn83.Width = 118;
			ultraGridColumn84.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance15.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn84.CellAppearance = appearance15;
			ultraGridColumn84.Format = "#,##0.00";
			appearance16.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn84.Header.Appearance = appearance16;
			ultraGridColumn84.Header.Caption = "Betrag";
			ultraGridColumn84.Header.VisiblePosition = 9;
			ultraGridColumn84.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn84.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn84.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size( 85, 0 );
			ultraGridColumn84.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn84.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn84.Width = 109;
			ultraGridColumn85.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn85.Header.Caption = "Beleg-Nr.";
			ultraGridColumn85.Header.VisiblePosition = 11;
			ultraGridColumn85.RowLayoutColumnInfo.OriginX = 38;
			ultraGridColumn85.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn85.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn85.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn85.Width = 77;
			appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn86.Header.Appearance = appearance17;
			ultraGridColumn86.Header.Caption = "Verbuchen";
			ultraGridColumn86.Header.VisiblePosition = 0;
			ultraGridColumn86.LockedWidth = true;
			ultraGridColumn86.Width = 75;
			ultraGridColumn87.Header.VisiblePosition = 7;
			ultraGridColumn88.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn88.Header.Caption = "Organisation";
			ultraGridColumn88.Header.VisiblePosition = 6;
			ultraGridColumn88.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn88.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn88.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size( 193, 0 );
			ultraGridColumn88.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn88.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn88.Width = 176;
			ultraGridColumn89.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn89.Header.Caption = "Projekt";
			ultraGridColumn89.Header.VisiblePosition = 8;
			ultraGridColumn89.RowLayoutColumnInfo.OriginX = 9;
			ultraGridColumn89.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn89.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size( 230, 0 );
			ultraGridColumn89.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn89.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn89.Width = 175;
			ultraGridColumn90.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn90.Header.Caption = "Währung";
			ultraGridColumn90.Header.VisiblePosition = 10;
			ultraGridColumn90.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn90.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn90.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size( 64, 0 );
			ultraGridColumn90.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn90.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn90.Width = 68;
			ultraGridColumn91.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn91.Header.Caption = "Faktura-Nr.";
			ultraGridColumn91.Header.VisiblePosition = 1;
			ultraGridColumn91.Width = 104;
			ultraGridBand6.Columns.AddRange( new object[] {
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91} );
			appearance18.BackColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ) );
			appearance18.BackColor2 = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ) );
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance18.FontData.BoldAsString = "True";
			appearance18.Image = "ThumbnailLoadingHS.png";
			ultraGridBand6.Header.Appearance = appearance18;
			ultraGridBand6.Header.Caption = "Zahlungen";
			ultraGridBand6.HeaderVisible = true;
			ultraGridColumn92.Header.VisiblePosition = 0;
			ultraGridColumn92.Width = 141;
			ultraGridColumn93.Header.VisiblePosition = 1;
			ultraGridColumn93.Width = 40;
			ultraGridColumn94.Header.VisiblePosition = 2;
			ultraGridColumn94.Width = 47;
			ultraGridColumn95.Header.VisiblePosition = 3;
			ultraGridColumn95.Width = 65;
			ultraGridColumn96.Header.VisiblePosition = 4;
			ultraGridColumn96.Width = 65;
			ultraGridColumn97.Header.VisiblePosition = 5;
			ultraGridColumn97.Width = 57;
			ultraGridColumn98.Header.VisiblePosition = 6;
			ultraGridColumn98.Width = 51;
			ultraGridColumn99.Header.VisiblePosition = 7;
			ultraGridColumn99.Width = 65;
			ultraGridColumn100.Header.VisiblePosition = 8;
			ultraGridColumn100.Width = 99;
			ultraGridColumn101.Header.VisiblePosition = 9;
			ultraGridColumn101.Width = 86;
			ultraGridColumn102.Header.VisiblePosition = 10;
			ultraGridColumn102.Width = 93;
			ultraGridColumn103.Header.VisiblePosition = 11;
			ultraGridColumn103.Width = 86;
			ultraGridColumn104.Header.VisiblePosition = 12;
			ultraGridColumn104.Width = 65;
			ultraGridColumn105.Header.VisiblePosition = 13;
			ultraGridColumn105.Hidden = true;
			ultraGridBand7.Columns.AddRange( new object[] {
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105} );
			this.mGridZahlungen.DisplayLayout.BandsSerializer.Add( ultraGridBand6 );
			this.mGridZahlungen.DisplayLayout.BandsSerializer.Add( ultraGridBand7 );
			this.mGridZahlungen.DisplayLayout.InterBandSpacing = 15;
			this.mGridZahlungen.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGridZahlungen.DisplayLayout.MaxColScrollRegions = 1;
			this.mGridZahlungen.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGridZahlungen.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGridZahlungen.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			this.mGridZahlungen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mGridZahlungen.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGridZahlungen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGridZahlungen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.mGridZahlungen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance19.BackColor = System.Drawing.Color.Transparent;
			this.mGridZahlungen.DisplayLayout.Override.CardAreaAppearance = appearance19;
			this.mGridZahlungen.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Hidden;
			this.mGridZahlungen.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
			this.mGridZahlungen.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			appearance20.BackColor = System.Drawing.Color.White;
			appearance20.BackColor2 = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 168 ) ) ) ), ( ( int ) ( ( ( byte ) ( 167 ) ) ) ), ( ( int ) ( ( ( byte ) ( 191 ) ) ) ) );
			appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mGridZahlungen.DisplayLayout.Override.FilterRowAppearance = appearance20;
			this.mGridZahlungen.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance21.BackColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ) );
			appearance21.BackColor2 = System.Drawing.Color.White;
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance21.ForeColor = System.Drawing.Color.Black;
			appearance21.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance21.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGridZahlungen.DisplayLayout.Override.HeaderAppearance = appearance21;
			this.mGridZahlungen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance22.BackColor = System.Drawing.Color.White;
			appearance22.BackColor2 = System.Drawing.Color.White;
			appearance22.BorderColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 168 ) ) ) ), ( ( int ) ( ( ( byte ) ( 167 ) ) ) ), ( ( int ) ( ( ( byte ) ( 191 ) ) ) ) );
			this.mGridZahlungen.DisplayLayout.Override.RowAppearance = appearance22;
			appearance23.BackColor = System.Drawing.Color.White;
			appearance23.BackColor2 = System.Drawing.Color.White;
			this.mGridZahlungen.DisplayLayout.Override.RowSelectorAppearance = appearance23;
			this.mGridZahlungen.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.mGridZahlungen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGridZahlungen.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGridZahlungen.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance24.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance24.ForeColor = System.Drawing.Color.Black;
			this.mGridZahlungen.DisplayLayout.Override.SelectedRowAppearance = appearance24;
			this.mGridZahlungen.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGridZahlungen.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.mGridZahlungen.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGridZahlungen.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGridZahlungen.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 168 ) ) ) ), ( ( int ) ( ( ( byte ) ( 167 ) ) ) ), ( ( int ) ( ( ( byte ) ( 191 ) ) ) ) );
			this.mGridZahlungen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mGridZahlungen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGridZahlungen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mGridZahlungen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mGridZahlungen.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.mGridZahlungen.Location = new System.Drawing.Point( 1, 5 );
			this.mGridZahlungen.Margin = new System.Windows.Forms.Padding( 3, 10, 3, 3 );
			this.mGridZahlungen.Name = "mGridZahlungen";
			this.mGridZahlungen.Size = new System.Drawing.Size( 1016, 215 );
			this.mGridZahlungen.TabIndex = 9;
			this.mGridZahlungen.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler( this.mGridZahlungen_InitializeRow );
			this.mGridZahlungen.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler( this.mGridZahlungen_CellChange );
			// 
			// bindingSourceZahlungen
			// 
			this.bindingSourceZahlungen.AllowNew = false;
			this.bindingSourceZahlungen.DataMember = "tPayments";
			this.bindingSourceZahlungen.DataSource = this.mDsFakturenZahlungen;
			// 
			// groupBoxSuche
			// 
			appearance25.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			this.groupBoxSuche.Appearance = appearance25;
			this.groupBoxSuche.Controls.Add( this.dateTimeBis );
			this.groupBoxSuche.Controls.Add( this.label1 );
			this.groupBoxSuche.Controls.Add( this.label5 );
			this.groupBoxSuche.Controls.Add( this.ultraComboFakturaStatus );
			this.groupBoxSuche.Controls.Add( this.label3 );
			this.groupBoxSuche.Controls.Add( this.ultraComboOrganisation );
			this.groupBoxSuche.Controls.Add( this.buttonSuchen );
			this.groupBoxSuche.Controls.Add( this.dateTimeVon );
			this.groupBoxSuche.Controls.Add( this.label2 );
			this.groupBoxSuche.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxSuche.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.groupBoxSuche.Location = new System.Drawing.Point( 0, 0 );
			this.groupBoxSuche.Name = "groupBoxSuche";
			this.groupBoxSuche.Size = new System.Drawing.Size( 1018, 82 );
			this.groupBoxSuche.TabIndex = 1;
			this.groupBoxSuche.Text = "Suche";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point( 207, 50 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 100, 20 );
			this.label5.TabIndex = 11;
			this.label5.Text = "Faktura-Status:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ultraComboFakturaStatus
			// 
			this.ultraComboFakturaStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.ultraComboFakturaStatus.DataSource = this.bindingSourceFakturaStatus;
			appearance26.BackColor = System.Drawing.SystemColors.Window;
			appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraComboFakturaStatus.DisplayLayout.Appearance = appearance26;
			this.ultraComboFakturaStatus.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand8.ColHeadersVisible = false;
			ultraGridColumn106.Header.VisiblePosition = 0;
			ultraGridColumn106.Hidden = true;
			ultraGridColumn107.FilterClearButtonVisible = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn107.Header.Caption = "Bezeichnung";
			ultraGridColumn107.Header.VisiblePosition = 1;
			ultraGridColumn107.Width = 274;
			ultraGridBand8.Columns.AddRange( new object[] {
            ultraGridColumn106,
            ultraGridColumn107} );
			ultraGridBand8.GroupHeadersVisible = false;
			ultraGridBand8.RowLayoutLabelStyle = Infragistics.Win.UltraWinGrid.RowLayoutLabelStyle.WithCellData;
			this.ultraComboFakturaStatus.DisplayLayout.BandsSerializer.Add( ultraGridBand8 );
			this.ultraComboFakturaStatus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraComboFakturaStatus.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance27.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboFakturaStatus.DisplayLayout.GroupByBox.Appearance = appearance27;
			appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboFakturaStatus.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
			this.ultraComboFakturaStatus.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance29.BackColor2 = System.Drawing.SystemColors.Control;
			appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboFakturaStatus.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
			this.ultraComboFakturaStatus.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraComboFakturaStatus.DisplayLayout.MaxRowScrollRegions = 1;
			appearance30.BackColor = System.Drawing.SystemColors.Window;
			appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraComboFakturaStatus.DisplayLayout.Override.ActiveCellAppearance = appearance30;
			appearance31.BackColor = System.Drawing.SystemColors.Highlight;
			appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultraComboFakturaStatus.DisplayLayout.Override.ActiveRowAppearance = appearance31;
			this.ultraComboFakturaStatus.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraComboFakturaStatus.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance32.BackColor = System.Drawing.SystemColors.Window;
			this.ultraComboFakturaStatus.DisplayLayout.Override.CardAreaAppearance = appearance32;
			appearance33.BorderColor = System.Drawing.Color.Silver;
			appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraComboFakturaStatus.DisplayLayout.Override.CellAppearance = appearance33;
			this.ultraComboFakturaStatus.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraComboFakturaStatus.DisplayLayout.Override.CellPadding = 0;
			appearance34.BackColor = System.Drawing.SystemColors.Control;
			appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance34.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboFakturaStatus.DisplayLayout.Override.GroupByRowAppearance = appearance34;
			appearance35.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraComboFakturaStatus.DisplayLayout.Override.HeaderAppearance = appearance35;
			this.ultraComboFakturaStatus.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.ultraComboFakturaStatus.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance36.BackColor = System.Drawing.SystemColors.Window;
			appearance36.BorderColor = System.Drawing.Color.Silver;
			this.ultraComboFakturaStatus.DisplayLayout.Override.RowAppearance = appearance36;
			this.ultraComboFakturaStatus.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraComboFakturaStatus.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
			this.ultraComboFakturaStatus.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraComboFakturaStatus.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraComboFakturaStatus.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraComboFakturaStatus.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraComboFakturaStatus.DisplayMember = "strDesignation";
			this.ultraComboFakturaStatus.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.ultraComboFakturaStatus.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ultraComboFakturaStatus.EditAreaDisplayStyle = Infragistics.Win.UltraWinGrid.EditAreaDisplayStyle.DisplayText;
			this.ultraComboFakturaStatus.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.ultraComboFakturaStatus.Location = new System.Drawing.Point( 313, 45 );
			this.ultraComboFakturaStatus.Name = "ultraComboFakturaStatus";
			this.ultraComboFakturaStatus.NullText = "<Alle>";
			this.ultraComboFakturaStatus.Size = new System.Drawing.Size( 293, 22 );
			this.ultraComboFakturaStatus.TabIndex = 6;
			this.toolTip2.SetToolTip( this.ultraComboFakturaStatus, "Drücken Sie die <Delete>-Taste, um die \r\nOption <Alle> in der Liste anzuzeigen" );
			this.ultraComboFakturaStatus.ValueMember = "lMasterInvoiceStateID";
			this.ultraComboFakturaStatus.KeyDown += new System.Windows.Forms.KeyEventHandler( this.ultraCombo_KeyDown );
			// 
			// bindingSourceFakturaStatus
			// 
			this.bindingSourceFakturaStatus.DataMember = "tMasterInvoiceState";
			this.bindingSourceFakturaStatus.DataSource = dsStammdaten1;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point( 207, 20 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 99, 20 );
			this.label3.TabIndex = 7;
			this.label3.Text = "Organisation:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ultraComboOrganisation
			// 
			this.ultraComboOrganisation.AllowNull = Infragistics.Win.DefaultableBoolean.True;
			this.ultraComboOrganisation.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.ultraComboOrganisation.DataSource = this.bindingSourceOrganisation;
			appearance38.BackColor = System.Drawing.SystemColors.Window;
			appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraComboOrganisation.DisplayLayout.Appearance = appearance38;
			ultraGridColumn108.Header.VisiblePosition = 0;
			ultraGridColumn108.Hidden = true;
			ultraGridColumn109.Header.Caption = "Bezeichnung";
			ultraGridColumn109.Header.VisiblePosition = 1;
			ultraGridColumn109.Width = 176;
			ultraGridColumn110.Header.Caption = "Adresse";
			ultraGridColumn110.Header.VisiblePosition = 2;
			ultraGridColumn110.Width = 128;
			ultraGridColumn111.Header.VisiblePosition = 3;
			ultraGridColumn111.Hidden = true;
			ultraGridColumn112.Header.Caption = "PLZ";
			ultraGridColumn112.Header.VisiblePosition = 4;
			ultraGridColumn112.Width = 44;
			ultraGridColumn113.Header.Caption = "Ort";
			ultraGridColumn113.Header.VisiblePosition = 5;
			ultraGridColumn113.Width = 111;
			ultraGridColumn114.Header.VisiblePosition = 6;
			ultraGridColumn114.Hidden = true;
			ultraGridColumn115.Header.VisiblePosition = 7;
			ultraGridColumn115.Hidden = true;
			ultraGridColumn116.Header.VisiblePosition = 8;
			ultraGridColumn116.Hidden = true;
			ultraGridColumn117.Header.VisiblePosition = 9;
			ultraGridColumn117.Hidden = true;
			ultraGridColumn118.Header.VisiblePosition = 10;
			ultraGridColumn118.Hidden = true;
			ultraGridColumn119.Header.VisiblePosition = 11;
			ultraGridColumn119.Hidden = true;
			ultraGridColumn120.Header.VisiblePosition = 12;
			ultraGridColumn120.Hidden = true;
			ultraGridColumn121.Header.VisiblePosition = 13;
			ultraGridColumn121.Hidden = true;
			ultraGridColumn122.Header.VisiblePosition = 14;
			ultraGridColumn122.Hidden = true;
			ultraGridColumn123.Header.VisiblePosition = 15;
			ultraGridColumn123.Hidden = true;
			ultraGridColumn124.Header.VisiblePosition = 16;
			ultraGridColumn124.Hidden = true;
			ultraGridColumn125.Header.VisiblePosition = 17;
			ultraGridColumn125.Hidden = true;
			ultraGridColumn126.Header.VisiblePosition = 18;
			ultraGridColumn126.Hidden = true;
			ultraGridColumn127.Header.VisiblePosition = 19;
			ultraGridColumn127.Hidden = true;
			ultraGridColumn128.Header.VisiblePosition = 20;
			ultraGridColumn128.Hidden = true;
			ultraGridColumn129.Header.VisiblePosition = 21;
			ultraGridColumn129.Hidden = true;
			ultraGridColumn130.Header.VisiblePosition = 22;
			ultraGridColumn130.Hidden = true;
			ultraGridColumn131.Header.VisiblePosition = 23;
			ultraGridColumn131.Hidden = true;
			ultraGridColumn132.Header.VisiblePosition = 24;
			ultraGridColumn132.Hidden = true;
			ultraGridColumn133.Header.VisiblePosition = 25;
			ultraGridColumn133.Hidden = true;
			ultraGridBand9.Columns.AddRange( new object[] {
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133} );
			this.ultraComboOrganisation.DisplayLayout.BandsSerializer.Add( ultraGridBand9 );
			this.ultraComboOrganisation.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraComboOrganisation.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance39.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboOrganisation.DisplayLayout.GroupByBox.Appearance = appearance39;
			appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboOrganisation.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
			this.ultraComboOrganisation.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance41.BackColor2 = System.Drawing.SystemColors.Control;
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraComboOrganisation.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
			this.ultraComboOrganisation.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraComboOrganisation.DisplayLayout.MaxRowScrollRegions = 1;
			appearance42.BackColor = System.Drawing.SystemColors.Window;
			appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraComboOrganisation.DisplayLayout.Override.ActiveCellAppearance = appearance42;
			appearance43.BackColor = System.Drawing.SystemColors.Highlight;
			appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultraComboOrganisation.DisplayLayout.Override.ActiveRowAppearance = appearance43;
			this.ultraComboOrganisation.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraComboOrganisation.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance44.BackColor = System.Drawing.SystemColors.Window;
			this.ultraComboOrganisation.DisplayLayout.Override.CardAreaAppearance = appearance44;
			appearance45.BorderColor = System.Drawing.Color.Silver;
			appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraComboOrganisation.DisplayLayout.Override.CellAppearance = appearance45;
			this.ultraComboOrganisation.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraComboOrganisation.DisplayLayout.Override.CellPadding = 0;
			appearance46.BackColor = System.Drawing.SystemColors.Control;
			appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance46.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraComboOrganisation.DisplayLayout.Override.GroupByRowAppearance = appearance46;
			appearance47.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraComboOrganisation.DisplayLayout.Override.HeaderAppearance = appearance47;
			this.ultraComboOrganisation.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.ultraComboOrganisation.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance48.BackColor = System.Drawing.SystemColors.Window;
			appearance48.BorderColor = System.Drawing.Color.Silver;
			this.ultraComboOrganisation.DisplayLayout.Override.RowAppearance = appearance48;
			this.ultraComboOrganisation.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraComboOrganisation.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
			this.ultraComboOrganisation.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraComboOrganisation.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraComboOrganisation.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraComboOrganisation.DisplayMember = "strDesignation";
			this.ultraComboOrganisation.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
			this.ultraComboOrganisation.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ultraComboOrganisation.EditAreaDisplayStyle = Infragistics.Win.UltraWinGrid.EditAreaDisplayStyle.DisplayText;
			this.ultraComboOrganisation.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.ultraComboOrganisation.Location = new System.Drawing.Point( 312, 17 );
			this.ultraComboOrganisation.MaxDropDownItems = 20;
			this.ultraComboOrganisation.Name = "ultraComboOrganisation";
			this.ultraComboOrganisation.NullText = "<Alle>";
			this.ultraComboOrganisation.Size = new System.Drawing.Size( 294, 22 );
			this.ultraComboOrganisation.TabIndex = 5;
			this.toolTip2.SetToolTip( this.ultraComboOrganisation, "Drücken Sie die <Delete>-Taste, um die \r\nOption <Alle> in der Liste anzuzeigen" );
			this.ultraComboOrganisation.ValueMember = "lOrganizationID";
			this.ultraComboOrganisation.KeyDown += new System.Windows.Forms.KeyEventHandler( this.ultraCombo_KeyDown );
			// 
			// bindingSourceOrganisation
			// 
			this.bindingSourceOrganisation.DataMember = "tOrganizations";
			this.bindingSourceOrganisation.DataSource = dsStammdaten1;
			// 
			// buttonSuchen
			// 
			appearance50.BackColor = System.Drawing.Color.Transparent;
			appearance50.BackColor2 = System.Drawing.Color.Transparent;
			appearance50.ForeColor = System.Drawing.Color.Transparent;
			appearance50.Image = global::Cytanex.TimeSafe.FIBU.Client.UI.Windows.Properties.Resources.notes_search_24;
			appearance50.ImageHAlign = Infragistics.Win.HAlign.Center;
			this.buttonSuchen.Appearance = appearance50;
			this.buttonSuchen.ImageSize = new System.Drawing.Size( 24, 24 );
			this.buttonSuchen.Location = new System.Drawing.Point( 612, 23 );
			this.buttonSuchen.Name = "buttonSuchen";
			this.buttonSuchen.Size = new System.Drawing.Size( 49, 43 );
			this.buttonSuchen.TabIndex = 7;
			this.toolTip1.SetToolTip( this.buttonSuchen, "Durch das Betätigen dieses Knopfes wird die Suche\r\nin den Daten mit Ihren gewüns" +
		"chten Kriterien durchgeführt." );
			this.buttonSuchen.Click += new System.EventHandler( this.buttonSuchen_Click );
			// 
			// dateTimeBis
			// 
			this.dateTimeBis.DateTime = new System.DateTime( 2007, 7, 30, 0, 0, 0, 0 );
			this.dateTimeBis.FormatString = "dd.MM.yyyy";
			this.dateTimeBis.Location = new System.Drawing.Point( 80, 46 );
			this.dateTimeBis.MaskInput = "dd.mm.yyyy";
			this.dateTimeBis.Name = "dateTimeBis";
			this.dateTimeBis.Nullable = false;
			this.dateTimeBis.ShowInkButton = Infragistics.Win.ShowInkButton.WhenInkAvailable;
			this.dateTimeBis.Size = new System.Drawing.Size( 102, 21 );
			this.dateTimeBis.TabIndex = 4;
			this.dateTimeBis.Value = new System.DateTime( 2007, 7, 30, 0, 0, 0, 0 );
			this.dateTimeBis.KeyDown += new System.Windows.Forms.KeyEventHandler( this.EditControl_KeyDown );
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point( 17, 50 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 57, 20 );
			this.label1.TabIndex = 12;
			this.label1.Text = "Bis";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dateTimeVon
			// 
			this.dateTimeVon.FormatString = "dd.MM.yyyy";
			this.dateTimeVon.Location = new System.Drawing.Point( 80, 16 );
			this.dateTimeVon.MaskInput = "dd.mm.yyyy";
			this.dateTimeVon.Name = "dateTimeVon";
			this.dateTimeVon.ShowInkButton = Infragistics.Win.ShowInkButton.WhenInkAvailable;
			this.dateTimeVon.Size = new System.Drawing.Size( 102, 21 );
			this.dateTimeVon.TabIndex = 3;
			this.dateTimeVon.KeyDown += new System.Windows.Forms.KeyEventHandler( this.EditControl_KeyDown );
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point( 28, 23 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 46, 20 );
			this.label2.TabIndex = 2;
			this.label2.Text = "Von";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add( this.mGridBuchungssätze );
			this.ultraTabPageControl2.Location = new System.Drawing.Point( 1, 37 );
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size( 1018, 687 );
			// 
			// mGridBuchungssätze
			// 
			this.mGridBuchungssätze.DataSource = this.bindingSourceBuchungssätze;
			appearance51.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			this.mGridBuchungssätze.DisplayLayout.Appearance = appearance51;
			this.mGridBuchungssätze.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridColumn134.Header.VisiblePosition = 12;
			ultraGridColumn134.Hidden = true;
			ultraGridColumn134.Width = 62;
			ultraGridColumn135.Header.VisiblePosition = 13;
			ultraGridColumn135.Hidden = true;
			ultraGridColumn135.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn135.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn135.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn135.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn135.Width = 16;
			ultraGridColumn136.Header.Caption = "Zahlungs-Nr.";
			ultraGridColumn136.Header.VisiblePosition = 2;
			ultraGridColumn136.Width = 84;
			ultraGridColumn137.Header.Caption = "Konto Soll";
			ultraGridColumn137.Header.VisiblePosition = 3;
			ultraGridColumn137.Width = 112;
			ultraGridColumn138.Header.Caption = "Konto Haben";
			ultraGridColumn138.Header.VisiblePosition = 4;
			ultraGridColumn138.Width = 137;
			ultraGridColumn139.Header.Caption = "Datum";
			ultraGridColumn139.Header.VisiblePosition = 0;
			ultraGridColumn139.Width = 86;
			appearance52.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn140.CellAppearance = appearance52;
			ultraGridColumn140.Format = "#,##0.00";
			appearance53.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn140.Header.Appearance = appearance53;
			ultraGridColumn140.Header.Caption = "Betrag";
			ultraGridColumn140.Header.VisiblePosition = 5;
			ultraGridColumn140.Width = 102;
			ultraGridColumn141.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn141.Header.Caption = "Währung";
			ultraGridColumn141.Header.VisiblePosition = 10;
			ultraGridColumn141.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn141.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn141.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size( 64, 0 );
			ultraGridColumn141.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn141.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn141.Width = 99;
			ultraGridColumn142.Header.Caption = "MwSt.-Schlüssel";
			ultraGridColumn142.Header.VisiblePosition = 6;
			ultraGridColumn142.Width = 165;
			appearance54.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn143.CellAppearance = appearance54;
			ultraGridColumn143.Format = "#,##0.00";
			appearance55.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn143.Header.Appearance = appearance55;
			ultraGridColumn143.Header.Caption = "MwSt.-Satz";
			ultraGridColumn143.Header.VisiblePosition = 7;
			ultraGridColumn143.Width = 132;
			appearance56.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn144.CellAppearance = appearance56;
			ultraGridColumn144.Format = "#,##0.00";
			appearance57.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn144.Header.Appearance = appearance57;
			ultraGridColumn144.Header.Caption = "MwSt.-Betrag";
			ultraGridColumn144.Header.VisiblePosition = 8;
			ultraGridColumn144.Width = 155;
			ultraGridColumn145.Header.Caption = "MwSt.-Konto";
			ultraGridColumn145.Header.VisiblePosition = 9;
			ultraGridColumn145.Width = 143;
			ultraGridColumn146.Header.Caption = "Buchungstext";
			ultraGridColumn146.Header.VisiblePosition = 11;
			ultraGridColumn146.Width = 105;
			ultraGridColumn147.Header.VisiblePosition = 14;
			ultraGridColumn147.Hidden = true;
			ultraGridColumn148.Header.Caption = "Faktura-Nr";
			ultraGridColumn148.Header.VisiblePosition = 1;
			ultraGridColumn148.Width = 95;
			ultraGridBand10.Columns.AddRange( new object[] {
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148} );
			appearance58.BackColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ) );
			appearance58.BackColor2 = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ) );
			appearance58.FontData.BoldAsString = "True";
			appearance58.Image = "ThumbnailLoadingHS.png";
			ultraGridBand10.Header.Appearance = appearance58;
			ultraGridBand10.Header.Caption = "Buchungssätze";
			ultraGridBand10.HeaderVisible = true;
			this.mGridBuchungssätze.DisplayLayout.BandsSerializer.Add( ultraGridBand10 );
			this.mGridBuchungssätze.DisplayLayout.InterBandSpacing = 15;
			this.mGridBuchungssätze.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGridBuchungssätze.DisplayLayout.MaxColScrollRegions = 1;
			this.mGridBuchungssätze.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGridBuchungssätze.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGridBuchungssätze.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			this.mGridBuchungssätze.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mGridBuchungssätze.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGridBuchungssätze.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGridBuchungssätze.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.mGridBuchungssätze.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance59.BackColor = System.Drawing.Color.Transparent;
			this.mGridBuchungssätze.DisplayLayout.Override.CardAreaAppearance = appearance59;
			this.mGridBuchungssätze.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Hidden;
			this.mGridBuchungssätze.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
			this.mGridBuchungssätze.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			appearance60.BackColor = System.Drawing.Color.White;
			appearance60.BackColor2 = System.Drawing.Color.White;
			appearance60.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mGridBuchungssätze.DisplayLayout.Override.FilterRowAppearance = appearance60;
			this.mGridBuchungssätze.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance61.BackColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ) );
			appearance61.BackColor2 = System.Drawing.Color.White;
			appearance61.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance61.ForeColor = System.Drawing.Color.Black;
			appearance61.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance61.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGridBuchungssätze.DisplayLayout.Override.HeaderAppearance = appearance61;
			this.mGridBuchungssätze.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance62.BackColor = System.Drawing.Color.White;
			appearance62.BackColor2 = System.Drawing.Color.White;
			appearance62.BackGradientAlignment = Infragistics.Win.GradientAlignment.Client;
			appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance62.BorderColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 168 ) ) ) ), ( ( int ) ( ( ( byte ) ( 167 ) ) ) ), ( ( int ) ( ( ( byte ) ( 191 ) ) ) ) );
			this.mGridBuchungssätze.DisplayLayout.Override.RowAppearance = appearance62;
			appearance63.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridBuchungssätze.DisplayLayout.Override.RowSelectorAppearance = appearance63;
			this.mGridBuchungssätze.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.mGridBuchungssätze.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGridBuchungssätze.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGridBuchungssätze.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance64.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance64.ForeColor = System.Drawing.Color.Black;
			this.mGridBuchungssätze.DisplayLayout.Override.SelectedRowAppearance = appearance64;
			this.mGridBuchungssätze.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGridBuchungssätze.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.mGridBuchungssätze.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGridBuchungssätze.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGridBuchungssätze.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 168 ) ) ) ), ( ( int ) ( ( ( byte ) ( 167 ) ) ) ), ( ( int ) ( ( ( byte ) ( 191 ) ) ) ) );
			this.mGridBuchungssätze.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mGridBuchungssätze.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGridBuchungssätze.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mGridBuchungssätze.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mGridBuchungssätze.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.mGridBuchungssätze.Location = new System.Drawing.Point( 0, 0 );
			this.mGridBuchungssätze.Margin = new System.Windows.Forms.Padding( 3, 100, 10, 10 );
			this.mGridBuchungssätze.Name = "mGridBuchungssätze";
			this.mGridBuchungssätze.Size = new System.Drawing.Size( 1018, 687 );
			this.mGridBuchungssätze.TabIndex = 4;
			this.mGridBuchungssätze.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler( this.mGridBuchungssätze_InitializeRow );
			// 
			// bindingSourceBuchungssätze
			// 
			this.bindingSourceBuchungssätze.AllowNew = false;
			this.bindingSourceBuchungssätze.DataMember = "tBuchungssätze";
			this.bindingSourceBuchungssätze.DataSource = this.mDsFakturenZahlungen;
			this.bindingSourceBuchungssätze.Sort = "";
			// 
			// mTabControlExport
			// 
			appearance65.BackColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ) );
			appearance65.BackColor2 = System.Drawing.SystemColors.Window;
			appearance65.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance65.TextHAlign = Infragistics.Win.HAlign.Left;
			this.mTabControlExport.Appearance = appearance65;
			appearance66.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance66.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.mTabControlExport.ClientAreaAppearance = appearance66;
			this.mTabControlExport.Controls.Add( this.ultraTabSharedControlsPage1 );
			this.mTabControlExport.Controls.Add( this.ultraTabPageControl1 );
			this.mTabControlExport.Controls.Add( this.ultraTabPageControl2 );
			this.mTabControlExport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mTabControlExport.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.mTabControlExport.Location = new System.Drawing.Point( 1, 40 );
			this.mTabControlExport.Name = "mTabControlExport";
			this.mTabControlExport.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.mTabControlExport.Size = new System.Drawing.Size( 1022, 727 );
			appearance67.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance67.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.mTabControlExport.TabHeaderAreaAppearance = appearance67;
			this.mTabControlExport.TabIndex = 3;
			this.mTabControlExport.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
			appearance68.BackColor = System.Drawing.Color.LightGray;
			appearance68.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance68.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance68.TextHAlign = Infragistics.Win.HAlign.Left;
			this.mTabControlExport.TabListButtonAppearance = appearance68;
			this.mTabControlExport.TabPadding = new System.Drawing.Size( 10, 8 );
			appearance69.Image = global::Cytanex.TimeSafe.FIBU.Client.UI.Windows.Properties.Resources.notes_ok_16;
			ultraTab1.Appearance = appearance69;
			ultraTab1.Key = "FakturenZahlungen";
			appearance70.BackColor = System.Drawing.Color.LightGray;
			appearance70.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance70.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance70.BorderAlpha = Infragistics.Win.Alpha.Opaque;
			appearance70.FontData.BoldAsString = "True";
			appearance70.TextHAlign = Infragistics.Win.HAlign.Left;
			ultraTab1.SelectedAppearance = appearance70;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = " Selektion der Daten";
			appearance71.Image = global::Cytanex.TimeSafe.FIBU.Client.UI.Windows.Properties.Resources.notes_zoom_16;
			ultraTab2.Appearance = appearance71;
			ultraTab2.Key = "Buchungssätze";
			appearance72.BackColor = System.Drawing.Color.LightGray;
			appearance72.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance72.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance72.BorderAlpha = Infragistics.Win.Alpha.Opaque;
			appearance72.FontData.BoldAsString = "True";
			appearance72.TextHAlign = Infragistics.Win.HAlign.Left;
			ultraTab2.SelectedAppearance = appearance72;
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = " Vorschau der Buchungssätze";
			this.mTabControlExport.Tabs.AddRange( new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2} );
			this.mTabControlExport.TabSize = new System.Drawing.Size( 220, 0 );
			this.mTabControlExport.TabsPerRow = 2;
			this.mTabControlExport.TabStop = false;
			this.mTabControlExport.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler( this.mTabControlExport_SelectedTabChanged );
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point( -10000, -10000 );
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size( 1018, 687 );
			// 
			// mToolsVorgänge
			// 
			this.mToolsVorgänge.BackColor = System.Drawing.Color.Gray;
			this.mToolsVorgänge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.mToolsVorgänge.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.mToolsVorgänge.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.mToolsVorgänge.ImageScalingSize = new System.Drawing.Size( 24, 24 );
			this.mToolsVorgänge.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.mButtonBuchungssätze,
            this.mButtonExportieren} );
			this.mToolsVorgänge.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.mToolsVorgänge.Location = new System.Drawing.Point( 1, 0 );
			this.mToolsVorgänge.Name = "mToolsVorgänge";
			this.mToolsVorgänge.Padding = new System.Windows.Forms.Padding( 0 );
			this.mToolsVorgänge.Size = new System.Drawing.Size( 1022, 40 );
			this.mToolsVorgänge.TabIndex = 4;
			// 
			// mButtonBuchungssätze
			// 
			this.mButtonBuchungssätze.AutoSize = false;
			this.mButtonBuchungssätze.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.mButtonBuchungssätze.ForeColor = System.Drawing.Color.White;
			this.mButtonBuchungssätze.Image = global::Cytanex.TimeSafe.FIBU.Client.UI.Windows.Properties.Resources.notes_pen_24;
			this.mButtonBuchungssätze.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mButtonBuchungssätze.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mButtonBuchungssätze.Margin = new System.Windows.Forms.Padding( 0, 0, 5, 0 );
			this.mButtonBuchungssätze.Name = "mButtonBuchungssätze";
			this.mButtonBuchungssätze.Size = new System.Drawing.Size( 142, 40 );
			this.mButtonBuchungssätze.Text = "Buchungssätze bilden";
			this.mButtonBuchungssätze.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mButtonBuchungssätze.ToolTipText = "Buchungssätze der selektierten Fakturen und Zahlungen bilden";
			this.mButtonBuchungssätze.Click += new System.EventHandler( this.mButtonBuchungssätze_Click );
			// 
			// mButtonExportieren
			// 
			this.mButtonExportieren.AutoSize = false;
			this.mButtonExportieren.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.mButtonExportieren.ForeColor = System.Drawing.Color.White;
			this.mButtonExportieren.Image = global::Cytanex.TimeSafe.FIBU.Client.UI.Windows.Properties.Resources.notes_save_24;
			this.mButtonExportieren.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mButtonExportieren.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mButtonExportieren.Margin = new System.Windows.Forms.Padding( 0 );
			this.mButtonExportieren.Name = "mButtonExportieren";
			this.mButtonExportieren.Padding = new System.Windows.Forms.Padding( 0, 10, 0, 10 );
			this.mButtonExportieren.Size = new System.Drawing.Size( 169, 40 );
			this.mButtonExportieren.Text = "Buchungssätze exportieren";
			this.mButtonExportieren.Click += new System.EventHandler( this.mButtonExportieren_Click );
			// 
			// toolTip1
			// 
			this.toolTip1.ToolTipTitle = "Aktion ausführen";
			// 
			// toolTip2
			// 
			this.toolTip2.ToolTipTitle = "Option <Alle>";
			// 
			// PanelExport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "PanelExport";
			this.Size = new System.Drawing.Size( 1024, 768 );
			this.Load += new System.EventHandler( this.PanelVerbuchung_Load );
			this.Resize += new System.EventHandler( this.PanelVerbuchung_Resize );
			( ( System.ComponentModel.ISupportInitialize ) ( this.Details ) ).EndInit();
			this.Details.ResumeLayout( false );
			this.Details.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( dsStammdaten1 ) ).EndInit();
			this.ultraTabPageControl1.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize ) ( this.groupBoxFakturen ) ).EndInit();
			this.groupBoxFakturen.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize ) ( this.mGridFakturen ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.bindingSourceFakturen ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.mDsFakturenZahlungen ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.groupBoxZahlungen ) ).EndInit();
			this.groupBoxZahlungen.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize ) ( this.mGridZahlungen ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.bindingSourceZahlungen ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.groupBoxSuche ) ).EndInit();
			this.groupBoxSuche.ResumeLayout( false );
			this.groupBoxSuche.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.dateTimeBis ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.ultraComboFakturaStatus ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.bindingSourceFakturaStatus ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.ultraComboOrganisation ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.bindingSourceOrganisation ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.dateTimeVon ) ).EndInit();
			this.ultraTabPageControl2.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize ) ( this.mGridBuchungssätze ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.bindingSourceBuchungssätze ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.mTabControlExport ) ).EndInit();
			this.mTabControlExport.ResumeLayout( false );
			this.mToolsVorgänge.ResumeLayout( false );
			this.mToolsVorgänge.PerformLayout();
			this.ResumeLayout( false );

		}
	}
}
