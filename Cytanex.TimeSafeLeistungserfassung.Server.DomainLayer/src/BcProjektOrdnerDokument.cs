/*
 * Manages links between projects and their files or folders, stored as TProjectDocument records in
 * the context's store. Erzeuge stores a filename relative to the configured base folder when the
 * given path lies under it, and LieferePfad turns a stored filename back into a full path. Erzeuge
 * and Lösche keep the project's OrdnerUndDokumente collection and the store in step. New, change,
 * delete and save rights all follow the edit right of the project given to the constructor, while
 * reading is always allowed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public class BcProjektOrdnerDokument : IBcKomponente, IZugriffsController
  {
    #region Lokale Attribute

    /// <summary>
    /// Null when built with the context-only constructor; the access properties other than Lesen
    /// then throw.
    /// </summary>
    private TProject mProjekt;
    private IKontext mKontext;
    #endregion

    #region Konstruktor

    public BcProjektOrdnerDokument(IKontext pKontext) : this(pKontext, (TProject)null) { }

    /// <summary>
    /// The link must not be null, because its project is read here.
    /// </summary>
    public BcProjektOrdnerDokument(IKontext pKontext, TProjectDocument pVerknüpfung) : this(pKontext, pVerknüpfung.TProject) { }

    public BcProjektOrdnerDokument(IKontext pKontext, TProject pProjekt)
    {
      mKontext = pKontext;
      mProjekt = pProjekt;
    }
    #endregion

    #region Statische Methoden

    public static TProjectDocument Liefere(IKontext pKontext, int pID)
    {
      TProjectDocument verknüpfung = pKontext.Speicher.Liefere<TProjectDocument>(pID);

      pKontext.Speicher.Aktualisiere(verknüpfung);

      return verknüpfung;
    }

    public static string LieferePfad(IKontext pKontext, TProjectDocument pVerknüpfung)
    {
      if (pVerknüpfung == null)
      {
        return string.Empty;
      }

      string pfad = string.Empty;

      // A rooted filename is used as is only if the file or folder exists, checked according to
      // _IstDokument; otherwise it is resolved against the base folder.
      if (Path.IsPathRooted(pVerknüpfung.StrFilename))
      {
        if (pVerknüpfung._IstDokument ? File.Exists(pVerknüpfung.StrFilename) : Directory.Exists(pVerknüpfung.StrFilename))
        {
          pfad = pVerknüpfung.StrFilename;
        }
        else
        {
          // A path such as "\Plan.pdf" counts as rooted on Windows, and Path.Combine would then
          // return it alone, so the leading separator is dropped before combining.
          if (pVerknüpfung.StrFilename.StartsWith(Path.DirectorySeparatorChar.ToString()))
          {
            pfad = Path.Combine(BcSystemeinstellungen.LieferePfadProjektOrdnerUndDokument(pKontext), pVerknüpfung.StrFilename.Substring(1));
          }
          else
          {
            pfad = Path.Combine(BcSystemeinstellungen.LieferePfadProjektOrdnerUndDokument(pKontext), pVerknüpfung.StrFilename);
          }
        }
      }
      else
      {
        // Relative filenames, as written by Erzeuge for paths under the base folder, are always
        // resolved against the base folder.
        pfad = Path.Combine(BcSystemeinstellungen.LieferePfadProjektOrdnerUndDokument(pKontext), pVerknüpfung.StrFilename);
      }

      return pfad;
    }

    public static TProjectDocument Erzeuge(IKontext pKontext, string pKompletterPfad, TProject pProjekt, bool pIstDokument)
    {
      try
      {
        TProjectDocument verknüpfung = new TProjectDocument();
        verknüpfung.TProject = pProjekt;

        string basispfad = BcSystemeinstellungen.LieferePfadProjektOrdnerUndDokument(pKontext);

        if (string.IsNullOrWhiteSpace(basispfad))
        {
          verknüpfung.StrFilename = pKompletterPfad;
        }
        else
        {
          // The prefix must end at a path boundary. With base "C:\Daten", "C:\Daten\a.txt" is
          // stored as "a.txt", while "C:\Daten2\a.txt" fails because the next character is '2', so
          // it is kept in full.
          if (pKompletterPfad.StartsWith(basispfad)
            && (pKompletterPfad.Length == basispfad.Length
              || basispfad.EndsWith(Path.DirectorySeparatorChar.ToString())
              || basispfad.EndsWith(Path.AltDirectorySeparatorChar.ToString())
              || pKompletterPfad[basispfad.Length] == Path.DirectorySeparatorChar
              || pKompletterPfad[basispfad.Length] == Path.AltDirectorySeparatorChar))
          {
            verknüpfung.StrFilename = pKompletterPfad.Substring(basispfad.Length);
            // Only the primary separator is stripped here, so a leading alternate separator stays
            // in the stored name.
            if (verknüpfung.StrFilename.StartsWith(Path.DirectorySeparatorChar.ToString()))
            {
              verknüpfung.StrFilename = verknüpfung.StrFilename.Substring(1);
            }
          }
          else
          {
            verknüpfung.StrFilename = pKompletterPfad;
          }
        }

        // Folders always end in a separator, so "Pläne" is stored as "Pläne\".
        if (!pIstDokument && !(verknüpfung.StrFilename.EndsWith("\\") || verknüpfung.StrFilename.EndsWith("/")))
        {
          verknüpfung.StrFilename = verknüpfung.StrFilename + "\\";
        }

        // A null project fails here, and the error is rethrown as a DatenbankException below.
        pProjekt.OrdnerUndDokumente.Add(verknüpfung);

        pKontext.Speicher.FügeHinzu(verknüpfung);

        return verknüpfung;
      }
      catch (Exception ausnahme)
      {
        throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichern, ausnahme);
      }
    }

    public static void Lösche(IKontext pKontext, TProjectDocument pVerknüpfung)
    {
      try
      {
        // The permission check is skipped when the project is already marked as deleted, so
        // removing its links is not blocked.
        if (!pVerknüpfung.TProject._AlsGelöschtMarkiert)
        {
          BcProjektOrdnerDokument bc = new BcProjektOrdnerDokument(pKontext);

          bc.PrüfeRegelnLöschen(pVerknüpfung);
				}

        pVerknüpfung.TProject.OrdnerUndDokumente.Remove(pVerknüpfung);

        pKontext.Speicher.Entferne(pVerknüpfung);
      }
      catch (ProjektException)
      {
        throw;
      }
      catch (DatenbankException)
      {
        throw;
      }
      catch (Exception ausnahme)
      {
        throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ausnahme);
      }
    }

    #endregion

    #region IBcKomponente Implementierungen

    public void ObjektWirdGespeichert(IDatenObjekt pObjekt) { }

    public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
    {
      TProjectDocument verknüpfung = pObjekt as TProjectDocument;

      if (verknüpfung == null)
      {
        return;
      }

      // A link is only valid for saving if it belongs to a project.
      if (verknüpfung.TProject == null)
      {
        throw new ProjektException(ProjektException.ExDetail.ProjektOrdnerUngültigesProjekt);
      }
    }

    public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
    {
      TProjectDocument verknüpfung = pObjekt as TProjectDocument;

      if (verknüpfung == null)
      {
        return;
      }

      // The right to delete a link is the right to edit its project.
      BcProjekt bcProjekt = new BcProjekt(mKontext, verknüpfung.TProject);

      if (!bcProjekt.Ändern)
      {
        throw new ProjektException(ProjektException.ExDetail.BerechtigungNichtVorhanden, Strings.ExBerechtigungÄndern);
      }
    }
    #endregion



    #region IZugriffsController Members

    public bool Neu
    {
      get
      {
        // Each right check needs the project set by the constructor.
        if (mProjekt == null)
        {
          throw new ArgumentNullException("Das Projekt muss definiert sein, um den Zugriff zu prüfen");
        }

        BcProjekt bcProjekt = new BcProjekt(mKontext, mProjekt);
        return bcProjekt.Ändern;
      }
    }

    /// <summary>
    /// Ändern, Löschen and Speichern all return the same answer as Neu.
    /// </summary>
    public bool Ändern
    {
      get
      {
        return Neu;
      }
    }

    public bool Löschen
    {
      get
      {
        return Neu;
      }
    }

    public bool Lesen
    {
      // Reading is allowed without checking the project.
      get
      {
        return true;
      }
    }

    public bool Speichern
    {
      get
      {
        return Neu;
      }
    }
    #endregion
  }
}
