/*
 * Holds a key/value pair as strings, turning number and bool values into text when built.
 */
namespace BravaLin.Common.Models
{
    public class PostData
    {
        public string Key { get; set; }
        public string Value { get; set; }

        public PostData(string key, string value)
        {
            Key = key;
            Value = value;
        }

        /// <summary>
        /// Each overload uses ToString(), so bool becomes "True" or "False" and double follows the
        /// current culture.
        /// </summary>
        public PostData(string key, int value) : this(key, value.ToString()) { }
        public PostData(string key, long value) : this(key, value.ToString()) { }
        public PostData(string key, double value) : this(key, value.ToString()) { }
        public PostData(string key, bool value) : this(key, value.ToString()) { }
    }
}
