/*
 * Supplies the access-token callback that Microsoft.Data.SqlClient calls when it opens an Entra
 * interactive connection, and keeps the account record from the browser login in a file so later
 * starts can get tokens silently from the persistent token cache. LiefereAccessTokenCallback
 * hashes app name, server and database into a key, and two static dictionaries hold one callback
 * and one CredentialContext per key for the life of the process. Each token request loads the
 * record file once, runs a browser login only while no record is known, then asks the credential
 * for a token. A semaphore serializes loading and login, and a lock lets concurrent callers share
 * one login task.
 */
using Azure.Core;
using Azure.Identity;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Stellt den Access-Token-Callback für Microsoft.Data.SqlClient bereit und cached den
    /// AuthenticationRecord von InteractiveBrowserCredential in einer Datei, z. B.:
    /// %LOCALAPPDATA%\TimeSafe Leistungserfassung\{CredentialContextKey}.sqlinteractive_authrecord.bin
    ///
    /// Ziel:
    /// - Der Login-/Two-Factor-Dialog soll möglichst nur beim ersten interaktiven Login erscheinen.
    /// - Spätere Anwendungsstarts sollen den gespeicherten Login wiederverwenden, solange das Refresh Token
    ///   und der Token-Cache noch gültig sind.
    ///
    /// Wichtig:
    /// - InteractiveBrowserCredential ist für diese geräteinteraktive Datenbankverbindung ausreichend.
    /// - Der AuthenticationRecord enthält nur den letzten Authentifizierungsbestandteil und keine gültigen Tokens.
    /// </summary>
    public static class EntraIDSqlInteractiveAuthenticationRecordDateiCache
    {
        /// <summary>
        /// Contexts by hashed key. The GetOrAdd on this dictionary is what makes all callbacks for
        /// one key end up on the same context.
        /// </summary>
        private static readonly ConcurrentDictionary<string, CredentialContext> mCredentialContexts =
            new ConcurrentDictionary<string, CredentialContext>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Callback delegates by the same key, so repeated connections to one server and database
        /// get the identical delegate.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Func<SqlAuthenticationParameters, CancellationToken, Task<SqlAuthenticationToken>>> mCallbacks =
            new ConcurrentDictionary<string, Func<SqlAuthenticationParameters, CancellationToken, Task<SqlAuthenticationToken>>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Computes the key and returns the cached delegate, or builds one. If a race lets GetOrAdd
        /// run the factory twice, both candidates still wrap the context that mCredentialContexts
        /// actually stored, so the state is not split.
        /// </summary>
        public static Func<SqlAuthenticationParameters, CancellationToken, Task<SqlAuthenticationToken>> LiefereAccessTokenCallback(
            string pAppName,
            string pDataSource,
            string pInitialCatalog)
        {
            string lCredentialContextKey = ErzeugeCredentialContextKey(pAppName, pDataSource, pInitialCatalog);

            return mCallbacks.GetOrAdd(lCredentialContextKey, _ =>
            {
                CredentialContext lCredentialContext = ErzeugeCredentialContext(pAppName, lCredentialContextKey);

                // The delegate only forwards to the context; all caching and login state lives
                // there.
                return (pAuthParams, pCancellationToken) =>
                {
                    return lCredentialContext.LiefereSqlAuthenticationTokenAsync(
                        pAuthParams,
                        pCancellationToken);
                };
            });
        }

        /// <summary>
        /// Only builds paths and names; no file is read or written until the first token request.
        /// The record file sits under local application data in a folder named after the app. The
        /// token-cache name combines app name and key, so each server and database pair has its own
        /// record file and its own persistent cache.
        /// </summary>
        private static CredentialContext ErzeugeCredentialContext(string pAppName, string pKontextSchlüssel)
        {
            return mCredentialContexts.GetOrAdd(pKontextSchlüssel, pKey =>
            {
                string lBasis = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string lVerzeichnis = Path.Combine(lBasis, @pAppName);

                // Kein Windows-Profilpfad im Dateinamen.
                // Der Schlüssel ist ein SHA256-Hash aus AppName, DataSource und Initial Catalog.
                string lAuthRecordDateiname = pKey + ".sqlinteractive_authrecord.bin";
                string lAuthRecordPfad = Path.Combine(lVerzeichnis, lAuthRecordDateiname);
                return new CredentialContext(pAppName + ".AzureSql." + pKey, lAuthRecordPfad);
            });
        }

        /// <summary>
        /// Joins the three values with "|" (null counts as empty) and returns the SHA-256 of their
        /// UTF-8 bytes as 64 lowercase hex characters; for example, hash byte 0x0A becomes "0a".
        /// The same inputs give the same key on every start, which lets a later run find the
        /// earlier record file.
        /// </summary>
        private static string ErzeugeCredentialContextKey(string pAppName, string pDataSource, string pInitialCatalog)
        {
            string lRohschluessel =
                (pAppName ?? string.Empty) + "|" +
                (pDataSource ?? string.Empty) + "|" +
                (pInitialCatalog ?? string.Empty);

            using (var lSha256 = SHA256.Create())
            {
                byte[] lBytes = Encoding.UTF8.GetBytes(lRohschluessel);
                byte[] lHash = lSha256.ComputeHash(lBytes);

                var lBuilder = new StringBuilder(lHash.Length * 2);

                foreach (byte lByte in lHash)
                {
                    lBuilder.Append(lByte.ToString("x2"));
                }

                return lBuilder.ToString();
            }
        }

        /// <summary>
        /// Per-key state: the current credential, the known AuthenticationRecord and the login task
        /// that concurrent callers share.
        /// </summary>
        private sealed class CredentialContext
        {
            private readonly string mCacheName;
            private readonly string mAuthRecordPfad;
            /// <summary>
            /// Held while the record file is loaded and the credential is built, and for the whole
            /// interactive login, so these steps never overlap within one context.
            /// </summary>
            private readonly SemaphoreSlim mSemaphore = new SemaphoreSlim(1, 1);
            /// <summary>
            /// Guards only mLaufendeInteraktiveAuthentifizierung, so starting or joining a login
            /// happens as one step.
            /// </summary>
            private readonly object mSyncRoot = new object();

            /// <summary>
            /// Replaced after a login. Callers read the field afresh each time and so pick up the
            /// newest instance.
            /// </summary>
            private InteractiveBrowserCredential mInteractiveBrowserCredential;
            /// <summary>
            /// null until a record has been read from the file or produced by a browser login.
            /// </summary>
            private AuthenticationRecord mAuthenticationRecord;
            /// <summary>
            /// Login task that every caller needing a login awaits while it runs; a completed task
            /// counts as none.
            /// </summary>
            private Task mLaufendeInteraktiveAuthentifizierung;

            public CredentialContext(string pCacheName, string pAuthRecordPfad)
            {
                mCacheName = pCacheName;
                mAuthRecordPfad = pAuthRecordPfad;
            }

            /// <summary>
            /// Runs in a fixed order: ensure a credential exists, log in if no record is known,
            /// then request a token silently. Example: on a first start with no file, the
            /// credential is built without a record, the login opens the browser once, and
            /// GetTokenAsync then answers from the token cache.
            /// </summary>
            public async Task<SqlAuthenticationToken> LiefereSqlAuthenticationTokenAsync(
                SqlAuthenticationParameters pAuthParams,
                CancellationToken pCancellationToken)
            {
                // Example: a resource R yields the scope R/.default.
                string lScope = ErmittleScope(pAuthParams.Resource);

                // Einen vorhandenen InteractiveBrowserCredential bzw. eine vorhandene
                // Browser-Interaktion trotz Abbruch der aktuellen Wartezeit fertig werden lassen.
                // Dadurch entsteht kein neuer Browser-Login nur wegen eines Timeouts.
                await StelleCredentialBereitAsync(CancellationToken.None)
                    .ConfigureAwait(false);

                // Reached when the file was missing or unreadable; in that case the credential
                // built above has no record.
                if (mAuthenticationRecord == null)
                {
                    // Beim erstmaligen Aufbau wird der interaktive Login durchgeführt.
                    await StelleSicherDassInteraktivAuthentifiziertIstAsync(
                        CancellationToken.None)
                        .ConfigureAwait(false);
                }

                try
                {
                    // Because automatic authentication is disabled, a failed silent acquisition
                    // throws AuthenticationRequiredException here instead of opening a browser.
                    AccessToken lAccessToken = await mInteractiveBrowserCredential
                        .GetTokenAsync(
                            new TokenRequestContext(new[] { lScope }),
                            CancellationToken.None)
                        .ConfigureAwait(false);

                    return new SqlAuthenticationToken(
                        lAccessToken.Token,
                        lAccessToken.ExpiresOn);
                }
                catch (AuthenticationRequiredException)
                {
                    // Sicherheitsnetz: Falls ein Token unerwartet fehlt oder ungültig ist,
                    // wird bewusst genau ein neuer interaktiver Login angefordert.
                    await ErzwingeNeueInteraktiveAuthentifizierungAsync(
                        CancellationToken.None)
                        .ConfigureAwait(false);

                    // There is only one retry. If this call throws again, the exception goes back
                    // to SqlClient and the open fails.
                    AccessToken lAccessToken = await mInteractiveBrowserCredential
                        .GetTokenAsync(
                            new TokenRequestContext(new[] { lScope }),
                            CancellationToken.None)
                        .ConfigureAwait(false);

                    return new SqlAuthenticationToken(
                        lAccessToken.Token,
                        lAccessToken.ExpiresOn);
                }
            }

            /// <summary>
            /// Returns a completed task when a record exists. Otherwise it starts a login or hands
            /// back the one already running, so ten parallel opens cause one browser login, not
            /// ten.
            /// </summary>
            private Task StelleSicherDassInteraktivAuthentifiziertIstAsync(
                CancellationToken pCancellationToken)
            {
                lock (mSyncRoot)
                {
                    if (mAuthenticationRecord != null)
                    {
                        return Task.CompletedTask;
                    }

                    if (mLaufendeInteraktiveAuthentifizierung == null ||
                        mLaufendeInteraktiveAuthentifizierung.IsCompleted)
                    {
                        mLaufendeInteraktiveAuthentifizierung = AuthentifiziereInteraktivAsync(
                            CancellationToken.None,
                            pIgnoriereVorhandenenRecord: false);
                    }

                    return mLaufendeInteraktiveAuthentifizierung;
                }
            }

            /// <summary>
            /// Ignores the known record and starts a login that skips the file. If a login is
            /// already running, callers join that one instead of starting a second.
            /// </summary>
            private Task ErzwingeNeueInteraktiveAuthentifizierungAsync(
                CancellationToken pCancellationToken)
            {
                lock (mSyncRoot)
                {
                    if (mLaufendeInteraktiveAuthentifizierung == null ||
                        mLaufendeInteraktiveAuthentifizierung.IsCompleted)
                    {
                        mLaufendeInteraktiveAuthentifizierung = AuthentifiziereInteraktivAsync(
                            pCancellationToken,
                            pIgnoriereVorhandenenRecord: true);
                    }

                    return mLaufendeInteraktiveAuthentifizierung;
                }
            }

            /// <summary>
            /// The fast path needs no semaphore once a credential exists. The second check inside
            /// covers a caller that waited while another caller built the credential. The record is
            /// assigned before the credential, so the field the fast path tests is set only after
            /// both are in place.
            /// </summary>
            private async Task StelleCredentialBereitAsync(CancellationToken pCancellationToken)
            {
                if (mInteractiveBrowserCredential != null)
                {
                    return;
                }

                await mSemaphore.WaitAsync(pCancellationToken)
                    .ConfigureAwait(false);

                try
                {
                    if (mInteractiveBrowserCredential != null)
                    {
                        return;
                    }

                    mAuthenticationRecord = await LiefereAuthenticationRecordAsync(
                        pCancellationToken)
                        .ConfigureAwait(false);

                    mInteractiveBrowserCredential = ErzeugeInteractiveBrowserCredential(
                        mAuthenticationRecord);
                }
                finally
                {
                    mSemaphore.Release();
                }
            }

            /// <summary>
            /// With the flag false, it returns at once if a record is known; otherwise it reads the
            /// file again and uses any record found there without a browser. With the flag true,
            /// both checks are skipped. If the user cancels or the login fails, the exception
            /// reaches every caller awaiting this task, and the next token request can start a new
            /// login.
            /// </summary>
            private async Task AuthentifiziereInteraktivAsync(
                CancellationToken pCancellationToken,
                bool pIgnoriereVorhandenenRecord = false)
            {
                // Der gemeinsame Login soll nicht durch ein kurzes Timeout abgebrochen werden.
                // pCancellationToken wird daher bewusst nicht an AuthenticateAsync übergeben.
                await mSemaphore.WaitAsync(CancellationToken.None)
                    .ConfigureAwait(false);

                try
                {
                    if (!pIgnoriereVorhandenenRecord &&
                        mAuthenticationRecord != null)
                    {
                        return;
                    }

                    if (!pIgnoriereVorhandenenRecord)
                    {
                        mAuthenticationRecord = await LiefereAuthenticationRecordAsync(
                            CancellationToken.None)
                            .ConfigureAwait(false);

                        if (mAuthenticationRecord != null)
                        {
                            mInteractiveBrowserCredential = ErzeugeInteractiveBrowserCredential(
                                mAuthenticationRecord);

                            return;
                        }
                    }

                    // Kein vorhandener Record gefunden, Token abgelaufen oder ungültig:
                    // einmaliger Browser-Login über InteractiveBrowserCredential.
                    mInteractiveBrowserCredential = ErzeugeInteractiveBrowserCredential(
                        pAuthenticationRecord: null);

                    AuthenticationRecord lNeuerAuthenticationRecord =
                        await mInteractiveBrowserCredential
                            .AuthenticateAsync(CancellationToken.None)
                            .ConfigureAwait(false);

                    // Saved before the in-memory field is set. If writing fails, the exception
                    // propagates and mAuthenticationRecord keeps its previous value.
                    await SpeichereAuthenticationRecordAsync(
                        lNeuerAuthenticationRecord,
                        CancellationToken.None)
                        .ConfigureAwait(false);

                    mAuthenticationRecord = lNeuerAuthenticationRecord;

                    // Entscheidend: Nach dem interaktiven Login anschließend denselben
                    // AuthenticationRecord mitgeben. Dadurch sucht der Credential danach
                    // primär im Token Cache und nicht erneut interaktiv.
                    mInteractiveBrowserCredential = ErzeugeInteractiveBrowserCredential(
                        mAuthenticationRecord);
                }
                finally
                {
                    mSemaphore.Release();

                    // Clears the shared task only if it has already completed. Both starters also
                    // treat a completed task as absent, so a later call can start a new login.
                    lock (mSyncRoot)
                    {
                        if (mLaufendeInteraktiveAuthentifizierung != null &&
                            mLaufendeInteraktiveAuthentifizierung.IsCompleted)
                        {
                            mLaufendeInteraktiveAuthentifizierung = null;
                        }
                    }
                }
            }

            /// <summary>
            /// Every credential of a context uses the same cache name. The replacement built after
            /// a login therefore still reaches the tokens that the login put into the persistent
            /// cache.
            /// </summary>
            private InteractiveBrowserCredential ErzeugeInteractiveBrowserCredential(
                AuthenticationRecord pAuthenticationRecord)
            {
                return new InteractiveBrowserCredential(
                    new InteractiveBrowserCredentialOptions
                    {
                        TokenCachePersistenceOptions = new TokenCachePersistenceOptions
                        {
                            Name = mCacheName
                        },

                        // Entscheidender Teil: den gespeicherten bzw. gerade erzeugten
                        // AuthenticationRecord an den späteren Credential übergeben.
                        AuthenticationRecord = pAuthenticationRecord,

                        // Die Verbindung darf nicht in einem stillen Arbeitsthread versuchen,
                        // unbemerkt interaktiv anzumelden. Der Login wird bewusst im allgemeinen Ablauf explizit gesteuert.
                        DisableAutomaticAuthentication = true
                    });
            }

            private async Task<AuthenticationRecord> LiefereAuthenticationRecordAsync(
                CancellationToken pCancellationToken)
            {
                // No file means no earlier login for this key, and callers then fall back to a
                // browser login.
                if (!File.Exists(mAuthRecordPfad))
                {
                    return null;
                }

                try
                {
                    using (var lStream = new FileStream(
                        mAuthRecordPfad,
                        FileMode.Open,
                        FileAccess.Read,
                        FileShare.Read))
                    {
                        return await AuthenticationRecord
                            .DeserializeAsync(
                                lStream,
                                CancellationToken.None)
                            .ConfigureAwait(false);
                    }
                }
                catch
                {
                    // Falls der AuthenticationRecord beschädigt ist oder nicht deserialisiert
                    // werden kann, wird er weggeräumt. Danach ist genau ein erneuter interaktiver
                    // Login erforderlich.
                    try
                    {
                        // Errors while deleting are swallowed too, so a file that cannot be
                        // removed still results in null rather than an exception.
                        File.Delete(mAuthRecordPfad);
                    }
                    catch
                    {
                    }

                    return null;
                }
            }

            /// <summary>
            /// Writes to a .tmp file next to the target and only then swaps it in, so the record
            /// file is always either the old one or the complete new one. FileMode.Create
            /// overwrites a leftover temp file. Replace is used when a record already exists and
            /// Move when none does.
            /// </summary>
            private async Task SpeichereAuthenticationRecordAsync(
                AuthenticationRecord pAuthenticationRecord,
                CancellationToken pCancellationToken)
            {
                // Creates the per-app folder on the first save.
                string lVerzeichnis = Path.GetDirectoryName(mAuthRecordPfad);

                if (!Directory.Exists(lVerzeichnis))
                {
                    Directory.CreateDirectory(lVerzeichnis);
                }

                string lTempDateiname = mAuthRecordPfad + ".tmp";

                using (var lStream = new FileStream(
                    lTempDateiname,
                    FileMode.Create,
                    FileAccess.Write,
                    FileShare.None))
                {
                    await pAuthenticationRecord
                        .SerializeAsync(lStream, CancellationToken.None)
                        .ConfigureAwait(false);

                    await lStream.FlushAsync()
                        .ConfigureAwait(false);
                }

                if (File.Exists(mAuthRecordPfad))
                {
                    File.Replace(
                        lTempDateiname,
                        mAuthRecordPfad,
                        destinationBackupFileName: null);
                }
                else
                {
                    File.Move(
                        lTempDateiname,
                        mAuthRecordPfad);
                }
            }

            /// <summary>
            /// An empty or whitespace resource gives a fixed default scope. A resource already
            /// ending in /.default in any case is kept, so R/.DEFAULT stays as it is. Anything else
            /// gets /.default appended.
            /// </summary>
            private static string ErmittleScope(string pResource)
            {
                if (string.IsNullOrWhiteSpace(pResource))
                {
                    return "https://database.windows.net//.default";
                }

                if (pResource.EndsWith("/.default", StringComparison.OrdinalIgnoreCase))
                {
                    return pResource;
                }

                return pResource + "/.default";
            }
        }
    }
}
