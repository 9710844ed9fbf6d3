using System;
using System.Windows.Forms;
using Cytanex.TimeSafe.FIBU.Client.UI.Windows;

/// <summary>
/// Hautprogramm-Client (Fassad)
/// </summary>
public class ProgrammStart
    {
    /// <summary>
    /// Einstiegsprogramm
    /// </summary>
    /// <param name="pArgumente">Argumente</param>
    [STAThread]
    static void Main(string[] pArgumente)
        {
        try
            {
            Programm.Starte(pArgumente);
            }
        catch (Exception e)
            {
            // The innermost exception is reported, as wrappers around the startup failure carry
            // little detail.
            Exception b = e.GetBaseException();
            // Resulting text: the fixed sentence, the exception type, a blank line, then its
            // message.
            string Cmt = "Die Anwendung kann nicht gestartet werden. Es ist folgende Ausnahme aufgetreten: ";
            Cmt = Cmt + b.GetType() + "\n\n";
            Cmt += b.Message;

            // Letzte Chance, wenn schon das Starten schief geht. 
            MessageBox.Show(Cmt, "Programm kann nicht gestartet werden", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
