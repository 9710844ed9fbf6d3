using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
    public class Programm
    {
        public sealed class Global : IKontextParameter
        {
            [ThreadStatic]
            private static Lazy<Global> lazy;

            public static Global KontextDaten
            {
                get
                {
                    if (lazy == null)
                        lazy = new Lazy<Global>(() => { return new Global(); });
                    return lazy.Value;
                }
            }

            private Global()
            {
            }

            private int? mAngemeldeterBenutzerID;
            /// <summary>
            /// Enthält zur Nachvollziehbarkeit welcher Benutzer nach der letzten Anmeldung bereits gearbeitet hat.
            /// </summary>
            public int? AngemeldeterBenutzerID
            {
                get { return mAngemeldeterBenutzerID; }
                set { mAngemeldeterBenutzerID = value; }
            }                      

            private string mConnectionString;
            public string ConnectionString 
            { 
                get { return mConnectionString; }
                set { mConnectionString = value; }
            }

            /// <summary>
            /// Mit Blazor  ist der Client auch auf INet-Ebene eine .Net 8 (resp. jünger). 
            /// Durch .Net 8 funktioniert manches nicht mehr (bspw. WinForms-Spinner) was aber noch durch .Net 4.8 unterstützt wird.
            /// => Wird zur Unterscheidung der Client-Frameworks verwendet, um analog bereits bestehendem Webclient die .Net-Version anzupassen.
            /// </summary>
            public bool IstNET48Client
            {
                get
                {
                    // Under Mono the System.Data.SqlClient path runs (Microsoft.Data.SqlClient needs a Windows-only native library).
                    return Type.GetType("Mono.Runtime") == null;
                }
            }
        }
    }
}
