/*
 * Enumerations for tree nodes: the kind of a node, the keys for its icon and what a document
 * refers to.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    /// <summary>
    /// Node kinds as returned by IBaumknoten.KnotenArt; values follow declaration order (Kunde 0,
    /// Favorit 11), so inserting a member mid-list shifts every later value.
    /// </summary>
    public enum BaumknotenArt
    {
        Kunde,
        Projekt,
        Projekgruppe,
        Tätigkeit,
        OffeneAufgabenOrdner,
        Aktivität,
        AktivitätVerlauf,
        AktivitätVerlaufDokument,
        ProjektDokumenteUndOrdner,
        ProjektOrdner,
        ProjektDokument,
        Favorit,
        // Weitere Werte, wie sie 013 verwendet (am Ende angefügt):
        UnterBeobachtung,
        Mitarbeiter,
        GanzTag,
        Normal,
        DBMenüeintrag,
        Ferien,
        Informationsknoten,
        Leistung,
        OrangenerPunkt,
        Regie,
        Wurzelknoten,
    }

    /// <summary>
    /// Keys of the dictionary that IBaumknoten.LiefereBaumknotenImageKey receives in order to pick
    /// a node's icon.
    /// </summary>
    public enum BaumknotenImageKey
    {
        KundeKeinKunde,
        KundeOrganisation,
        KundeKontakt,
        ProjektOfferiert,
        ProjektAktiv,
        ProjektInAktiv,
        ProjektIntern,
        ProjektArchiviert,
        ProjektVorlage,
        ProjektGruppe,
        ProjektGruppeInaktiv,
        TätigkeitPauschal,
        TätigkeitPauschalInaktiv,
        TätigkeitNachAufwand,
        TätigkeitNachAufwandInaktiv,
        TätigkeitFerien,
        TätigkeitFerienInaktiv,
        OffeneAufgabenOrdner,
        OffeneAufgabe,
        OffeneAufgabeSerie,
        OffeneAufgabeVerlauf,
        Dokument,
        DokumentWord,
        DokumentExcel,
        DokumentAcrobatReader,
        DokumentEMail,
        ProjektDokumenteUndOrdner,
        ProjektOrdner
    }
   
    public enum DokumentVerweis
    {
        Aktivitätsschritt = 1,
        /// <summary>
        /// Rechnung implicitly takes 2; no member has 0, so an unset DokumentVerweis matches none.
        /// </summary>
        Rechnung
    }
}
