/*
 * Holds one app action in the shape Json.NET reads it: the server's _id field fills identifier,
 * and a maxDisplay of 0 means no display limit.
 */
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;

namespace SelreBex.IMWebServicesAppActionXamarin
{
    [Preserve(AllMembers = true)]
    public class AppActionModel
    {
        [JsonProperty("_id")]
        public string identifier;
        public string text;
        public bool allowCancel;
        public string okAction;
        public int maxDisplay;
        public AppActionVerb verb;
    }
}
