// Services.PUBLIC (the program's own library): JSON (de)serialization on Newtonsoft.Json.
using Newtonsoft.Json;

namespace Services.PUBLIC
{
    /// <summary>
    /// JSON 序列化
    /// </summary>
    public static class JSonMethod
    {
        private static readonly JsonSerializerSettings _settings = new JsonSerializerSettings
        {
            DateTimeZoneHandling = DateTimeZoneHandling.RoundtripKind,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        /// <summary>对象转为 JSON 字符串</summary>
        public static string Serialize<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj, typeof(T), _settings);
        }

        /// <summary>JSON 字符串还原为对象；空字符串返回 default(T)</summary>
        public static T Deserialize<T>(string json)
        {
            if (string.IsNullOrEmpty(json)) return default(T);
            return JsonConvert.DeserializeObject<T>(json, _settings);
        }
    }
}
