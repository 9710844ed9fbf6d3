/*
 * Lists the link kinds; None is first, so it is the enum's default value of zero.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public enum LinkTypes
    {
        None,
        Http,
        Ftp,
        Email
    }
}
