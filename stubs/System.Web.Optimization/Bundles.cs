// Stand-in for System.Web.Optimization (ASP.NET bundling): a bundle is a virtual URL that answers with
// its files appended in listed order; ResolveBundleUrl adds a hash of the content so a changed file
// gets a new URL. No minification. BundleModule (registered in Web.config) serves the bundle URLs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Hosting;

namespace System.Web.Optimization
{
    public class Bundle
    {
        private readonly List<string> mDateien = new List<string>();

        public Bundle(string virtualPath, string contentType)
        {
            Path = virtualPath;
            ContentType = contentType;
        }

        /// <summary>
        /// App-relative path of the bundle ("~/css/css").
        /// </summary>
        public string Path { get; }

        public string ContentType { get; }

        public IReadOnlyList<string> Files => mDateien;

        public Bundle Include(params string[] virtualPaths)
        {
            mDateien.AddRange(virtualPaths);
            return this;
        }

        /// <summary>
        /// The files' contents appended in listed order, each followed by a line break.
        /// </summary>
        public string LiefereInhalt()
        {
            var lInhalt = new StringBuilder();
            foreach (var lDatei in mDateien)
                lInhalt.Append(File.ReadAllText(HostingEnvironment.MapPath(lDatei))).Append('\n');
            return lInhalt.ToString();
        }
    }

    public class StyleBundle : Bundle
    {
        public StyleBundle(string virtualPath) : base(virtualPath, "text/css") { }
    }

    public class ScriptBundle : Bundle
    {
        public ScriptBundle(string virtualPath) : base(virtualPath, "text/javascript") { }
    }

    public class BundleCollection : IEnumerable<Bundle>
    {
        private readonly List<Bundle> mBundles = new List<Bundle>();

        public void Add(Bundle bundle)
        {
            mBundles.RemoveAll(b => string.Equals(b.Path, bundle.Path, StringComparison.OrdinalIgnoreCase));
            mBundles.Add(bundle);
        }

        public Bundle GetBundleFor(string virtualPath) =>
            mBundles.FirstOrDefault(b => string.Equals(b.Path, virtualPath, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Absolute URL of the bundle with "?v=" and a hash of its content; an unknown path is
        /// returned as its absolute URL.
        /// </summary>
        public string ResolveBundleUrl(string bundleVirtualPath)
        {
            var lUrl = VirtualPathUtility.ToAbsolute(bundleVirtualPath);
            var lBundle = GetBundleFor(bundleVirtualPath);
            if (lBundle == null)
                return lUrl;
            using (var lSha = SHA256.Create())
            {
                var lHash = lSha.ComputeHash(Encoding.UTF8.GetBytes(lBundle.LiefereInhalt()));
                return lUrl + "?v=" + HttpServerUtility.UrlTokenEncode(lHash);
            }
        }

        public IEnumerator<Bundle> GetEnumerator() => mBundles.GetEnumerator();
        Collections.IEnumerator Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class BundleTable
    {
        public static BundleCollection Bundles { get; } = new BundleCollection();
    }

    /// <summary>
    /// Answers requests for a registered bundle URL with the bundle's content.
    /// </summary>
    public class BundleModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            context.BeginRequest += (s, e) =>
            {
                var lKontext = ((HttpApplication)s).Context;
                var lBundle = BundleTable.Bundles.GetBundleFor(lKontext.Request.AppRelativeCurrentExecutionFilePath);
                if (lBundle == null)
                    return;
                lKontext.Response.ContentType = lBundle.ContentType;
                lKontext.Response.Write(lBundle.LiefereInhalt());
                ((HttpApplication)s).CompleteRequest();
            };
        }

        public void Dispose() { }
    }
}
