/*
 * Builds the start page with a product title and version text read from the web assembly, plus a
 * few pages that only pass a fixed title to their view.
 */
using Client.UI.Web.Models;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;

namespace Client.UI.Web.Controllers
{
    public partial class HomeController : BasisController
    {
        #region Methoden

        public ActionResult Index()
        {
            // The version comes from the assembly containing this controller's runtime type.
            Version lVersion = Assembly.GetAssembly(GetType()).GetName().Version;
            // The year is 2000 plus the major version; major 21 gives 2021, which fills the
            // Ress.ProduktWebClient format.
            int lJahr = 2000 + lVersion.Major;

            string lTitel = string.Format(Ress.ProduktWebClient, lJahr);

            string lVersionsAnzeige = $"{lTitel}, v{lVersion.Major}.{lVersion.Minor}.{lVersion.Build}";

            if (lVersion.Revision != 0 && lVersion.Revision != 1000)
            {
                lVersionsAnzeige += $" Beta {lVersion.Revision}";
            }

            var lVM = new VMHome(lVersionsAnzeige);

            return View(lVM);
        }

        public ActionResult Test()
        {
            var lVM = new VMHome("Server Variablen!");

            return View(lVM);
        }

        public ActionResult Test2()
        {
            var lVM = new VMHome("Test-Kundenauswahl");

            return View(lVM);
        }

        public ActionResult KeinZugriff()
        {
            var lVM = new VMBasis(Ress.KeinZugriff);

            return View(lVM);
        }

        #endregion Methoden
    }
}
