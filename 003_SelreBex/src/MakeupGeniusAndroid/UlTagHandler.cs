/*
 * Tag handler for Android's HTML parsing that renders lists as plain text: each opening li starts
 * a new tab-indented bullet line, and each closing ul adds a newline.
 */
using Android.Text;
using Org.Xml.Sax;

namespace SelreBex.MakeupGeniusAndroid
{
    class UlTagHandler : Java.Lang.Object, Html.ITagHandler
    {
        public void HandleTag(bool opening, string tag, IEditable output, IXMLReader xmlReader)
        {
            if (tag.Equals("ul") && !opening)
            {
                output.Append("\n");
            }
            if (tag.Equals("li") && opening)
            {
                output.Append("\n\t•");
            }
        }
    }
}
