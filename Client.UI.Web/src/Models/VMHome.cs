/*
 * Home page view model that adds only constructors; new VMHome() keeps the title "?".
 */
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;

namespace Client.UI.Web.Models
{
    public class VMHome : VMBasis
    {
        public VMHome(string pTitel = null)
            : base(pTitel)
        {
        }

        public VMHome()
        {
        }
    }
}
