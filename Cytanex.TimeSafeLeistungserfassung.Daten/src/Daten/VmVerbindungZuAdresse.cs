/*
 * Presents a Verbindung (a link between two addresses) as a VMAdresse for the partner side, seen
 * from a reference address. The constructor finds the partner through the static
 * LiefereVerbundenMitAdresse and hands it to the base class, then keeps the Verbindung and the
 * reference address. Link data, change tracking and additional attributes are all forwarded to the
 * Verbindung, so edits and audit fields belong to the link rather than to the partner address. The
 * display properties re-read the Verbindung on every call, so they pick up later changes made
 * through SetzeVonAdresse, SetzeMitAdresse or TauscheVonMitAdresse.
 */
using System;
using System.Drawing;
using System.Resources;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten;

/// <summary>
/// Diese Klasse stellt das Verbindungsobjekt aus Sicht einer Adresse dar. Die gekapselte Basisadresse ist dabei
/// diejenige Adresse der Verbindung, die NICHT der Bezugsadresse entspricht.
///
/// Bsp: Für eine Verbindung zwischen A (VonAdresse) und X (MitAdresse):
///  - ist die Bezugsadresse A, so stellt das Objekt die Adresse X dar.
///  - ist die Bezugsadresse X, so stellt das Objekt die Adresse A dar.
/// </summary>
public class VMVerbindungZuAdresse : VMAdresse, IVerbindung, IÄnderungsverfolgung
{
    /// <summary>
    /// Reference address that fixes the point of view; when it is null, both roles are empty and
    /// the parameterless LiefereVerbundenMitAdresse returns null.
    /// </summary>
    private readonly VMAdresse mZuAdresse;

    /// <summary>
    /// Uses VonAdresse as the reference, so for a link A to X the object shows X; a null
    /// pVerbindung throws a NullReferenceException while reading VonAdresse.
    /// </summary>
    public VMVerbindungZuAdresse(Verbindung pVerbindung) : this(pVerbindung, pVerbindung.VonAdresse)
    {
    }

    /// <summary>
    /// The partner is computed before the instance fields exist, which is why the static overload
    /// is used; e.g. for A to X with pZuAdresse X, VonAdresse A does not match X, so A becomes the
    /// base address.
    /// </summary>
    public VMVerbindungZuAdresse(Verbindung pVerbindung, VMAdresse pZuAdresse) : base(LiefereVerbundenMitAdresse(pVerbindung,pZuAdresse))
    {
        Verbindung = pVerbindung;
        mZuAdresse = pZuAdresse;
    }

    #region Eigenschaften
    
    public Guid GuidID
    {
        get => Verbindung.GuidID;
        set => Verbindung.GuidID = value;
    }

    public Verbindung Verbindung { get; private set; }

    public Verbindungstyp Verbindungstyp
    {
        get => Verbindung.Verbindungstyp;
        set => Verbindung.Verbindungstyp = value;
    }

    public string VerbindungstypAlsText => Verbindung.Verbindungstyp.Bezeichnung;

    public DateTime? Start
    {
        get => Verbindung.Start;
        set => Verbindung.Start = value;
    }

    public DateTime? Ende
    {
        get => Verbindung.Ende;
        set => Verbindung.Ende = value;
    }

    public string Bemerkungen
    {
        get => Verbindung.Bemerkungen;        
        set => Verbindung.Bemerkungen = value;
    }

    #region GUI intern


    public string VonAdresseAlsText => BildeAdresse(Verbindung?.VonAdresse);

    public string MitAdresseAlsText => BildeAdresse(Verbindung?.MitAdresse);


    /// <summary>
    /// One-line partner text; a contact linked to an organization gets the organization appended,
    /// e.g. "Name (Organisation)".
    /// </summary>
    public string VerbundenMitOhneZeilenumbruch => BildeAdresseOhneZeilenumbruch(LiefereVerbundenMitAdresse());

    public Image VerbundenMitBild => LiefereVerbundenMitAdresse()?._DatenObjektBild;

    /// <summary>
    /// Liefert die Bezeichnung des Verbindungstyps, falls die Bezugsadresse die VonAdresse der Verbindung ist.
    /// Ansonsten wird ein Leerstring zurückgeliefert.
    /// </summary>
    public string EigeneRolle
    {
        get
        {
            if (Verbindung?.VonAdresse == null)
            {
                return string.Empty;
            }

            if (mZuAdresse == null)
            {
                return string.Empty;
            }

            // The Von side carries the link type; for A to X viewed from A this returns the type
            // name, while Partnerrolle is empty, and viewed from X it is the other way round.
            if (Verbindung.VonAdresse.Entspricht(mZuAdresse))
            {
                return Verbindung.Verbindungstyp.Bezeichnung;
            }

            return string.Empty;
        }
    }

    public string Partnerrolle
    {
        get
        {
            if (Verbindung?.MitAdresse == null)
            {
                return string.Empty;
            }

            if (mZuAdresse == null)
            {
                return string.Empty;
            }

            // Mirrors EigeneRolle: the type name only appears here when the reference address
            // matches MitAdresse.
            if (Verbindung.MitAdresse.Entspricht(mZuAdresse))
            {
                return Verbindung.Verbindungstyp.Bezeichnung;
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// Liefert das Bild, der Adresse, die von der Verbindung angegeben wird.
    /// </summary>
    public Image VonBild => Verbindung?.VonAdresse?._DatenObjektBild;

    /// <summary>
    /// Liefert das Bild, der Adresse, mit der die VonAdresse verbunden ist
    /// </summary>
    public Image MitBild => Verbindung?.MitAdresse?._DatenObjektBild;
    

    #endregion GUI intern
    #endregion Eigenschaften

    #region Methoden


    public void SetzeVonAdresse(VMAdresse pVonAdresse)
    {
        Verbindung.VonAdresse = pVonAdresse;
    }

    public void SetzeMitAdresse(VMAdresse pMitAdresse)
    {
        Verbindung.MitAdresse = pMitAdresse;
    }

    /// <summary>
    /// Only the link is changed and mZuAdresse stays as it is, so EigeneRolle and Partnerrolle
    /// exchange values afterwards, and the partner found from the reference address no longer
    /// matches the base data.
    /// </summary>
    public void TauscheVonMitAdresse()
    {
        var x = Verbindung.VonAdresse;
        Verbindung.VonAdresse = Verbindung.MitAdresse;
        Verbindung.MitAdresse = x;
    }

    #region GUI intern

    /// <summary>
    /// Bildet je nach Adresstyp (Organisation oder Kontakt) den anzuzeigenden Adresstext.
    /// </summary>
    private static string BildeAdresse(VMAdresse pAdresse)
    {
        if (pAdresse == null)
        {
            return string.Empty;
        }

        // Address types other than Organisation and Kontakt throw, so VonAdresseAlsText and
        // MitAdresseAlsText propagate a NotSupportedException for such addresses.
        switch (pAdresse.AdressTyp)
        {
            case KundenTyp.Organisation:
                return pAdresse.Adresse;
            case KundenTyp.Kontakt:
                return pAdresse.Bezeichnung + Environment.NewLine + pAdresse.AdresseOhneKundenName;
            case KundenTyp.Undefiniert:
            default:
                throw new NotSupportedException(String.Format("Der Adresstyp '{0}' wird nicht unterstützt!", pAdresse.AdressTyp));
        }
    }

    private static string BildeAdresseOhneZeilenumbruch(VMAdresse pVMAdresse)
    {
        if (pVMAdresse == null)
        {
            return string.Empty;
        }

        // The organization part is only present when the address can be read as a contact that has
        // a TOrganization; otherwise the plain one-line description is used.
        var verbKontaktgebundeneOrganisation = pVMAdresse?.LiefereAdresseAlsKontakt()?.TOrganization;

        if (verbKontaktgebundeneOrganisation == null)
        {
            return pVMAdresse.BezeichnungOhneZeilenumbruch;
        }
        // The organization is wrapped in a VMAdresse through the IKunde cast so that its one-line
        // description is built the same way as the contact's.
        var grundorganisation = new VMAdresse((IKunde)verbKontaktgebundeneOrganisation);
        return pVMAdresse.BezeichnungOhneZeilenumbruch + " (" + grundorganisation.BezeichnungOhneZeilenumbruch + ")";
    }

    /// <summary>
    /// Gibt diejenige Adresse des Verbindungsobjektes zurück, die nicht der Bezugsadresse entspricht. Fehlt eine
    /// der Adressen, wird null zurückgegeben.
    /// </summary>
    public VMAdresse LiefereVerbundenMitAdresse()
    {
        return LiefereVerbundenMitAdresse(this.mZuAdresse);
    }

    public VMAdresse LiefereVerbundenMitAdresse(VMAdresse pAdresse1)
    {
        return LiefereVerbundenMitAdresse(Verbindung, pAdresse1);
    }

    /// <summary>
    /// Wraps the IKunde in a new VMAdresse, so the side is chosen by Entspricht and not by the
    /// identity of this wrapper object.
    /// </summary>
    public VMAdresse LiefereVerbundenMitAdresse(IKunde pAdresse1)
    {
        return LiefereVerbundenMitAdresse(new VMAdresse(pAdresse1));
    }

    private static VMAdresse LiefereVerbundenMitAdresse(Verbindung pVerbindung, VMAdresse pAdresse1)
    {
        // The checks run in this order so that any missing address returns null before Entspricht
        // is called.
        if (pAdresse1 == null)
        {
            return null;
        }

        if (pVerbindung?.VonAdresse == null)
        {
            return null;
        }

        if (pVerbindung?.MitAdresse == null)
        {
            return null;
        }

        if (pVerbindung.VonAdresse.Entspricht(pAdresse1))
        {
            return pVerbindung.MitAdresse;
        }

        // Anything that does not match VonAdresse yields VonAdresse, including a reference
        // matching neither side: for A to X viewed from Y the result is A.
        return pVerbindung.VonAdresse;
    }

    #endregion GUI intern


    #region IÄnderungsverfolgung implementation

    /// <summary>
    /// These overrides send the base class change tracking to the Verbindung, so reading or setting
    /// creator and modification data affects the link record.
    /// </summary>
    public override string Ersteller
    {
        get => Verbindung.Ersteller;
        set => Verbindung.Ersteller = value;
    }

    public override DateTime ErstelltAm
    {
        get => Verbindung.ErstelltAm;
        set => Verbindung.ErstelltAm = value;
    }

    public override DateTime? LetzteÄnderung
    {
        get => Verbindung.LetzteÄnderung;
        set => Verbindung.LetzteÄnderung = value;
    }

    /// <summary>
    /// Read-only access to the same value as LetzteÄnderung, taken directly from the Verbindung.
    /// </summary>
    public DateTime? LetzteÄnderungVerbindung => Verbindung.LetzteÄnderung;

    public override string LetzterÄnderer
    {
        get => Verbindung.LetzterÄnderer;
        set => Verbindung.LetzterÄnderer = value;
    }

    public string LetzterÄndererVerbindung => Verbindung.LetzterÄnderer;


    public bool _ÄnderungDurchAnderesObjektVerursacht
    {
        get => Verbindung._ÄnderungDurchAnderesObjektVerursacht;
        set => Verbindung._ÄnderungDurchAnderesObjektVerursacht = value;
    }

    public bool _ÄnderungDurchSystemVerursacht
    {
        get => Verbindung._ÄnderungDurchSystemVerursacht;
        set => Verbindung._ÄnderungDurchSystemVerursacht = value;
    }

    public DateTime? VaterObjektLetzteÄnderung
    {
        get => Verbindung.VaterObjektLetzteÄnderung;
        set => Verbindung.VaterObjektLetzteÄnderung = value; 
    }

    public string VaterObjektLetzterÄnderer
    {
        get => Verbindung.VaterObjektLetzterÄnderer;
        set => Verbindung.VaterObjektLetzterÄnderer = value;
    }

    #endregion IÄnderungsverfolgung implementation
        
    #region IZusätzlicheAttribute implementation

    /// <summary>
    /// Additional attributes are read from the Verbindung, so attribute values describe the link
    /// and not the partner address.
    /// </summary>
    public override AttributWert LiefereAttributWert(Guid pAttributID) 
        => Verbindung.LiefereAttributWert(pAttributID);

    public override string LiefereAttributWertFormatiert(Guid pAttributID)
        => Verbindung.LiefereAttributWertFormatiert(pAttributID);

    #endregion IZusätzlicheAttribute implementation
    
    #endregion Methoden
}
