// Stand-in for android.net.Uri: parsed leniently, as Android does, for web and custom schemes.
using System.Collections.Generic;
using System.Linq;

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string _Text;

        Uri(string text) { _Text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        public static readonly Uri Empty = new Uri(string.Empty);

        public string Scheme
        {
            get
            {
                int colon = _Text.IndexOf(':');
                return colon > 0 && _Text.IndexOfAny(new[] { '/', '?', '#' }) is int slash && (slash < 0 || colon < slash) ? _Text.Substring(0, colon) : null;
            }
        }

        /// <summary>
        /// What follows "scheme:" up to the fragment.
        /// </summary>
        string SchemeSpecific
        {
            get
            {
                var rest = Scheme == null ? _Text : _Text.Substring(Scheme.Length + 1);
                int hash = rest.IndexOf('#');
                return hash < 0 ? rest : rest.Substring(0, hash);
            }
        }

        public string Authority
        {
            get
            {
                var rest = SchemeSpecific;
                if (!rest.StartsWith("//"))
                    return null;
                rest = rest.Substring(2);
                int end = rest.IndexOfAny(new[] { '/', '?' });
                return end < 0 ? rest : rest.Substring(0, end);
            }
        }

        public string Host
        {
            get
            {
                var authority = Authority;
                if (authority == null)
                    return null;
                int at = authority.LastIndexOf('@');
                var host = at < 0 ? authority : authority.Substring(at + 1);
                int colon = host.LastIndexOf(':');
                return colon < 0 ? host : host.Substring(0, colon);
            }
        }

        public string Path
        {
            get
            {
                var rest = SchemeSpecific;
                if (rest.StartsWith("//"))
                    rest = Authority.Length + 2 < rest.Length ? rest.Substring(Authority.Length + 2) : string.Empty;
                int query = rest.IndexOf('?');
                var path = query < 0 ? rest : rest.Substring(0, query);
                return System.Uri.UnescapeDataString(path);
            }
        }

        public string Query
        {
            get
            {
                var rest = SchemeSpecific;
                int query = rest.IndexOf('?');
                return query < 0 ? null : System.Uri.UnescapeDataString(rest.Substring(query + 1));
            }
        }

        public IList<string> PathSegments => (Path ?? string.Empty).Split('/').Where(s => s.Length > 0).ToList();

        public string LastPathSegment => PathSegments.LastOrDefault();

        public string GetQueryParameter(string key)
        {
            var rest = SchemeSpecific;
            int query = rest.IndexOf('?');
            if (query < 0)
                return null;
            foreach (var pair in rest.Substring(query + 1).Split('&'))
            {
                int eq = pair.IndexOf('=');
                var name = System.Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
                if (name == key)
                    return eq < 0 ? string.Empty : System.Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
            }
            return null;
        }

        public override string ToJavaString() => _Text;

        public override bool Equals(object obj) => obj is Uri other && other._Text == _Text;

        public override int GetHashCode() => _Text.GetHashCode();
    }
}
