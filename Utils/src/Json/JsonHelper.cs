using Newtonsoft.Json;

namespace Utils.Json
{
    /// <summary>
    /// JSON操作类
    /// </summary>
    public static class JsonHelper
    {
        /// <summary>
        /// 时间格式为yyyy-MM-dd HH:mm:ss
        /// </summary>
        private static JsonSerializerSettings serializerSettings = new JsonSerializerSettings()
        { 
            DateFormatString = "yyyy-MM-dd HH:mm:ss", 
            NullValueHandling = NullValueHandling.Ignore };
        /// <summary>
        /// 序列化成JSON字符串
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string Serialize(object obj)
        {
            // Output is indented, dates use the fixed format above, and null members are left out.
            return JsonConvert.SerializeObject(obj, Formatting.Indented, serializerSettings);
        }
        /// <summary>
        /// 反序列化为泛型
        /// </summary>
        /// <typeparam name="T">泛型类型</typeparam>
        /// <param name="jsonString">JSON字符串</param>
        /// <returns></returns>
        public static T Deserialize<T>(string jsonString)
        {
            // Deserialization does not use serializerSettings, so Json.NET default date handling
            // applies here.
            return JsonConvert.DeserializeObject<T>(jsonString);
        }
    }
}
