/*
 * Checks three parts of the CSV path: HilfsFunktionen.StarteProgrammZuDatei hands a data file to
 * xdg-open on Unix, CsvExport quotes a value that holds its separator, and B1098's decorator
 * points back to its report. The xdg-open test puts a recording shell script first in PATH, polls
 * for the file that script writes, and restores PATH and deletes its temporary folder in finally.
 */
using System;
using System.IO;
using System.Threading;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Moq;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// The CSV-writing reports and plug-ins open their file with the system's program, and B1098's preview can export.
    /// </summary>
    public class CsvExportOeffnenTests
    {
        [Fact]
        public void StarteProgrammZuDatei_GibtEineDatenDateiAnXdgOpen()
        {
            // On other platforms the test returns at once and passes without checking anything.
            if (Environment.OSVersion.Platform != PlatformID.Unix)
                return;
            // A recording xdg-open first in PATH stands for the desktop's.
            string lOrdner = Path.Combine(Path.GetTempPath(), "xdgopen" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lOrdner);
            string lProtokoll = Path.Combine(lOrdner, "geöffnet.txt");
            string lSkript = Path.Combine(lOrdner, "xdg-open");
            // The script writes its first argument to a .tmp file and then renames it. So the log
            // appears only once complete, and the polling loop never reads a partial path.
            File.WriteAllText(lSkript, "#!/bin/sh\nprintf '%s' \"$1\" > \"" + lProtokoll + ".tmp\" && mv \"" + lProtokoll + ".tmp\" \"" + lProtokoll + "\"\n");
            // WaitForExit makes sure the script is executable before it can be started.
            System.Diagnostics.Process.Start("chmod", "+x \"" + lSkript + "\"").WaitForExit();
            // The file name holds a space, so it only arrives whole if passed as one argument.
            string lDatei = Path.Combine(lOrdner, "Projekte 1.csv");
            File.WriteAllText(lDatei, "Projekt;Kunde\n");
            string lPfad = Environment.GetEnvironmentVariable("PATH");
            try
            {
                // The temporary folder is put in front so its xdg-open is found before any other.
                Environment.SetEnvironmentVariable("PATH", lOrdner + ":" + lPfad);
                HilfsFunktionen.StarteProgrammZuDatei(lDatei, null);
                // Polls up to 100 times at 100 ms, about ten seconds, since the start call may
                // return before the script has run.
                for (int i = 0; i < 100 && !File.Exists(lProtokoll); i++)
                    Thread.Sleep(100);
                Assert.Equal(lDatei, File.ReadAllText(lProtokoll));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", lPfad);
                Directory.Delete(lOrdner, true);
            }
        }

        [Fact]
        public void CsvExport_SetztEinenWertMitDemTrennzeichenInAnfuehrungszeichen()
        {
            // A name holding the separator stays one field of the row.
            Assert.Equal("\"Müller; Partner AG\"", new CsvExport(';').AdaptiereWert("Müller; Partner AG"));
        }

        [Fact]
        public void B1098_GibtSichSeinemDecoratorFürDenExport()
        {
            // The mock has no setups, so all its members return Moq defaults during
            // ErzeugeDecorator and Initialisiere.
            Mock<IKontext> lKontext = new Mock<IKontext>();
            B1098_HonoraraufträgeCsvExport lBericht = new B1098_HonoraraufträgeCsvExport();
            lBericht.ErzeugeDecorator(lKontext.Object, null);
            lBericht.Initialisiere();
            // The decorator is cast to BerichtDecorator to reach Report; Assert.Same needs the
            // very same report instance.
            Assert.Same(lBericht, ((BerichtDecorator)lBericht.Decorator).Report);
        }
    }
}
