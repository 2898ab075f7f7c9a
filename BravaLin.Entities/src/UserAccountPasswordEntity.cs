/*
 * Holds a ciphertext together with a base64 key string and a base64 vector string; the empty
 * constructor leaves all three null, the other sets them from its arguments in order.
 */
namespace BravaLin.Entities
{
    public class UserAccountPasswordEntity
    {
        public string CipherText { get; set; }
        public string KeyBase64 { get; set; }
        public string VectorBase64 { get; set; }
        public UserAccountPasswordEntity() { }

        public UserAccountPasswordEntity(string cipherText, string keyBase64, string vectorBase64)
        {
            CipherText = cipherText;
            KeyBase64 = keyBase64;
            VectorBase64 = vectorBase64;
        }
    }
}
