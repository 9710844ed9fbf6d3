namespace Client.UI.Web.Models
{
    public class OAuth2
    {
        /// <summary>
        /// Must stay stable; renaming it drops every existing sign-in cookie.
        /// </summary>
        public const string MiddlewareCookieName = "Cytanex_TimeSafeLeistungserfassung_WebAuth";
        public const string MiddlewareAuthenticationType = "TimeSafeLeistungserfassung.WebAuth";

        /// <summary>
        /// Um zu wissen, zu welcher Seite wir zurückkehren, damit wir dort weiterarbeiten könnnen.
        /// </summary>
        public class StatusInfo
        {
            /// <summary>
            /// Carried across the external sign-in round trip so the user returns to the same
            /// controller and action afterwards.
            /// </summary>
            public string Controller { get; set; }
            public string Action { get; set; }
            public string AutomatischAnmelden { get; set; }
            /// <summary>
            /// Compared on return to tie the response to the request that started it.
            /// </summary>
            public string Nonce { get; set; }
        }

    }
}
