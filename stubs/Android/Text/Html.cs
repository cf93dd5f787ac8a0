// Stand-in for android.text: spanned and editable text (the stand-in keeps the characters, no
// styling spans), input filters, and Html.FromHtml, which turns HTML into its text: line breaks
// for <br>, paragraphs and blocks, entities decoded, and tags it does not know handed to the tag
// handler.
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Java.Lang;

namespace Android.Text
{
    public interface ISpanned : ICharSequence
    {
    }

    public interface ISpannable : ISpanned
    {
    }

    public interface IEditable : ISpannable
    {
        IEditable Append(string text);
    }

    public interface IInputFilter : Android.Runtime.IJavaObject
    {
        ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    public class SpannableString : Java.Lang.Object, ISpannable
    {
        readonly string _Text;

        public SpannableString(ICharSequence source) { _Text = source?.ToString() ?? string.Empty; }

        public int Length() => _Text.Length;

        public char CharAt(int index) => _Text[index];

        public override string ToJavaString() => _Text;
    }

    public class SpannableStringBuilder : Java.Lang.Object, IEditable
    {
        readonly System.Text.StringBuilder _Text = new System.Text.StringBuilder();

        public IEditable Append(string text)
        {
            _Text.Append(text);
            return this;
        }

        public int Length() => _Text.Length;

        public char CharAt(int index) => _Text[index];

        public override string ToJavaString() => _Text.ToString();
    }

    public static class TextUtils
    {
        /// <summary>
        /// Copies the source's spans in the range to the destination; text here carries none.
        /// </summary>
        public static void CopySpansFrom(ISpanned source, int start, int end, Class kind, ISpannable dest, int destoff) { }
    }

    /// <summary>
    /// Keeps at most max characters in the text: what is typed beyond them is cut.
    /// </summary>
    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        readonly int _Max;

        public InputFilterLengthFilter(int max) { _Max = max; }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            int keep = _Max - (dest.Length() - (dend - dstart));
            if (keep <= 0)
                return new Java.Lang.String(string.Empty);
            if (keep >= end - start)
                return null;
            // Unlike Android's LengthFilter, a cut that falls inside a surrogate pair is not moved
            // back, and the kept text loses its spans.
            return new Java.Lang.String(source.ToString().Substring(start, keep));
        }
    }

    public static class Html
    {
        public interface IImageGetter : Android.Runtime.IJavaObject
        {
        }

        public interface ITagHandler : Android.Runtime.IJavaObject
        {
            void HandleTag(bool opening, string tag, IEditable output, Org.Xml.Sax.IXMLReader xmlReader);
        }

        static readonly Regex Tag = new Regex(@"<(/?)([a-zA-Z][a-zA-Z0-9]*)[^>]*?(/?)>|([^<]+)", RegexOptions.Singleline);

        public static ISpanned FromHtml(string source, IImageGetter imageGetter, ITagHandler tagHandler)
        {
            var output = new SpannableStringBuilder();
            foreach (Match match in Tag.Matches(source ?? string.Empty))
            {
                if (match.Groups[4].Success)
                {
                    output.Append(WebUtility.HtmlDecode(Regex.Replace(match.Groups[4].Value, @"\s+", " ")));
                    continue;
                }
                bool opening = match.Groups[1].Value.Length == 0;
                string tag = match.Groups[2].Value.ToLowerInvariant();
                switch (tag)
                {
                    case "br":
                        output.Append("\n");
                        break;
                    case "p":
                    case "div":
                    case "h1":
                    case "h2":
                    case "h3":
                    case "h4":
                    case "h5":
                    case "h6":
                        if (output.Length() > 0)
                            output.Append(opening ? "\n" : "\n\n");
                        break;
                    case "b":
                    case "strong":
                    case "i":
                    case "em":
                    case "u":
                    case "a":
                    case "span":
                    case "font":
                    case "big":
                    case "small":
                    case "sup":
                    case "sub":
                    case "html":
                    case "body":
                        break;
                    default:
                        // The reader is always null here, where Android passes its parser, and
                        // img, which Android handles itself through the image getter, reaches the
                        // tag handler here.
                        tagHandler?.HandleTag(opening, tag, output, null);
                        if (opening && match.Groups[3].Value.Length > 0)
                            tagHandler?.HandleTag(false, tag, output, null);
                        break;
                }
            }
            return output;
        }
    }
}

namespace Org.Xml.Sax
{
    public interface IXMLReader : Android.Runtime.IJavaObject
    {
    }
}
