/*
 * Describes an in-app product with id, texts, a decimal price and a display price, plus its type,
 * which JSON carries as "free" or "purchase".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace SelreBex.ProductManagerXamarin
{
    public interface IInAppProduct
    {
		string productId { get; set; }
		string name { get; set; }
		string description { get; set; }
		decimal price { get; set; }
		string formattedPrice { get; set; }
		ProductType productType { get; set; }
    }

	[JsonConverter(typeof(StringEnumConverter))]
	public enum ProductType
	{
		[EnumMember(Value = "free")]
		Free,

		[EnumMember(Value = "purchase")]
		        Purchasable
	}
}
