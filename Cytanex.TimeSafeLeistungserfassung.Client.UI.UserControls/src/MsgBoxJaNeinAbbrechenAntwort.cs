/*
 * Answer values for yes/no/cancel and yes/no message boxes, each enum also having an Undefiniert
 * member.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public enum MsgBoxJaNeinAbbrechenAntwort
    {
        Ja,
        Nein,
        Abbrechen,
        Undefiniert,
    }
    
    public enum MsgBoxJaNeinAntwort
    {
        Ja,
        Nein,
        Undefiniert
    }
    
}
