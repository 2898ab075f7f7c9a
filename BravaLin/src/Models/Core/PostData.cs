/*
 * A named string value sent in a post; the int constructor stores the number's ToString text, so 5
 * becomes "5".
 */
namespace BravaLin.Models.Core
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

        public PostData(string key, int value): this(key, value.ToString())
        {
        }
    }
}
