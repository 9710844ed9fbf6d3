/*
 * Lists the four HTTP request methods as enum values, one per verb.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    public enum HttpVerb
    {
        GET,
        POST,
        PUT,
        DELETE
    }
}
