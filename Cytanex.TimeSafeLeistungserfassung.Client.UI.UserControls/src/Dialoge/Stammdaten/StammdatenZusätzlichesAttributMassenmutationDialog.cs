/*
 * A dialog for changing an additional attribute's assignment in bulk through an embedded grid,
 * then either saving or discarding the pending changes held in the context's store. Aktivieren
 * must run before the dialog is shown: it binds context and owner through the base class, keeps
 * the attribute, sets the title and activates the grid with the same context. OK saves and closes
 * only on success; Abbrechen discards and closes.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten
{
  public partial class StammdatenZusätzlichesAttributMassenmutationDialog : BasisDialog
  {
    private Attribut mZusätzlichesAttribut;
    /// <summary>
    /// Reset to false at the start of every save and set true only when the store call returns
    /// without an exception, so the OK handler can tell a shown business error from success.
    /// </summary>
    private bool mSpeichernErfolgreich;

    public StammdatenZusätzlichesAttributMassenmutationDialog()
    {
      InitializeComponent();
    }

    public void Aktivieren(IKontext pKontext, Attribut pZusätzlichesAttribut, IView pBesitzer)
    {
      base.Aktivieren(pKontext, pBesitzer);
      mZusätzlichesAttribut = pZusätzlichesAttribut;
      // A null attribute fails here, before the grid is activated.
      mLabelTitel.Text = string.Format(Strings.FreiDefinierbaresFeldMassenmutationZuweisungÄndern, pZusätzlichesAttribut.Bezeichnung);
      mGridZuweisung.Aktivieren(pKontext, pZusätzlichesAttribut, this);
    }

    #region Ereignisverwaltung

    #region Public Methoden

    public void VerwerfeÄnderungen()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        // When the store reports no changes, nothing is discarded.
        if (mKontext.Speicher.ÄnderungenVorhanden)
        {
          mKontext.Speicher.VerwerfeÄnderungen();
        }
      }
      catch (Cytanex4.Common.Exceptions.ExceptionBasis exB)
      {
        Meldungen.ZeigeBusExceptionMeldung(this, exB);
      }
      catch (Exception)
      {
        throw;
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    public void SpeichereÄnderungen()
    {
      mSpeichernErfolgreich = false;
      try
      {
        this.Cursor = Cursors.WaitCursor;
        if (mKontext.Speicher.ÄnderungenVorhanden)
        {
          mKontext.Speicher.Speichere(true);
        }
        // Also reached when there was nothing to save, so OK with no changes still closes.
        mSpeichernErfolgreich = true;
      }
      catch (Cytanex4.Common.Exceptions.ExceptionBasis exB)
      {
        // Business errors are shown and not rethrown; the click handler then keeps the dialog open.
        Meldungen.ZeigeBusExceptionMeldung(this, exB);
      }
      catch (Exception)
      {
        throw;
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    #endregion

    #region Ereignisbehandlung

    /// <summary>
    /// Handelt das Ereignis wenn der 'OK' Button betätigt wird.
    /// </summary>
    /// <param name="sender">Der Auslöser des Ereignisses.</param>
    /// <param name="e">Das Ereignisargument.</param>
    private void mUltraButtonOK_Click(object sender, EventArgs e)
    {
      try
      {
        SpeichereÄnderungen();
        if (!mSpeichernErfolgreich)
        {
          // The button's DialogResult is OK, which would close the form after the click; None
          // keeps it open.
          this.DialogResult = DialogResult.None;
          return;
        }
        this.Close();
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Handelt das Ereignis wenn der 'Abbrechen' Button betätigt wird.
    /// </summary>
    /// <param name="sender">Der Auslöser des Ereignisses.</param>
    /// <param name="e">Das Ereignisargument.</param>
    private void mButtonAbbrechen_Click(object sender, EventArgs e)
    {
      try
      {
        // The dialog closes even when discarding showed a business error, because that error is
        // not rethrown.
        VerwerfeÄnderungen();
        this.Close();
      }
      catch (Exception)
      {
        throw;
      }
    }

    #endregion

    #endregion
  }
}
