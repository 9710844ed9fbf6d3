/*
 * Maps one row of the tPrinter table to a printer setting, with designation, device name, copy
 * count and paper bin name and code. It also serves as a list entry, where DisplayMember shows the
 * designation and ValueMember and ID both bind the key LPrinterID. _AnzahlKopien is an editable
 * copy count that Initialisiere fills from LCopies and that writes back to LCopies when set to a
 * value. _Schacht turns the two paper bin columns into a PaperSourceErweiterung, built on first
 * read and written back to the columns when set.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Daten;

[Table("tPrinter")]
[DebuggerDisplay("TPrinter: {StrDesignation}")]
public class TPrinter : IListenObjekt, IDatenObjekt
{
    #region Fields

    private bool mAlsGelöschtMarkiert;

    /// <summary>
    /// Null until Initialisiere or the _AnzahlKopien setter runs, so it can differ from LCopies.
    /// </summary>
    private int? mAnzahlKopien;

    private bool mIstNeu;

    /// <summary>
    /// Cached paper source; null until _Schacht is first read or set.
    /// </summary>
    private PaperSourceErweiterung mSchacht;

    #endregion

    #region Public Properties

    /// <summary>
    /// Lfd.Nr.
    /// </summary>
    [Key]
    [Column("lPrinterID")]
    public Int32 LPrinterID { get; set; }

    /// <summary>
    /// Bezeichnung
    /// </summary>
    [Required]
    [StringLength(500)]
    [Column("strDesignation")]
    public String StrDesignation { get; set; }

    /// <summary>
    /// Anzahl Kopien
    /// </summary>
    [Column("lCopies")]
    public Int32 LCopies { get; set; }

    /// <summary>
    /// Papierschacht
    /// </summary>
    [Column("lPaperBinCode")]
    public Int32? LPaperBinCode { get; set; }

    /// <summary>
    /// Abzulieferer Drucker
    /// </summary>
    [Column("strDeviceName")]
    [StringLength(500)]
    [Required]
    public String StrDeviceName { get; set; }

    /// <summary>
    /// Papierschacht
    /// </summary>
    [Column("strPaperBin")]
    [StringLength(500)]
    public String StrPaperBin { get; set; }

    [NotMapped]
    public String DisplayMember
    {
        set => StrDesignation = value;
        get => StrDesignation;
    }

    [NotMapped]
    public Int32 ID
    {
        set => LPrinterID = value;
        get => LPrinterID;
    }

    [NotMapped]
    public IListenObjekt Instanz
    {
        // Returns this printer itself as its list object.
        get { return this; }
    }

    [NotMapped]
    public String LetzterÄnderer
    {
        // No change-tracking columns exist for printers, so the setter discards the value and the
        // getter returns null, as with LetzteÄnderung.
        set {}
        get { return null; }
    }

    [NotMapped]
    public DateTime? LetzteÄnderung
    {
        set {}
        get { return null; }
    }

    [NotMapped]
    public Int32 ValueMember
    {
        set => LPrinterID = value;
        get => LPrinterID;
    }

    [NotMapped]
    public Boolean _AlsGelöschtMarkiert
    {
        get { return mAlsGelöschtMarkiert; }
        set { mAlsGelöschtMarkiert = value; }
    }

    [NotMapped]
    public Int32? _AnzahlKopien
    {
        set
        {
            // Setting null leaves LCopies untouched but stores null here, so with LCopies 2,
            // setting null keeps LCopies at 2 while _AnzahlKopien reads null.
            if (value != null)
            {
                LCopies = value.Value;
            }

            mAnzahlKopien = value;
        }
        get { return mAnzahlKopien; }
    }

    [NotMapped]
    public Boolean _IstNeu
    {
        get { return mIstNeu; }
        set { mIstNeu = value; }
    }

    [NotMapped]
    public PaperSourceErweiterung _Schacht
    {
        set
        {
            mSchacht = value;

            // Setting null clears both the bin name and the bin code columns.
            if (mSchacht == null)
            {
                StrPaperBin    = null;
                LPaperBinCode = null;
            }
            else
            {
                StrPaperBin    = mSchacht.SourceName;
                LPaperBinCode = mSchacht.RawKind;
            }
        }
        get
        {
            // Builds the object from the columns only once; when LPaperBinCode is null, RawKind
            // keeps the value the new PaperSourceErweiterung starts with. Later direct changes to
            // StrPaperBin or LPaperBinCode are not seen, because the cached object is returned
            // instead.
            if (mSchacht == null)
            {
                mSchacht = new PaperSourceErweiterung();

                mSchacht.SourceName = StrPaperBin;

                if (LPaperBinCode != null)
                {
                    mSchacht.RawKind = LPaperBinCode.Value;
                }
            }

            return mSchacht;
        }
    }

    public virtual ICollection<TInvoiceRptFile> tInvoiceRptFile { get; set; }

    #endregion

    #region Construction and Destruction

    public TPrinter()
    {
        // Gives a new printer an empty collection, so callers can add report files without a null
        // check.
        tInvoiceRptFile = new HashSet<TInvoiceRptFile>();
    }

    #endregion

    #region Public Methods and Operators

    public void Initialisiere()
    {
        // Copies the stored copy count into the editable field; it is needed before _AnzahlKopien
        // reads anything other than null.
        mAnzahlKopien = LCopies;
    }

    #endregion
}
