/*
 * App-wide enums for flavour, runtime environment, deep-link subject and verb, shopping carts,
 * home cards, looks tabs and detail-page actions. The JSON-bound ones map members to wire strings
 * through EnumMember.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelreBex.MakeupGeniusShared
{
    public enum AppFlavor
    {
        MakeupGenius,
        MakeupGeniusLookbook
    }

    public enum RuntimeEnvironment
    {
        Production,
        Staging,
        Development
    }

    public enum DeepLinkSubject
    {
        None,
        Look,
        Variant,
        Event
    }

    public enum DeepLinkVerb
    {
        None,
        Apply,
        Show
    }

    [JsonConverter(typeof(StringEnumConverter))]
	public enum ShoppingCartType
	{
		/// <summary>
		/// Unknown has no EnumMember, so it serialises by its own name; as the first member it is
		/// value 0, which is what an unset field holds.
		/// </summary>
		Unknown,

		[EnumMember(Value = "none")]
		None,

		[EnumMember(Value = "e-retail")]
		ERetail,

      	[EnumMember(Value = "direct-link")]
		DirectLink
    }

    // Represents the homescreen card type
    [JsonConverter(typeof(StringEnumConverter))]
    public enum HomeCardModelType
    {
		Unknown,

		// Post type
		[EnumMember(Value = "post")]
		Post,

		// Promoted Post type
		[EnumMember(Value = "promoted")]
		Promoted
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum HomeCardStyle
    {
		Unknown,

		[EnumMember(Value = "wide")]
		Wide,		// Full width card

		[EnumMember(Value = "regular")]
		Regular		// Half width card
    }


    [JsonConverter(typeof(StringEnumConverter))]
    public enum LooksTabType
    {
		Unknown,

		[EnumMember(Value = "All")]
		All,

		[EnumMember(Value = "Tags")]
		Tags,

		[EnumMember(Value = "Designer")]
		Designer,
    }

	/// <summary>
	/// Carries Description attributes and no JsonConverter, unlike the enums above; the lowercase
	/// words are available only to code that reads DescriptionAttribute.
	/// </summary>
	public enum DetailPageAction
	{
		[Description("save")]
		Save,

		[Description("try")]
		Try,

		[Description("buy")]
		Buy
	}
}
