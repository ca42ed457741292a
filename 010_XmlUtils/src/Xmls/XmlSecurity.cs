using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace XmlUtils.Xmls
{
    /// <summary>
    /// Xml elem titkosítása és visszafejtése RSA kulccsal (System.Security.Cryptography.Xml végzi a munkát).
    /// Az elemet egy AES munkakulcs titkosítja, a munkakulcsot pedig az RSA kulcs, keyName néven.
    /// </summary>
    public static class XmlSecurity
    {
        /// <summary>
        /// Az elementName nevű első elemet EncryptedData elemre cseréli, encryptionElementID azonosítóval.
        /// </summary>
        public static void Encrypt(XmlDocument doc, string elementName, string encryptionElementID, RSA alg, string keyName)
        {
            XmlElement elementToEncrypt = doc.GetElementsByTagName(elementName)[0] as XmlElement;
            if (elementToEncrypt == null)
                throw new XmlException(string.Format("Nem található a {0} elem!", elementName));

            using (RijndaelManaged sessionKey = new RijndaelManaged())
            {
                sessionKey.KeySize = 256;
                EncryptedXml eXml = new EncryptedXml();
                byte[] encryptedElement = eXml.EncryptData(elementToEncrypt, sessionKey, false);

                EncryptedData edElement = new EncryptedData();
                edElement.Type = EncryptedXml.XmlEncElementUrl;
                edElement.Id = encryptionElementID;
                edElement.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url);

                EncryptedKey ek = new EncryptedKey();
                ek.CipherData = new CipherData(EncryptedXml.EncryptKey(sessionKey.Key, alg, false));
                ek.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSA15Url);
                ek.KeyInfo.AddClause(new KeyInfoName(keyName));

                edElement.KeyInfo = new KeyInfo();
                edElement.KeyInfo.AddClause(new KeyInfoEncryptedKey(ek));
                edElement.CipherData.CipherValue = encryptedElement;

                EncryptedXml.ReplaceElement(elementToEncrypt, edElement, false);
            }
        }

        /// <summary>
        /// A dokumentum összes EncryptedData elemét visszafejti a keyName nevű RSA kulccsal.
        /// </summary>
        public static void Decrypt(XmlDocument doc, RSA alg, string keyName)
        {
            // Mono's CryptoConfig knows no name for the AES URI that EncryptedData names (.NET maps it to Rijndael).
            if (CryptoConfig.CreateFromName(EncryptedXml.XmlEncAES256Url) == null)
                CryptoConfig.AddAlgorithm(typeof(RijndaelManaged), EncryptedXml.XmlEncAES256Url);
            EncryptedXml exml = new EncryptedXml(doc);
            exml.AddKeyNameMapping(keyName, alg);
            exml.DecryptDocument();
        }
    }
}
