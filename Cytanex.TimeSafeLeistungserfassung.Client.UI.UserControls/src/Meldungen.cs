/*
 * Shows the client's modal message boxes: exception messages, information notes, yes/no and
 * yes/no/cancel questions, and a free-form Infragistics box. The shorter overloads forward to the
 * fullest one, filling in null or default arguments. An exception message becomes the exception
 * text followed by its inner exception's message. Incomplete or database exceptions go to
 * ExceptionBehandlung.Anzeigen instead. Question results are translated from DialogResult into the
 * application's own answer enums.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  using System;
  using System.Windows.Forms;

  using Infragistics.Win.UltraMessageBox;

  using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
  using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
  using Cytanex.TimeSafeLeistungserfassung.Properties;

  using Cytanex4.Common.Exceptions;

  public class Meldungen
  {
    public static void ZeigeBusExceptionMeldung(IView pBesitzer, ExceptionBasis pException)
    {
      ZeigeBusExceptionMeldung(pBesitzer, pException, null, null);
    }

    public static void ZeigeBusExceptionMeldung(IView pBesitzer, ExceptionBasis pException, Control pControl)
    {
      ZeigeBusExceptionMeldung(pBesitzer, pException, pControl, null);
    }

    /// <summary>
    /// Builds the text as Meldung, a blank line, then the inner message, so Meldung "A" with inner
    /// message "B" gives "A", an empty line and "B".
    /// </summary>
    public static void ZeigeBusExceptionMeldung(IView pBesitzer, ExceptionBasis pException, Control pControl, ErrorProvider pErrorProvider)
    {
      string meldung = pException.Meldung;
      if (pException.InnerException != null)
        meldung = meldung + Environment.NewLine + Environment.NewLine + pException.InnerException.Message;

      // The exception's fields are checked only when neither a control nor an error provider is
      // passed. If either is given, the plain exclamation box is always used.
      if (pControl == null && pErrorProvider == null)
      {
        // Ausnahmemeldung zeigen, wenn in der Exception nicht alles korrekt gesetzt wurde.
        IExceptionBasis tsException = pException as IExceptionBasis;
        // A missing title, detail key or message, or a DatenbankException, sends the original
        // exception to the general handler. The owner is passed through "as Form", so a view that
        // is not a Form arrives as null, and the combined text built above is not used.
        if (tsException == null || string.IsNullOrWhiteSpace(tsException.Titel) || 
            string.IsNullOrWhiteSpace(tsException.DetailKey) || string.IsNullOrWhiteSpace(tsException.Meldung)
            || tsException is DatenbankException)
          ExceptionBehandlung.Anzeigen(pException, pBesitzer as Form);
        else
          ZeigeExceptionMeldung(pBesitzer, meldung, pControl, pErrorProvider);
      }
      else
        ZeigeExceptionMeldung(pBesitzer, meldung, pControl, pErrorProvider);
    }

    public static void ZeigeExceptionMeldung(IView pBesitzer, string pMeldung, Control pControl, ErrorProvider pErrorProvider)
    {
      // Resets the owner's mouse cursor to the default before the modal box appears.
      if (pBesitzer != null)
        pBesitzer.Mauszeiger = Cursors.Default;
      // The caption comes from the MessageBoxTitel format string with the product name inserted.
      MessageBox.Show(pBesitzer, pMeldung, string.Format(Strings.MessageBoxTitel, Common.Konstanten.ProduktName), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      // SetError is only called when a control is given.
      if (pErrorProvider != null && pControl != null)
        pErrorProvider.SetError(pControl, pMeldung);
      // Any exception from moving focus is swallowed, so it cannot escape after the message has
      // already been shown and the error set.
      try
      {
        if (pControl != null)
          if (pControl.CanFocus)
            pControl.Focus();
      }
      catch { }
    }

    public static DialogResult ZeigeInfoMeldung(string pMeldung)
    {
      // With a null owner the cursor reset below is skipped.
      return ZeigeInfoMeldung(null, pMeldung);
    }

    public static DialogResult ZeigeInfoMeldung(IView pBesitzer, string pMeldung)
    {
      if (pBesitzer != null)
        pBesitzer.Mauszeiger = Cursors.Default;

      return MessageBox.Show(pBesitzer, pMeldung, String.Format(Strings.MessageBoxTitel, Common.Konstanten.ProduktName), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public static MsgBoxJaNeinAntwort ZeigeJaNeinMeldung(IView pBesitzer, string pMeldung)
    {
      // Button1 makes the first button, Yes, the default.
      return Meldungen.ZeigeJaNeinMeldung(pBesitzer, pMeldung, MessageBoxDefaultButton.Button1);
    }

    public static MsgBoxJaNeinAntwort ZeigeJaNeinMeldung(IView pBesitzer, string pMeldung, MessageBoxDefaultButton pDefaultButton)
    {
      // Question is the icon used when the caller gives none.
      return Meldungen.ZeigeJaNeinMeldung(pBesitzer, pMeldung, MessageBoxIcon.Question, pDefaultButton);
    }

    public static MsgBoxJaNeinAntwort ZeigeJaNeinMeldung(IView pBesitzer, string pMeldung, MessageBoxIcon pIcon, MessageBoxDefaultButton pDefaultButton)
    {

      if (pBesitzer != null)
        pBesitzer.Mauszeiger = Cursors.Default;

      // The three-way answer from KonvertiereAntwort is cast by its underlying value to the
      // two-answer enum. The caption uses the confirmation title format instead of the normal one.
      return (MsgBoxJaNeinAntwort) KonvertiereAntwort(MessageBox.Show(pBesitzer, pMeldung, string.Format(Strings.MessageBoxTitelBestätigung, Common.Konstanten.ProduktName),
                                                                      MessageBoxButtons.YesNo, pIcon, pDefaultButton));
    }

    public static MsgBoxJaNeinAbbrechenAntwort ZeigeJaNeinAbbrechenMeldung(IView pBesitzer, string pMeldung)
    {
      return ZeigeJaNeinAbbrechenMeldung(pBesitzer, pMeldung, MessageBoxDefaultButton.Button1);
    }

    public static MsgBoxJaNeinAbbrechenAntwort ZeigeJaNeinAbbrechenMeldung(IView pBesitzer, string pMeldung, MessageBoxDefaultButton pDefaultButton)
    {
      // Unlike the other standard boxes, this one does not reset the owner's cursor before
      // showing.
      return KonvertiereAntwort(MessageBox.Show(pBesitzer, pMeldung, string.Format(Strings.MessageBoxTitelBestätigung, Common.Konstanten.ProduktName),
                                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, pDefaultButton));
    }

    public static DialogResult ZeigeMeldungAn(Form pBesitzer, string pCaption, string pInformation, string pTitel, MessageBoxButtons pKnöpfe, MessageBoxIcon pIcon)
    {
      // Both the manager and the info object are disposed by the using blocks once ShowMessageBox
      // returns its DialogResult.
      using (UltraMessageBoxManager manager = new UltraMessageBoxManager())
      {
        using (UltraMessageBoxInfo messageBoxInfo = new UltraMessageBoxInfo())
        {
          messageBoxInfo.Owner = pBesitzer;
          messageBoxInfo.Caption = pCaption;
          // The Infragistics box takes the title as Header, which is separate from the window
          // Caption.
          messageBoxInfo.Header = pTitel;
          messageBoxInfo.Icon = pIcon;
          messageBoxInfo.Buttons = pKnöpfe;
          messageBoxInfo.Text = pInformation;

          return manager.ShowMessageBox(messageBoxInfo);
        }
      }
    }

    /// <summary>
    /// Maps Yes to Ja, No to Nein and Cancel to Abbrechen.
    /// </summary>
    private static MsgBoxJaNeinAbbrechenAntwort KonvertiereAntwort(DialogResult pDialogResult)
    {
      switch (pDialogResult)
      {
        case DialogResult.Abort:
          throw new NotImplementedException();
        case DialogResult.Cancel:
          return MsgBoxJaNeinAbbrechenAntwort.Abbrechen;
        case DialogResult.Ignore:
          throw new NotImplementedException();
        case DialogResult.No:
          return MsgBoxJaNeinAbbrechenAntwort.Nein;
        case DialogResult.None:
          throw new NotImplementedException();
        case DialogResult.OK:
          throw new NotImplementedException();
        case DialogResult.Retry:
          throw new NotImplementedException();
        case DialogResult.Yes:
          return MsgBoxJaNeinAbbrechenAntwort.Ja;
        default:
          throw new NotImplementedException();
      }
    }

  }
}
