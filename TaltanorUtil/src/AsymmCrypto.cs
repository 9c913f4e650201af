using System;
using System.Security.Cryptography;
using System.Text;

namespace TaltanorUtil
{
    /// <summary>
    /// Encrypts a value with a public RSA key, so that only the holder of the private key can
    /// read it back. The result is Base64 text. The key was made for this project; the submit
    /// service's own key is not part of it.
    /// </summary>
    public static class AsymmCrypto
    {
        const string PublicKey = "<RSAKeyValue><Modulus>mixvsdfKd/rTNICajUwG84DlK8mKPX1cZkL9W9PyNfeCBjNS1CA/oPWeA6Hnm1qcW3oIc7Sv7yvlvlq81ESRI7Kvw7GmxrgVF91aMZ8I7BO6WtaH9YYCkRoaXKZJ3jVWx3M5FwDAxAie1TRK4Nb1s6Ofo8cqeBWy25TZovA4wrO5xYcRIlsuzs7lOelZUzKFrPJikWwrKYRM1HvS6o80QSFfcfmbqLNxhXnYuAOKPHVAzooNRch4v3KwaEwE79F+/xrId6URGCtEsnqHY8pRMCkWXWfRvWaxEeTSogn3QS99S+MdXum8wLp2inHy+tgQ9idgBCAo18YhcntQx7uFRw==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        public static string Encrypt(string value)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(PublicKey);
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(value), true));
            }
        }
    }
}
