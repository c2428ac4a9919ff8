// Stand-in for the Facebook SDK, written from its callers: a Graph reply read as dynamic. A JSON
// object answers any member (null when missing) and lists its Keys; an array is a List<object>;
// integers are long, other numbers double, strings (dates too) string.
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Facebook
{
    public class JsonObject : DynamicObject
    {
        readonly Dictionary<string, object> members = new Dictionary<string, object>();

        public ICollection<string> Keys { get { return members.Keys; } }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            members.TryGetValue(binder.Name, out result);
            return true;
        }

        public static object From(JToken token)
        {
            switch (token?.Type)
            {
                case null:
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return null;
                case JTokenType.Object:
                    var obj = new JsonObject();
                    foreach (var p in (JObject)token) obj.members[p.Key] = From(p.Value);
                    return obj;
                case JTokenType.Array:
                    return token.Select(From).ToList();
                case JTokenType.Integer:
                    return (long)token;
                case JTokenType.Float:
                    return (double)token;
                case JTokenType.Boolean:
                    return (bool)token;
                default:
                    return (string)token;
            }
        }
    }
}
