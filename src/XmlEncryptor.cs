/*
 * Encrypts and decrypts the root element of an XML document with TripleDES, using keys read from
 * an embedded resource, one key per line. Encryption picks a random index from 0 to 255, uses it
 * to choose a key, and appends the index as one extra byte after the cipher data so decryption can
 * choose the same key. The stream and string overloads parse the input, call the XmlDocument
 * overloads and write the result indented by two spaces; on an exception they assert in debug
 * builds and return false or null instead of throwing.
 */
using System;
using System.IO;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;

namespace RenviNix.MXF {
    internal static class XmlEncryptor {

        /// <summary>
        /// Filled by the Keys property on first use and then reused.
        /// </summary>
        private static string[] _Keys;

        private static string[] LoadKeys() {

            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

            using (MemoryStream ms = new MemoryStream(MXF.Properties.Resources.KeyBlock)) {
                using (StreamReader sr = new StreamReader(ms)) {

                    // Each line of the resource becomes one key string; ReadLine returns null at
                    // end of stream, so a trailing newline adds no empty entry.
                    string key = sr.ReadLine();
                    while (key != null) {
                        list.Add(key);
                        key = sr.ReadLine();
                    }
                }
            }

            return list.ToArray();
        }

        private static byte[] GetKeyValue(int index) {
            // The index wraps by the key count, so any byte maps to a key: with 10 keys, index 137
            // selects key 7. The decoded bytes are reversed the same way for encryption and
            // decryption, so both get identical keys.
            byte[] keyValue = Convert.FromBase64String(Keys[index % Keys.Length]);
            Array.Reverse(keyValue);
            return keyValue;
        }

        private static int GetKeyIndex() {
            Random rnd = new Random();
            // Next(256) returns 0 to 255, which fits in the single byte appended to the cipher
            // data.
            return rnd.Next(256);
        }

        private static string[] Keys { get { if (_Keys == null) _Keys = LoadKeys(); return _Keys; } }

        #region Encrypt

        internal static bool Encrypt(Stream input, Stream output) {

            try {
                XmlDocument xmlDoc = new XmlDocument();
                // Rewinds before parsing, so the input stream must support seeking.
                input.Position = 0;
                xmlDoc.Load(input);

                if (Encrypt(xmlDoc)) {
                    // Writes with the system default encoding; the stream overload of Decrypt uses
                    // the same writer settings.
                    using (XmlTextWriter writer = new XmlTextWriter(output, System.Text.Encoding.Default)) {
                        writer.Formatting = System.Xml.Formatting.Indented;
                        writer.Indentation = 2;
                        writer.IndentChar = ' ';
                        xmlDoc.WriteTo(writer);
                    }
                    return true;
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Debug.Assert(false, ex.Message);
            }

            return false;
        }

        internal static string Encrypt(string xmlText) {

            try {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlText);

                if (Encrypt(xmlDoc)) {
                    StringWriter output = new StringWriter();
                    using (XmlTextWriter writer = new XmlTextWriter(output)) {
                        writer.Formatting = System.Xml.Formatting.Indented;
                        writer.Indentation = 2;
                        writer.IndentChar = ' ';
                        xmlDoc.WriteTo(writer);
                    }

                    // Text is returned only when encryption succeeds; otherwise control falls
                    // through to return null.
                    return output.ToString();
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Debug.Assert(false, ex.Message);
            }

            return null;
        }

        internal static bool Encrypt(XmlDocument xmlDoc) {

            SymmetricAlgorithm symmetricAlgorithm = new TripleDESCryptoServiceProvider();
            int keyIndex = GetKeyIndex();
            symmetricAlgorithm.Key = GetKeyValue(keyIndex);

            try {
                // Encrypt the document element.
                EncryptedXml eXml = new EncryptedXml(xmlDoc);
                // Passing false encrypts the whole element, tag included, which matches the
                // element type set on the EncryptedData below.
                byte[] encryptedElement = eXml.EncryptData(xmlDoc.DocumentElement, symmetricAlgorithm, false);

                // Construct an EncryptedData object and populate it with the desired encryption information.
                byte[] elementFinal = new byte[encryptedElement.LongLength + 1];
                encryptedElement.CopyTo(elementFinal, 0);
                // The key index becomes the last byte after the encrypted bytes; the byte cast
                // loses nothing because the index is at most 255.
                elementFinal[encryptedElement.LongLength] = (byte)keyIndex;

                EncryptedData edElement = new EncryptedData();
                edElement.Type = EncryptedXml.XmlEncElementUrl;
                edElement.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncTripleDESUrl);
                edElement.CipherData = new CipherData();
                edElement.CipherData.CipherValue = elementFinal;

                // Replace the element from the original XmlDocument object with the EncryptedData element.
                EncryptedXml.ReplaceElement(xmlDoc.DocumentElement, edElement, false);

                return true;
            }
            catch (Exception ex) {
                System.Diagnostics.Debug.Assert(false, ex.Message);
            }

            return false;
        }

        #endregion

        #region Decrypt

        internal static bool Decrypt(Stream input, Stream output) {

            try {
                XmlDocument xmlDoc = new XmlDocument();
                input.Position = 0;
                xmlDoc.Load(input);

                if (Decrypt(xmlDoc)) {
                    using (XmlTextWriter writer = new XmlTextWriter(output, System.Text.Encoding.Default)) {
                        writer.Formatting = System.Xml.Formatting.Indented;
                        writer.Indentation = 2;
                        writer.IndentChar = ' ';
                        xmlDoc.WriteTo(writer);
                    }
                    return true;
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Debug.Assert(false, ex.Message);
            }

            return false;
        }

        internal static string Decrypt(string xmlText) {

            try {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlText);

                if (Decrypt(xmlDoc)) {
                    StringWriter output = new StringWriter();
                    using (XmlTextWriter writer = new XmlTextWriter(output)) {
                        writer.Formatting = System.Xml.Formatting.Indented;
                        writer.Indentation = 2;
                        writer.IndentChar = ' ';
                        xmlDoc.WriteTo(writer);
                    }

                    return output.ToString();
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Debug.Assert(false, ex.Message);
            }

            return null;
        }

        internal static bool IsEncrypted(XmlDocument xmlDoc) {
            return (xmlDoc.DocumentElement.Name == "EncryptedData");
        }

        internal static bool Decrypt(XmlDocument xmlDoc) {

            try {

                // A document whose root is not EncryptedData is left unchanged and still reported
                // as success.
                if (xmlDoc.DocumentElement.Name == "EncryptedData") {

                    // Create a new EncryptedData object.
                    EncryptedData edElement = new EncryptedData();

                    // Load an EncryptedData element from the XML document.
                    edElement.LoadXml(xmlDoc.DocumentElement);

                    byte[] cipherValue = edElement.CipherData.CipherValue;
                    // The last byte is the key index added by Encrypt and the rest is the cipher
                    // value. An empty cipher value makes len -1, the allocation throws, and the
                    // method returns false.
                    long len = cipherValue.LongLength - 1;
                    byte[] elementValue = new byte[len];
                    Array.Copy(cipherValue, 0, elementValue, 0, len);
                    int keyIndex = cipherValue[len];
                    cipherValue = elementValue;

                    SymmetricAlgorithm symmetricAlgorithm = new TripleDESCryptoServiceProvider();
                    symmetricAlgorithm.Key = GetKeyValue(keyIndex);

                    // The trimmed bytes go into a fresh CipherData so DecryptData sees the cipher
                    // value without the index byte.
                    edElement.CipherData = new CipherData();
                    edElement.CipherData.CipherValue = cipherValue;

                    EncryptedXml exml = new EncryptedXml(xmlDoc);

                    byte[] dElement = exml.DecryptData(edElement, symmetricAlgorithm);
                    // The EncryptedData root is replaced by the decrypted XML.
                    exml.ReplaceData(xmlDoc.DocumentElement, dElement);
                }
                return true;

            }
            catch (Exception ex) {
                System.Diagnostics.Debug.Assert(false, ex.Message);
            }

            return false;
        }

        #endregion
    }
}
