/*
 * Defines access rights as read-only boolean flags, with no logic of their own.
 * IZugriffsController carries the base rights to create, change, delete, read and save. Each area
 * interface inherits it and adds its own flags. Area interfaces also mix in small shared
 * interfaces for extended data, free fields, internal data and permissions. An implementation must
 * supply every flag of every interface it inherits.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
    public interface IZugriffsController
    {
        bool Neu { get; }
        bool Ändern { get; }
        bool Löschen { get; }
        bool Lesen { get; }
        bool Speichern { get; }
    }

    /// <summary>
    /// Combines the base rights with the extended-data and free-field mixins, and adds its own
    /// flags on top.
    /// </summary>
    public interface IZugriffsControllerAktivitäten : IZugriffsController, IZugriffsControllerErweiterteDaten, IZugriffsControllerFreieFelder
    {
        bool NeuFremdeDaten { get; }
        bool LesenFremdeDaten { get; }
        bool ÄndernFremdeDaten { get; }
        bool AlsErledigtMarkieren { get; }
        bool AlsErledigtMarkierenUndNeu { get; }
    }

    public interface IZugriffsControllerBerechtigungen
    {
        bool ÄndernBerechtigungen { get; }
    }

    /// <summary>
    /// The area interfaces for activities, services, employees and projects inherit this mixin.
    /// Honorarauftrag does not.
    /// </summary>
    public interface IZugriffsControllerErweiterteDaten
    {
        bool LesenErweiterteDaten { get; }
    }

    /// <summary>
    /// Activities, employees and projects inherit this mixin.
    /// </summary>
    public interface IZugriffsControllerFreieFelder
    {
        bool Massenänderung { get; }
        bool LesenZusätze { get; }
        bool ÄndernZusätze { get; }
    }

    /// <summary>
    /// Gets IZugriffsControllerInterneDaten twice, once directly and once through
    /// IZugriffsControllerProjektLeistungen. In C# this duplicate is harmless, and its members are
    /// implemented only once.
    /// </summary>
    public interface IZugriffsControllerHonorarauftrag : IZugriffsController, IZugriffsControllerProjektLeistungen, IZugriffsControllerInterneDaten
    {
        /// <summary>
        /// A flag with the same name is also declared on IZugriffsControllerLeistungen. A class
        /// implementing both interfaces covers both with one public property, unless it implements
        /// them explicitly.
        /// </summary>
        bool ÄndernMWSTSchlüssel { get; }
    }

    /// <summary>
    /// Inherited by the service interface and the Honorarauftrag interface.
    /// </summary>
    public interface IZugriffsControllerInterneDaten
    {
        bool ÄndernInterneDaten { get; }
        bool ÄndernInterneKosten { get; }
    }

    public interface IZugriffsControllerLeistungen : IZugriffsController, IZugriffsControllerErweiterteDaten, IZugriffsControllerInterneDaten
    {
        bool ErfassenFremdeDaten { get; }
        /// <summary>
        /// LesenFremdeDaten is also declared separately on the activity and accounting interfaces.
        /// One public property satisfies all of them in a class that implements several.
        /// </summary>
        bool LesenFremdeDaten { get; }
        bool ErfassenFremdeDatenEigeneOE { get; }
        bool LesenFremdeDatenEigeneOE { get; }
        bool LesenVerrechenbareDaten { get; }
        bool LesenVerrechenbareDatenAlleProjekte { get; }
        bool ÄndernVerrechenbareDaten { get; }
        bool LesenLeistungenÜbersteuern { get; }
        bool ÄndernLeistungenÜbersteuern { get; }
        bool Umbuchbar { get; }
        bool LesenStundensatzBetrag { get; }
        bool LesenMWSTSchlüsselErtragskonto { get; }
        bool ÄndernStundensatz { get; }
        bool ÄndernBetrag { get; }
        bool ÄndernMWSTSchlüssel { get; }
        /// <summary>
        /// This name also appears on IZugriffsControllerProjektLeistungen. In a class implementing
        /// both, one public property covers both.
        /// </summary>
        bool ÄndernErtragskonto { get; }
        bool KopierenUndNeu { get; }
    }

    /// <summary>
    /// The only interface here that includes IZugriffsControllerBerechtigungen. Among the area
    /// interfaces, it therefore alone exposes ÄndernBerechtigungen.
    /// </summary>
    public interface IZugriffsControllerMitarbeiter : IZugriffsController, IZugriffsControllerErweiterteDaten, IZugriffsControllerBerechtigungen, IZugriffsControllerFreieFelder
    {
        bool NeuAnstellung { get; }
        bool NeuInternerStundensatz { get; }
        bool NeuZeitsaldokorrektur { get; }
        bool NeuVisierung { get; }
        bool ÄndernAnstellung { get; }
        bool ÄndernInternerStundensatz { get; }
        bool ÄndernFerienanspruch { get; }
        bool ÄndernZeitsaldokorrektur { get; }
        bool LöschenAnstellung { get; }
        bool LöschenInternerStundensatz { get; }
        bool LöschenFerienanspruch { get; }
        bool LöschenZeitsaldokorrektur { get; }
        bool LöschenVisierung { get; }
        bool LesenAdministration { get; }
        bool ÄndernAdministration { get; }
        bool ProjektmitgliedschaftÜbernehmen { get; }
        bool ProjektmitgliedschaftenEntfernen { get; }
    }

    /// <summary>
    /// Does not extend the base IZugriffsController. Among these interfaces, only the
    /// Honorarauftrag interface inherits it.
    /// </summary>
    public interface IZugriffsControllerProjektLeistungen : IZugriffsControllerInterneDaten
    {
        bool ÄndernErtragskonto { get; }
    }

    public interface IZugriffsControllerProjekte : IZugriffsController, IZugriffsControllerErweiterteDaten, IZugriffsControllerFreieFelder
    {
        bool NeuePauschale { get; }
        bool NeuerHonorarauftrag { get; }
        bool NeuerAkontoeintrag { get; }
        bool NeuerOrdnerNeuesDokument { get; }
        bool ÄndernVerrechnungsart { get; }
        bool ÄndernErtragskontoVorgabeSpesenMaterial { get; }
        bool ÄndernTätigkeitsstundensatz { get; }
        bool ÄndernProjektstatus { get; }
        bool Abschliessen { get; }
        bool Archivieren { get; }
        bool Duplizieren { get; }
        bool ZuTeamHinzufügen { get; }
        bool LesenRechnungen { get; }
        bool LesenAlle { get; }
    }

    /// <summary>
    /// Adds no mixins. RechnungsstatusÄndern is declared here and again on
    /// IZugriffsControllerRechnungswesen.
    /// </summary>
    public interface IZugriffsControllerRechnung : IZugriffsController
    {
        bool RechnungsstatusÄndern { get; }
        bool MahnungErstellen { get; }
        bool MahnstatusZurücksetzen { get; }
        bool MahnungDrucken { get; }
        bool MahnungVersenden { get; }
        bool FIBU_VerbuchungUnabhängigeDatenÄndern { get; }
        bool ZahlungseingangVerbuchen { get; }
        bool ZahlungenBearbeiten { get; }
        bool ArchivdateiErzeugen { get; }
        bool ArchivdateiLöschen { get; }
        bool ERechnungAnhangHinzufügen { get; }
        bool ERechnungAnhangLöschen { get; }
    }

    public interface IZugriffsControllerRechnungswesen : IZugriffsController
    {
        bool LesenFremdeDaten { get; }
        bool RechnungsstatusÄndern { get; }
        bool ESRDatenEinlesen { get; }
        bool InFibuVerbuchen { get; }
        bool ERechnungErzeugen { get; }
        bool DarfRechnungZuProjektErzeugenOderÄndern { get; }
    }
}
