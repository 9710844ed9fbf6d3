/*
 * Presents a stored project-document row as a data object and a tree node. The stored path decides
 * the node's role: a path whose last segment is blank, such as one ending in a separator, is a
 * folder, and any other path is a document. That one test sets the node kind, the displayed text,
 * the cached icon and the image key picked from a caller's dictionary. The change-tracking members
 * are fixed stubs, except for the new-row flag.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [Table("tProjectDocuments")]
    public partial class TProjectDocument : IDatenObjekt, IBaumknoten
    {
        #region IDatenObjekt-Member

        /// <summary>
        /// Backing field for _IstNeu; nothing here sets it, so it starts false.
        /// </summary>
        private bool mIstNeu;
        public void Initialisiere()
        {
        }

        [NotMapped]
        public bool HatKinder
        {
            // Every node of this type is reported as a leaf, whether it is a folder or a document.
            get { return false; }
        }

        [NotMapped]
        public int ID
        {
            get { return LProjectDocumentID; }
            set
            {
                // Writes the mapped key column only when the value differs.
                if (LProjectDocumentID != value)
                {
                    LProjectDocumentID = value;
                }
            }
        }

        [NotMapped]
        public BaumknotenArt KnotenArt
        {
            get
            {
                if (_IstDokument)
                {
                    return BaumknotenArt.ProjektDokument;
                }
                return BaumknotenArt.ProjektOrdner;
            }
        }

        [NotMapped]
        public string KnotenText
        {
            get
            {
                if (_IstDokument)
                {
                    return Path.GetFileName(StrFilename);
                }
                // Folder example: "C:\Projekte\Alpha\" gives GetDirectoryName "C:\Projekte\Alpha",
                // and splitting that leaves "Alpha" as the last segment.
                return Path.GetDirectoryName(StrFilename).TrimEnd(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar).Last();
            }
        }

        [NotMapped]
        public string LetzterÄnderer
        {
            get
            {
                // No last editor is kept: the getter always returns null and the setter discards
                // the value.
                return null;
            }
            set
            {
            }
        }

        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [NotMapped]
        public TProject VaterProjekt
        {
            get { return TProject; }
        }

        #endregion
    }

    public partial class TProjectDocument
    {
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            // Never reports the row as marked deleted, and assignments are ignored.
            get { return false; }
            set {}
        }

        [NotMapped]
        public bool _IstNeu
        {
            get { return mIstNeu; }
            set { mIstNeu = value; }
        }

        [NotMapped]
        public string _Dateiname
        {
            get { return Path.GetFileName(this.StrFilename); }
        }

        private Image mDatenObjektBild;
        [NotMapped]
        public Image _DatenObjektBild
        {
            get
            {
                // Lazily cached per instance, so a later change to StrFilename keeps the old icon
                // until the setter assigns a new one or null.
                if (mDatenObjektBild != null)
                {
                    return mDatenObjektBild;
                }
                if (_IstDokument)
                {
                    mDatenObjektBild = ProgrammSymbol.Liefere16x16Bild(StrFilename);
                }
                else
                {
                    mDatenObjektBild = Properties.Resources.projekt_ordner_16;
                }
                return mDatenObjektBild;
            }
            set
            {
                mDatenObjektBild = value;
            }
        }

        [NotMapped]
        public bool _IstDokument
        {
            get
            {
                // A null path also counts as a folder, because GetFileName returns null.
                // "C:\Projekte\Alpha\Plan.docx" is a document and "C:\Projekte\Alpha\" is a
                // folder.
                if (string.IsNullOrWhiteSpace(Path.GetFileName(StrFilename)))
                {
                    return false;
                }
                return true;
            }
        }

        public string LiefereBaumknotenImageKey(Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID)
        {
            if (this._IstDokument)
            {
                // The extension, for example ".docx", decides which application kind is reported.
                ProgrammSymbol Programm = new ProgrammSymbol(Path.GetExtension(this._Dateiname));
                switch (Programm.Art)
                {
                    case ProgrammSymbol.Applikation.Word:
                        // The dictionary indexer throws KeyNotFoundException if the caller's map
                        // lacks the needed key.
                        return pBaumknotenImageKeys[BaumknotenImageKey.DokumentWord];
                    case ProgrammSymbol.Applikation.Excel:
                        return pBaumknotenImageKeys[BaumknotenImageKey.DokumentExcel];
                    case ProgrammSymbol.Applikation.AcrobatReader:
                        return pBaumknotenImageKeys[BaumknotenImageKey.DokumentAcrobatReader];
                    case ProgrammSymbol.Applikation.EMail:
                        return pBaumknotenImageKeys[BaumknotenImageKey.DokumentEMail];
                    case ProgrammSymbol.Applikation.Unbekannt:
                    // Unknown kinds and any other value fall back to the generic document key.
                    default:
                        return pBaumknotenImageKeys[BaumknotenImageKey.Dokument];
                }
            }
            // Every path that is not a document uses the folder key.
            return pBaumknotenImageKeys[BaumknotenImageKey.ProjektOrdner];
        }
    }
}
