/*
 * Checks whether a license file under the user's application-data folder is usable, and writes
 * such a file. IsLicenseValid reads the JSON file and hands its Data and Signature strings, with a
 * fixed key, to A. It then parses Data into a second model and compares that model's hwid with
 * HardwareIdProvider.A(). A missing file, a failed step or any exception gives false. SaveLicense
 * writes the two strings in the same JSON shape that IsLicenseValid reads back.
 */
using System;
using Newtonsoft.Json;
using System.IO;
using System.Text;
using Localization;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.OpenSsl;


namespace App.Invoicing
{
    public static partial class LicenseManager
    {
        
        
        public static bool IsLicenseValid()
        {
            if (!File.Exists(LicenseFilePath))
            {
                return false;
            }

            try
            {
                
                var model = JsonConvert.DeserializeObject<LicenseFileModel>(File.ReadAllText(LicenseFilePath));
                if (model == null)
                {
                    return false;
                }

                // A false result from A rejects the license before Data is parsed as license
                // content.
                if (!A(model.Data, model.Signature, SignatureKey))
                {
                    return false;
                }

                // Data is JSON nested inside the file's JSON, so it is parsed a second time; a
                // null result makes data.hwid throw, and the catch returns false.
                var data = JsonConvert.DeserializeObject<LicenseDataModel>(model.Data);
                string hwid = HardwareIdProvider.A();

                // The comparison is ordinal and case-sensitive; type and app are read but never
                // checked.
                if (data.hwid != hwid)
                {
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static void SaveLicense(string data, string signature)
        {
            var model = new LicenseFileModel
            {
                Data = data,
                Signature = signature
            };

            string json = JsonConvert.SerializeObject(model);

            // Creates the parent folder when it is missing so the first save does not throw; an
            // existing file is overwritten.
            Directory.CreateDirectory(Path.GetDirectoryName(LicenseFilePath));
            File.WriteAllText(path: LicenseFilePath, contents: json);
        }

        /// <summary>
        /// True only when signature is a valid base64 SHA-256 RSA signature of data's UTF-8 bytes
        /// under the PEM public key; a key, signature or data that cannot be read gives false.
        /// </summary>
        private static bool A(string data, string signature, string key)
        {
            try
            {
                RsaDigestSigner verifier = new RsaDigestSigner(new Sha256Digest());
                verifier.Init(false, (AsymmetricKeyParameter)new PemReader(new StringReader(key)).ReadObject());
                byte[] content = Encoding.UTF8.GetBytes(data);
                verifier.BlockUpdate(content, 0, content.Length);
                return verifier.VerifySignature(Convert.FromBase64String(signature));
            }
            catch
            {
                return false;
            }
        }

        private class LicenseFileModel
        {
            [JsonProperty("Data")]
            public string Data { get; set; }

            [JsonProperty("Signature")]
            public string Signature { get; set; }
        }

        private class LicenseDataModel
        {
            [JsonProperty("hwid")]
            public string hwid { get; set; }

            [JsonProperty("type")]
            public string type { get; set; }

            [JsonProperty("app")]
            public string app { get; set; }
        }

        private static readonly string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        private static readonly string LicenseFilePath = Path.Combine(AppDataFolder, AppStrings.bA(), AppStrings.oB());
        private static readonly string SignatureKey = AppStrings.ob();
    }
}
