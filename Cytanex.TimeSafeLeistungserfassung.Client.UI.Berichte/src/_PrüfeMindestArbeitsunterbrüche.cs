/*
 * MSTest unit tests for P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse. Each test
 * builds its own list of TTimeService entries for one TEmployee on DateTime.Today and sets three
 * limits in seconds: maxTagesArbeitszeit, the minimum break and limite. It then calls the static
 * method with false as the last argument and checks the returned list of UnterbruchsDifferenz. The
 * checks cover the entry count, UnterbruchInSekunden (null or a number of seconds),
 * AbweichungZurRegelFormatiert and Tag. The tests share no state, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    [TestClass()]
    public class _PrüfeMindestArbeitsunterbrüche
    {
      [TestMethod()]
      public void NurEinZeiteintrag()
      {
        TEmployee owner = new TEmployee() { ID = 1, StrLastName = "Muster" };

        List<TTimeService> zeiteinträge = new List<TTimeService>();
        // One entry from 8:00 to 16:00, so 28800 seconds of work and no gap at all.
        TTimeService zeiteintrag = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(8), DtTo = DateTime.Today.AddHours(16), TEmployee = owner };
        zeiteinträge.Add(zeiteintrag);

        int maxTagesArbeitszeit = 3600;
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 12 * 3600;
        // All limits are in seconds: 3600 + 43200 gives limite 46800 (13 hours).
        int limite = maxTagesArbeitszeit + mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden;



        List<P5038_Zeitkontrolle.UnterbruchsDifferenz> ergebnis = P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false);
        // With no gap between entries, the expected result is still one violation for the day.
        Assert.AreEqual(1, ergebnis.Count);

        // A null break marks that no break was counted. "1:00" reads as hours:minutes and equals
        // the 3600 passed as maxTagesArbeitszeit.
        Assert.AreEqual((long?)null, ergebnis[0].UnterbruchInSekunden);
        Assert.AreEqual("1:00", ergebnis[0].AbweichungZurRegelFormatiert);
        Assert.AreEqual(DateTime.Today, ergebnis[0].Tag);

      }

      [TestMethod()]
      public void ZeiteinträgeOhneUnterbruch()
      {
        TEmployee owner = new TEmployee() { ID = 1, StrLastName = "Muster" };

        List<TTimeService> zeiteinträge = new List<TTimeService>();
        TTimeService zeiteintrag = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(8), DtTo = DateTime.Today.AddHours(12), TEmployee = owner };
        // The second entry starts exactly where the first ends at 12:00, so the gap is zero
        // seconds.
        TTimeService zeiteintrag2 = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(12), DtTo = DateTime.Today.AddHours(16), TEmployee = owner };
        zeiteinträge.Add(zeiteintrag);
        zeiteinträge.Add(zeiteintrag2);

        int maxTagesArbeitszeit = 3600;
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 12 * 3600;
        int limite = maxTagesArbeitszeit + mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden;

        

        List<P5038_Zeitkontrolle.UnterbruchsDifferenz> ergebnis = P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false);
        Assert.AreEqual(1, ergebnis.Count);

        // The expectations are the same as with the single 8:00 to 16:00 entry, so a zero-length
        // gap is asserted to count as no break.
        Assert.AreEqual((long?)null, ergebnis[0].UnterbruchInSekunden);
        Assert.AreEqual("1:00", ergebnis[0].AbweichungZurRegelFormatiert);
        Assert.AreEqual(DateTime.Today, ergebnis[0].Tag);
      }

      [TestMethod()]
      public void KeinVonBisZeiteintrag()
      {
        TEmployee owner = new TEmployee() { ID = 1, StrLastName = "Muster" };

        List<TTimeService> zeiteinträge = new List<TTimeService>();
        // This entry has only DtFrom and LDuration (3600 s) and no DtTo. The test expects no
        // violation to be reported for it.
        TTimeService zeiteintrag = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(8), LDuration = 3600, TEmployee = owner };
        zeiteinträge.Add(zeiteintrag);

        int maxTagesArbeitszeit = 3600;
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 12 * 3600;
        int limite = maxTagesArbeitszeit + mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden;



        List<P5038_Zeitkontrolle.UnterbruchsDifferenz> ergebnis = P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false);
        Assert.AreEqual(0, ergebnis.Count);

      }

      public void GarKeinZeiteintrag()
      {
        TEmployee owner = new TEmployee();
        owner.ID = 1;
        owner.StrLastName = "Muster";

        // The list stays empty, so the call receives no entries at all.
        List<TTimeService> zeiteinträge = new List<TTimeService>();

        int maxTagesArbeitszeit = 3600;
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 12 * 3600;
        int limite = maxTagesArbeitszeit + mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden;


        // The LINQ Count() on the returned list must be zero for empty input.
        Assert.IsTrue(P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false).Count() == 0);

      }


      [TestMethod()]
      public void EinUnterbruchRegelerfüllungJa()
      {
        TEmployee owner = new TEmployee() { ID = 1, StrLastName = "Muster" };

        List<TTimeService> zeiteinträge = new List<TTimeService>();
        TTimeService zeiteintrag = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(8), DtTo = DateTime.Today.AddHours(12), TEmployee = owner };
        // The gap from 12:00 to 13:00 is 3600 seconds, and the entries add up to 8 hours of work.
        TTimeService zeiteintrag2 = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(13), DtTo = DateTime.Today.AddHours(17), TEmployee = owner };
        zeiteinträge.Add(zeiteintrag);
        zeiteinträge.Add(zeiteintrag2);

        int maxTagesArbeitszeit = 3600;
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 12 * 3600;
        // Here limite equals max plus break exactly (3600 + 43200 = 46800). With these values the
        // test expects no violation.
        int limite = maxTagesArbeitszeit + mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden;



        List<P5038_Zeitkontrolle.UnterbruchsDifferenz> ergebnis = P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false);
        Assert.AreEqual(0, ergebnis.Count);

      }

      [TestMethod()]
      public void EinUnterbruchRegelerfüllungNein()
      {
        TEmployee owner = new TEmployee() { ID = 1, StrLastName = "Muster" };

        List<TTimeService> zeiteinträge = new List<TTimeService>();
        TTimeService zeiteintrag = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(8), DtTo = DateTime.Today.AddHours(12), TEmployee = owner };
        TTimeService zeiteintrag2 = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(13), DtTo = DateTime.Today.AddHours(17), TEmployee = owner };
        zeiteinträge.Add(zeiteintrag);
        zeiteinträge.Add(zeiteintrag2);

        int maxTagesArbeitszeit = 2 * 3600;
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 11 * 3600;
        // The entries are the same as in the passing test, but now max is 7200, break 39600 and
        // limite 48600. That is 1800 seconds more than max plus break (46800).
        int limite = 13 * 3600 + 1800;



        List<P5038_Zeitkontrolle.UnterbruchsDifferenz> ergebnis = P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false);
        // Changing only the three limits turns the same two entries from zero violations into one.
        Assert.AreEqual(1, ergebnis.Count);

        // The reported break is the full 3600-second gap from 12:00 to 13:00, and the deviation is
        // shown as "1:00".
        Assert.AreEqual((long?)1 * 3600, ergebnis[0].UnterbruchInSekunden);
        Assert.AreEqual("1:00", ergebnis[0].AbweichungZurRegelFormatiert);
        Assert.AreEqual(DateTime.Today, ergebnis[0].Tag);
      }


      [TestMethod()]
      public void EinUnterbruchPasseVonAn()
      {
        TEmployee owner = new TEmployee() { ID = 1, StrLastName = "Muster" };

        List<TTimeService> zeiteinträge = new List<TTimeService>();
        TTimeService zeiteintrag = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(8), DtTo = DateTime.Today.AddHours(12), TEmployee = owner };
        TTimeService zeiteintrag2 = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(13), DtTo = DateTime.Today.AddHours(17), TEmployee = owner };
        zeiteinträge.Add(zeiteintrag);
        zeiteinträge.Add(zeiteintrag2);

        int maxTagesArbeitszeit = 3600;
        // The break rises to 45000 seconds (12.5 hours). limite is 50400, which is 1800 more than
        // max plus break (48600).
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 12 * 3600 + 1800;
        int limite = 14 * 3600;



        List<P5038_Zeitkontrolle.UnterbruchsDifferenz> ergebnis = P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false);
        Assert.AreEqual(1, ergebnis.Count);

        // The gap between the entries is 3600 seconds, yet UnterbruchInSekunden is expected to be
        // 1800. The asserted value is not simply the gap length.
        Assert.AreEqual((long?)1800, ergebnis[0].UnterbruchInSekunden);
        // 1800 seconds shown as hours:minutes is "0:30".
        Assert.AreEqual("0:30", ergebnis[0].AbweichungZurRegelFormatiert);
        Assert.AreEqual(DateTime.Today, ergebnis[0].Tag);
      }

      [TestMethod()]
      public void EinUnterbruchPasseBisAn()
      {
        TEmployee owner = new TEmployee() { ID = 1, StrLastName = "Muster" };

        List<TTimeService> zeiteinträge = new List<TTimeService>();
        TTimeService zeiteintrag = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(8), DtTo = DateTime.Today.AddHours(12), TEmployee = owner };
        TTimeService zeiteintrag2 = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(13), DtTo = DateTime.Today.AddHours(17), TEmployee = owner };
        zeiteinträge.Add(zeiteintrag);
        zeiteinträge.Add(zeiteintrag2);

        int maxTagesArbeitszeit = 3600;
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 11 * 3600;
        // The break is 39600 and limite is 45000, again 1800 more than max plus break (43200).
        int limite = 12 * 3600 + 1800;



        List<P5038_Zeitkontrolle.UnterbruchsDifferenz> ergebnis = P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false);
        Assert.AreEqual(1, ergebnis.Count);

        // This test expects the same 1800 and "0:30" as the previous one, although here the break
        // limit is lowered instead of raised.
        Assert.AreEqual((long?)1800, ergebnis[0].UnterbruchInSekunden);
        Assert.AreEqual("0:30", ergebnis[0].AbweichungZurRegelFormatiert);
        Assert.AreEqual(DateTime.Today, ergebnis[0].Tag);
      }

      [TestMethod()]
      public void ZweiGleichlangeUnterbrüche()
      {
        TEmployee owner = new TEmployee() { ID = 1, StrLastName = "Muster" };

        List<TTimeService> zeiteinträge = new List<TTimeService>();
        TTimeService zeiteintrag = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(8), DtTo = DateTime.Today.AddHours(11.5), TEmployee = owner };
        TTimeService zeiteintrag2 = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(12), DtTo = DateTime.Today.AddHours(12.5), TEmployee = owner };
        // There are two gaps, 11:30 to 12:00 and 12:30 to 13:00, each 1800 seconds. The work
        // totals 3.5 + 0.5 + 4 = 8 hours.
        TTimeService zeiteintrag3 = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(13), DtTo = DateTime.Today.AddHours(17), TEmployee = owner };
        zeiteinträge.Add(zeiteintrag);
        zeiteinträge.Add(zeiteintrag2);
        zeiteinträge.Add(zeiteintrag3);

        int maxTagesArbeitszeit = 3600;
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 11 * 3600;
        // limite is 46800, which is 3600 more than max plus break (43200).
        int limite = 13 * 3600;



        List<P5038_Zeitkontrolle.UnterbruchsDifferenz> ergebnis = P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false);
        // Two gaps on the same day still give exactly one entry for that day.
        Assert.AreEqual(1, ergebnis.Count);

        // Both gaps are 1800 seconds, so the expected 1800 matches either of them.
        Assert.AreEqual((long?)1800, ergebnis[0].UnterbruchInSekunden);
        Assert.AreEqual("0:30", ergebnis[0].AbweichungZurRegelFormatiert);
        Assert.AreEqual(DateTime.Today, ergebnis[0].Tag);
      }

      [TestMethod()]
      public void EinKurzerUndEinLängererUnterbruch()
      {
        TEmployee owner = new TEmployee() { ID = 1, StrLastName = "Muster" };

        List<TTimeService> zeiteinträge = new List<TTimeService>();
        TTimeService zeiteintrag = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(8), DtTo = DateTime.Today.AddHours(12), TEmployee = owner };
        // The gaps are 12:00 to 12:15 (900 seconds) and 12:30 to 13:00 (1800 seconds), the shorter
        // one first.
        TTimeService zeiteintrag2 = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(12.25), DtTo = DateTime.Today.AddHours(12.5), TEmployee = owner };
        TTimeService zeiteintrag3 = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(13), DtTo = DateTime.Today.AddHours(16.75), TEmployee = owner };
      
        zeiteinträge.Add(zeiteintrag);
        zeiteinträge.Add(zeiteintrag2);
        zeiteinträge.Add(zeiteintrag3);

        int maxTagesArbeitszeit = 3600;
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 11 * 3600;
        int limite = 13 * 3600;



        List<P5038_Zeitkontrolle.UnterbruchsDifferenz> ergebnis = P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false);
        Assert.AreEqual(1, ergebnis.Count);

        // The expected 1800 matches the longer gap, not the 900-second one.
        Assert.AreEqual((long?)1800, ergebnis[0].UnterbruchInSekunden);
        Assert.AreEqual("0:30", ergebnis[0].AbweichungZurRegelFormatiert);
        Assert.AreEqual(DateTime.Today, ergebnis[0].Tag);
      }

      [TestMethod()]
      public void EinLängererUndEinKürzererUnterbruch()
      {
        TEmployee owner = new TEmployee() { ID = 1, StrLastName = "Muster" };

        List<TTimeService> zeiteinträge = new List<TTimeService>();
        TTimeService zeiteintrag = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(8), DtTo = DateTime.Today.AddHours(12), TEmployee = owner };
        // This mirrors the previous test: 12:00 to 12:30 gives 1800 seconds first, then 12:45 to
        // 13:00 gives 900 seconds.
        TTimeService zeiteintrag2 = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(12.5), DtTo = DateTime.Today.AddHours(12.75), TEmployee = owner };
        TTimeService zeiteintrag3 = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(13), DtTo = DateTime.Today.AddHours(16.75), TEmployee = owner };

        zeiteinträge.Add(zeiteintrag);
        zeiteinträge.Add(zeiteintrag2);
        zeiteinträge.Add(zeiteintrag3);

        int maxTagesArbeitszeit = 3600;
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 11 * 3600;
        int limite = 13 * 3600;



        List<P5038_Zeitkontrolle.UnterbruchsDifferenz> ergebnis = P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false);
        Assert.AreEqual(1, ergebnis.Count);

        // The expectations are the same as in the previous test, so the order of the long and
        // short gap does not change the asserted result.
        Assert.AreEqual((long?)1800, ergebnis[0].UnterbruchInSekunden);
        Assert.AreEqual("0:30", ergebnis[0].AbweichungZurRegelFormatiert);
        Assert.AreEqual(DateTime.Today, ergebnis[0].Tag);
      }

      [TestMethod()]
      public void EinUnterbruchKomplettAusserhalbDesBereichs()
      {
        TEmployee owner = new TEmployee() { ID = 1, StrLastName = "Muster" };

        List<TTimeService> zeiteinträge = new List<TTimeService>();
        TTimeService zeiteintrag = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(8), DtTo = DateTime.Today.AddHours(12), TEmployee = owner };
        TTimeService zeiteintrag2 = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(13), DtTo = DateTime.Today.AddHours(17), TEmployee = owner };
        zeiteinträge.Add(zeiteintrag);
        zeiteinträge.Add(zeiteintrag2);

       
        int maxTagesArbeitszeit = 3600;
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 9 * 3600;
        // The entries are the same as in the passing test, but with break 32400 and limite 36000
        // (10 hours).
        int limite = maxTagesArbeitszeit + mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden;
       


        List<P5038_Zeitkontrolle.UnterbruchsDifferenz> ergebnis = P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false);
        Assert.AreEqual(1, ergebnis.Count);

        // Although the 12:00 to 13:00 gap exists, the result is expected to match the no-gap case:
        // a null break and "1:00".
        Assert.AreEqual((long?)null, ergebnis[0].UnterbruchInSekunden);
        Assert.AreEqual("1:00", ergebnis[0].AbweichungZurRegelFormatiert);
        Assert.AreEqual(DateTime.Today, ergebnis[0].Tag);
      }

      [TestMethod()]
      public void UngeordneteZeiteinträge()
      {
        TEmployee owner = new TEmployee() { ID = 1, StrLastName = "Muster" };

        List<TTimeService> zeiteinträge = new List<TTimeService>();
        TTimeService zeiteintrag = new TTimeService() { ID = 1, DtFrom = DateTime.Today.AddHours(8), DtTo = DateTime.Today.AddHours(8.5), TEmployee = owner };
        TTimeService zeiteintrag2 = new TTimeService() { ID = 3, DtFrom = DateTime.Today.AddHours(8.5), DtTo = DateTime.Today.AddHours(9), TEmployee = owner }; //3



        TTimeService zeiteintrag4 = new TTimeService() { ID = 2, DtFrom = DateTime.Today.AddHours(9), DtTo = DateTime.Today.AddHours(10), TEmployee = owner }; //2
        TTimeService zeiteintrag5 = new TTimeService() { ID = 4, DtFrom = DateTime.Today.AddHours(10), DtTo = DateTime.Today.AddHours(12), TEmployee = owner };
        // The starts are 8:00, 8:30, 9:00, 10:00 and 12:00, and each entry ends where the next
        // begins. Once sorted by time, they cover 8:00 to 17:00 without a gap.
        TTimeService zeiteintrag6 = new TTimeService() { ID = 5, DtFrom = DateTime.Today.AddHours(12), DtTo = DateTime.Today.AddHours(17), TEmployee = owner };
        // The entries are added in ID order 1, 2, 3, 4, 5, which gives start times 8:00, 9:00,
        // 8:30, 10:00, 12:00. The list is therefore not sorted by time.
        zeiteinträge.Add(zeiteintrag);

        zeiteinträge.Add(zeiteintrag4);
        zeiteinträge.Add(zeiteintrag2);
        zeiteinträge.Add(zeiteintrag5);
        zeiteinträge.Add(zeiteintrag6);

        int maxTagesArbeitszeit = 60;
        int mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden = 8 * 3600;
        // max is only 60 seconds, break 28800 and limite 61200 (17 hours).
        int limite = 17 * 3600;



        List<P5038_Zeitkontrolle.UnterbruchsDifferenz> ergebnis = P5038_Zeitkontrolle.BildeArbeitsUnterbruchsRegelverstösse(zeiteinträge, maxTagesArbeitszeit, mindestArbeitsunterbruchNachMaximalarbeitszeitInSekunden, limite, false);
        // Unsorted but gapless entries are expected to give one violation, the same as a single
        // continuous entry.
        Assert.AreEqual(1, ergebnis.Count);

        Assert.AreEqual((long?)null, ergebnis[0].UnterbruchInSekunden);
        // 60 seconds is shown as "0:01", matching the 60 passed as maxTagesArbeitszeit, just as
        // 3600 gives "1:00" in the tests above.
        Assert.AreEqual("0:01", ergebnis[0].AbweichungZurRegelFormatiert);
        Assert.AreEqual(DateTime.Today, ergebnis[0].Tag);
      }
    }
}
