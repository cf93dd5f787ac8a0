/*
 * Declares how a startup app action is handed back through a callback, and how an action is
 * checked before it runs.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace SelreBex.IMWebServicesAppActionXamarin
{
    public interface IAppActionManager
    {
        void GetStartupAppAction(Action<AppActionModel> action);
        bool ShouldRunAppAction(AppActionModel appAction);
    }

    /// <summary>
    /// Serialised as strings by EnumMember value, so Message reads and writes as "message".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AppActionVerb
    {
        [EnumMember(Value = "unknown")]
        Unknown,
        [EnumMember(Value = "message")]
        Message,
    }
}
