using System;
using System.IO;
using Newtonsoft.Json;

namespace PMS105CL
{
    public enum log_folders { client }

    public static class Common
    {
        public static string clientLogFolderPath
            = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", log_folders.client.ToString());
    }

    /// <summary>
    /// JSON of nodes and configs. Not named Ext: WebSocketSharp.Ext, which WSClient uses for IsNullOrEmpty, has that name.
    /// </summary>
    public static class JsonExt
    {
        public static string JsonStringfy(this object value)
            => JsonConvert.SerializeObject(value);

        public static T JsonParse<T>(this string json)
            => JsonConvert.DeserializeObject<T>(json ?? "");
    }

    public static class Timeout
    {
        /// <summary>
        /// Runs fn(param) once, ms milliseconds from now, on a pool thread.
        /// </summary>
        public static void Set(int ms, Func<object, int> fn, object param)
            => System.Threading.Tasks.Task.Delay(ms).ContinueWith(t => fn(param));
    }
}
