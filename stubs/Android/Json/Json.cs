// Stand-in for org.json.JSONObject and JSONArray: the types the campaign SDK's binding names (its
// members are not called).
namespace Org.Json
{
    public class JSONObject : Java.Lang.Object
    {
    }

    public class JSONArray : Java.Lang.Object
    {
    }
}
