/*
 * Static helpers shared by the phone app: file-backed preferences, parsing of bracketed values
 * from generated text, AES encryption of files and strings, and cosine similarity of embeddings.
 * When the class is first used, the field initializers run and then the static constructor calls
 * Init. Init builds the per-user data folder, empties its audio subfolder, loads or creates the
 * install-specific password and bumps the start counter. Preferences live as one JSON object in
 * the encrypted "prefs" file; every read decrypts the whole file, and every write re-encrypts all
 * of it. Init must set the password before any preference is touched, otherwise the one-argument
 * Encrypt and Decrypt use the initial value.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows;

namespace AI_Phone
{
    public static class Tools
    {
        /// <summary>
        /// Also makes Encrypt write a plaintext ".json" copy next to each encrypted file, and is
        /// required before UserInterface.UseLocalConfig can return true.
        /// </summary>
        public static bool debugBuild = false;

        /// <summary>
        /// When true, Encrypt writes that plaintext copy even outside debug builds.
        /// </summary>
        private static bool saveRawJson = false;
        /// <summary>
        /// Used by the one-argument Encrypt and Decrypt; Init replaces it with the password kept in
        /// the "guid" file.
        /// </summary>
        private static string encryptionPassword = "123";

        /// <summary>
        /// Together with AppName, names the nested folders under local application data and, for
        /// logs, under My Documents.
        /// </summary>
        public static string CompanyName = "Northwind Telephony";
        public static string AppName = "AI-Phone";
        /// <summary>
        /// Starts as the local application data root; Init rewrites it to root/CompanyName/AppName,
        /// so each further Init call nests another pair of folders below the current one.
        /// </summary>
        public static string applicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        /// <summary>
        /// Captured when the class is first used, so it depends on the process working directory at
        /// that moment.
        /// </summary>
        public static string applicationInstallPath = Environment.CurrentDirectory;
        /// <summary>
        /// Set by Init to the "audio" subfolder, which is emptied at each start.
        /// </summary>
        public static string audioFolder = "";

        /// <summary>
        /// Runs after the field initializers above, so Init sees the unmodified root path.
        /// </summary>
        static Tools()
        {
            Init();
        }

        /// <summary>
        /// Initialize necessary data and settings
        /// </summary>
        public static void Init()
        {
            // Update paths and settings

            string path = Path.Combine(applicationDataPath, CompanyName);
            // Each level is created if missing before the next one is appended, giving
            // root/CompanyName/AppName.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            applicationDataPath = path;

            path = Path.Combine(applicationDataPath, AppName);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            applicationDataPath = path;

            audioFolder = Path.Combine(applicationDataPath, "audio");
            if (!Directory.Exists(audioFolder))
            {
                Directory.CreateDirectory(audioFolder);
            }

            // Only top-level files are deleted; subfolders and their contents are kept, and any
            // file left from an earlier run is removed here.
            string[] audioFiles = Directory.GetFiles(audioFolder);

            for (int i = 0; i < audioFiles.Length; i++)
            {
                File.Delete(audioFiles[i]);
            }

            try
            {
                // The "guid" file keeps this install's password, itself encrypted with a fixed
                // literal password so it can be read back on the next start.
                string encryptionFile = Path.Combine(applicationDataPath, "guid");
                if (!File.Exists(encryptionFile))
                {
                    // First run: the password is both names plus a random GUID, so it differs per
                    // install.
                    encryptionPassword = CompanyName + AppName + Guid.NewGuid().ToString();
                    byte[] encrypted = EncryptString(encryptionPassword, "AI-Phone");

                    File.WriteAllBytes(encryptionFile, encrypted);
                }
                else
                {
                    byte[] encrypted = File.ReadAllBytes(encryptionFile);
                    // If the file cannot be read or decrypted, the catch below logs it and the
                    // field keeps its previous value.
                    encryptionPassword = DecryptToString(encrypted, "AI-Phone");
                }
            }
            catch (Exception ex)
            {
                UserInterface.Log(ex.Message);
            }

            // Update statistics
            AddStatisticCount("AppStartCount");
            // These only push stored counts to the window; if no window is registered yet they do
            // nothing.
            UserInterface.UpdateStatistics("IncomingCallsCount");
            UserInterface.UpdateStatistics("AttendedTransferReachCount");
            UserInterface.UpdateStatistics("AttendedTransferFailedCount");
            UserInterface.UpdateStatistics("AttendedTransferCount");
        }

        /// <summary>
        /// Increase statistic counter
        /// </summary>
        public static void AddStatisticCount(string id)
        {
            // Read, increment, write: a missing or non-numeric entry counts as 0, so the first
            // call stores 1.
            int value = GetPrefsNumber(id, 0) + 1;

            SavePrefsNumber(id, value);

            UserInterface.UpdateStatistics(id, value);
        }

        /// <summary>
        /// Save application preference in UTF-8
        /// </summary>
        public static void SavePrefs(string id, string value)
        {
            try
            {
                // Starts from an empty object so the first save creates the file with a single
                // entry.
                SimpleJSON.JSONNode prefs = SimpleJSON.JSONNode.Parse("{}");

                string saveFilePath = Path.Combine(applicationDataPath, "prefs");
                if (File.Exists(saveFilePath))
                {
                    prefs = SimpleJSON.JSONNode.Parse(Tools.Decrypt(saveFilePath));
                }

                // Overwrites any existing value for id; all other keys read from the file are
                // kept.
                prefs[id] = value;

                // Rewrites the whole file with a fresh random IV; failures are logged, not thrown,
                // so callers cannot tell that a save was lost.
                Encrypt(prefs.ToString(), saveFilePath);
            }
            catch (Exception ex)
            {
                UserInterface.Log(ex.Message);
            }
        }

        /// <summary>
        /// Save application preference in UTF-8
        /// </summary>
        public static void SavePrefsNumber(string id, int value)
        {
            try
            {
                SimpleJSON.JSONNode prefs = SimpleJSON.JSONNode.Parse("{}");

                string saveFilePath = Path.Combine(applicationDataPath, "prefs");
                if (File.Exists(saveFilePath))
                {
                    prefs = SimpleJSON.JSONNode.Parse(Tools.Decrypt(saveFilePath));
                }

                // Numbers are stored as strings, e.g. 5 becomes "5", which GetPrefsNumber parses
                // back with int.TryParse.
                prefs[id] = value.ToString();

                Encrypt(prefs.ToString(), saveFilePath);
            }
            catch (Exception ex)
            {
                UserInterface.Log(ex.Message);
            }
        }

        /// <summary>
        /// Get saved preferences
        /// </summary>
        public static string GetPrefs(string id, string defaultValue = "")
        {
            try
            {
                SimpleJSON.JSONNode prefs = SimpleJSON.JSONNode.Parse("{}");

                string saveFilePath = Path.Combine(applicationDataPath, "prefs");
                if (File.Exists(saveFilePath))
                {
                    prefs = SimpleJSON.JSONNode.Parse(Tools.Decrypt(saveFilePath));
                }

                // Missing keys fall through to defaultValue; read or decrypt errors are logged and
                // also return defaultValue.
                if (prefs[id] != null)
                {
                    return prefs[id];
                }
            }
            catch (Exception ex)
            {
                UserInterface.Log(ex.Message);
            }

            return defaultValue;
        }

        /// <summary>
        /// Get saved preferences
        /// </summary>
        public static int GetPrefsNumber(string id, int defaultValue = 0)
        {
            try
            {
                SimpleJSON.JSONNode prefs = SimpleJSON.JSONNode.Parse("{}");

                string saveFilePath = Path.Combine(applicationDataPath, "prefs");
                if (File.Exists(saveFilePath))
                {
                    prefs = SimpleJSON.JSONNode.Parse(Tools.Decrypt(saveFilePath));
                }

                if (prefs[id] != null)
                {
                    int value = 0;
                    // A stored value that is not an integer, such as "abc" or one beyond int
                    // range, is ignored and defaultValue is returned.
                    bool success = int.TryParse(prefs[id].Value, out value);
                    if (success)
                    {
                        return value;
                    }
                }
            }
            catch (Exception ex)
            {
                UserInterface.Log(ex.Message);
            }

            return defaultValue;
        }

        /// <summary>
        /// Search for forward number in the message in square brackets
        /// For example message "Verbinde zu [125]" would return "125"
        /// </summary>
        public static bool GetForwardNumber(string text, ref int number)
        {
            try
            {
                // Both brackets must appear somewhere; the closing one is then searched only after
                // the first "[", and if none follows, the candidate string is empty and parsing
                // fails.
                if (text.IndexOf("[") >= 0 && text.IndexOf("]") >= 0)
                {
                    int startIndex = text.IndexOf("[") + 1;
                    int endIndex = text.IndexOf("]", startIndex);
                    string numberString = endIndex >= 0 ? text.Substring(startIndex, endIndex - startIndex) : "";

                    int value = 0;
                    // Example: "Connect to [125]" yields 125 and returns true at once; "[abc]"
                    // fails here and moves on to the fallback.
                    bool success = int.TryParse(numberString, out value);
                    if (success)
                    {
                        number = value;
                        return true;
                    }
                }

                // If no number in square brackets has been found
                // check if message contain only one single number
                string[] parts = Regex.Split(text, @"\D+");
                // Fallback: splitting on runs of non-digits leaves only digit runs, digits inside
                // brackets included, so "call 42 now" gives 42, while "room 3 ext 125" gives two
                // numbers and returns false. Signs are dropped and runs too long for int are
                // skipped.
                List<int> numbers = new List<int>();

                foreach (string part in parts)
                {
                    if (!string.IsNullOrEmpty(part))
                    {
                        int value = 0;
                        bool success = int.TryParse(part, out value);
                        if (success)
                        {
                            numbers.Add(value);
                        }
                    }
                }

                if (numbers.Count == 1)
                {
                    number = numbers[0];
                    return true;
                }

                // On false, number keeps the value the caller passed in.
                return false;
            }
            catch (Exception ex)
            {
                // Null text throws on IndexOf and ends here with false.
                UserInterface.Log(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Get email address from message
        /// </summary>
        public static bool GetEmail(string text, ref string email)
        {
            try
            {
                // No format check: whatever lies between the first "[" and the next "]" is
                // returned, so "[abc]" gives "abc" and "[]" gives an empty string with true.
                if (text.IndexOf("[") >= 0 && text.IndexOf("]") >= 0)
                {
                    int startIndex = text.IndexOf("[") + 1;
                    int endIndex = text.IndexOf("]", startIndex);

                    // If no "]" follows the "[", endIndex is -1, Substring throws, and the catch
                    // returns false with email unchanged.
                    email = text.Substring(startIndex, endIndex - startIndex);

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                UserInterface.Log(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Get message from generation between curly brackets
        /// </summary>
        public static bool GetMessage(string text, ref string message)
        {
            // result is never changed, so false is returned unless the early return below is
            // reached.
            bool result = false;

            try
            {
                if (text.IndexOf("{") >= 0 && text.IndexOf("}") >= 0)
                {
                    int startIndex = text.IndexOf("{") + 1;
                    int endIndex = text.IndexOf("}", startIndex);

                    // message is assigned before the whitespace check, so "{   }" leaves message
                    // set to the spaces while returning false.
                    message = text.Substring(startIndex, endIndex - startIndex);

                    if (!string.IsNullOrWhiteSpace (message))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                UserInterface.Log(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Remove [] brackets and {} brackets from message
        /// </summary>
        public static string GetMessageWithoutBrackets(string message)
        {
            // Each brace or bracket group, content included, becomes one space; e.g. "Ok {x} [12]"
            // becomes "Ok" followed by four spaces. Unmatched brackets stay and nothing is
            // trimmed.
            message = Regex.Replace(message, @"\{[^}]*\}", " ");
            message = Regex.Replace(message, @"\[[^]]*\]", " ");

            return message;
        }

        /// <summary>
        /// Remove between starttag and endtag
        /// </summary>
        public static string RemoveBetween(string message, string startTag, string endTag)
        {
            try
            {
                // Each tag is prefixed with a backslash so single-character tags match literally;
                // "(" and ")" build \([^)]*\), turning "a(b)c" into "ac". endTag also sits inside
                // a character class, where only its characters are excluded.
                var content = @"\" + startTag + @"[^" + endTag + @"]*\" + endTag;
                var noContent = Regex.Replace(message, content, "");

                return noContent;
            }
            catch (Exception ex)
            {
                // A pattern that fails to build lands here and the message is returned unchanged.
                UserInterface.Log(ex.Message);
            }

            return message;
        }

        /// <summary>
        /// Encrypte text and save it on given file path
        /// </summary>
        public static void Encrypt(string text, string savePath)
        {
            Encrypt(text, encryptionPassword, savePath);
        }

        /// <summary>
        /// Encrypte text using given encryption password and save it on given file path
        /// </summary>
        public static void Encrypt(string text, string password, string savePath)
        {
            try
            {
                byte[] encrypted = EncryptString(text, password);
                // Overwrites savePath; the layout is the 16-byte IV followed by the ciphertext.
                File.WriteAllBytes(savePath, encrypted);

                if (saveRawJson || debugBuild)
                {
                    File.WriteAllText(savePath + ".json", text);
                }
            }
            catch (Exception ex)
            {
                // Errors from encryption or writing are only logged.
                UserInterface.Log(ex.Message);
            }
        }

        /// <summary>
        /// Decrypt given file with global encryption password
        /// </summary>
        public static string Decrypt(string savePath)
        {
            return Decrypt(savePath, encryptionPassword);
        }

        /// <summary>
        /// Decrypt given file with given password
        /// </summary>
        public static string Decrypt(string savePath, string password)
        {
            // A missing file reads as an empty string rather than an error.
            if (!File.Exists(savePath))
                return "";

            string text = "";
            try
            {
                byte[] encrypted = File.ReadAllBytes(savePath);
                // A wrong password or damaged file throws inside DecryptToString; it is logged and
                // "" is returned, the same as for a missing file.
                text = DecryptToString(encrypted, password);
            }
            catch (Exception ex)
            {
                UserInterface.Log(ex.Message);
            }

            return text;
        }

        // Size of an AES block, also used as length of the random initialisation vector
        private const int AesBlockByteSize = 16;

        /// <summary>
        /// One shared generator supplies every IV.
        /// </summary>
        private static readonly RandomNumberGenerator Random = RandomNumberGenerator.Create();

        /// <summary>
        /// Aes.Create defaults to CBC with PKCS7 padding, so the ciphertext is padded up to a
        /// multiple of 16 bytes: a 20-byte UTF-8 text gives 32 bytes of ciphertext and 48 bytes in
        /// total with the IV. The 16-byte MD5 key from GetKey selects AES-128.
        /// </summary>
        public static byte[] EncryptString(string toEncrypt, string password)
        {
            byte[] key = GetKey(password);
            using (var aesProvider = Aes.Create())
            {
                // Create initialisation vector
                byte[] iv = GenerateRandomBytes(AesBlockByteSize);

                using (var encryptor = aesProvider.CreateEncryptor(key, iv))
                {
                    byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(toEncrypt);

                    byte[] encrypted = encryptor.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

                    // Insert the iv in front of the encrypted message
                    byte[] ivWithEncrypted = new byte[iv.Length + encrypted.Length];
                    // DecryptToString reads these first 16 bytes back as the IV.
                    iv.CopyTo(ivWithEncrypted, 0);
                    encrypted.CopyTo(ivWithEncrypted, iv.Length);

                    return ivWithEncrypted;
                }
            }
        }

        /// <summary>
        /// Reverses EncryptString: the first 16 bytes are the IV, the rest is ciphertext, decrypted
        /// with the same MD5-derived key. Exceptions are not caught here; Init and Decrypt catch
        /// them. Data shorter than 16 bytes yields a short IV, which CreateDecryptor rejects.
        /// </summary>
        public static string DecryptToString(byte[] encryptedData, string password)
        {
            byte[] key = GetKey(password);
            using (var aesProvider = Aes.Create())
            {
                // Get the prepended random Initialization Vector
                byte[] ivReadFromStream = encryptedData.Take(AesBlockByteSize).ToArray();

                // Take all but the first part of the message to decrypt
                var encryptedMessage = encryptedData.Skip(AesBlockByteSize).ToArray();

                using (var decryptor = aesProvider.CreateDecryptor(key, ivReadFromStream))
                {
                    byte[] unencrypted = decryptor.TransformFinalBlock(encryptedMessage, 0, encryptedMessage.Length);

                    return System.Text.Encoding.UTF8.GetString(unencrypted);
                }
            }
        }

        /// <summary>
        /// MD5 always produces 16 bytes, so every password maps to a key of valid AES-128 length.
        /// </summary>
        private static byte[] GetKey(string password)
        {
            byte[] data = System.Text.Encoding.UTF8.GetBytes(password);

            using (MD5 md5 = MD5.Create())
            {
                return md5.ComputeHash(data);
            }
        }

        private static byte[] GenerateRandomBytes(int numberOfBytes)
        {
            var randomBytes = new byte[numberOfBytes];
            Random.GetBytes(randomBytes);

            return randomBytes;
        }

        /// <summary>
        /// Pairs with the Base64 EncryptString and DecryptString overloads. The key is the 32-byte
        /// SHA-256 hash of the ASCII password, which selects AES-256. The IV is a freshly allocated
        /// 16-byte array whose bytes are zero, so the encoder must have used that same IV. Bad
        /// Base64 or a wrong key throws to the caller.
        /// </summary>
        public static string Decode(string encryptedText, string password)
        {
            SHA256 sha = SHA256.Create();
            byte[] key = sha.ComputeHash(System.Text.Encoding.ASCII.GetBytes(password));
            byte[] iv = new byte[AesBlockByteSize];

            string decodedText = DecryptString(encryptedText, key, iv);

            return decodedText;
        }

        /// <summary>
        /// Caller supplies key and IV; the text is encoded as ASCII, so characters outside ASCII
        /// become '?', and the CBC ciphertext is returned as Base64.
        /// </summary>
        public static string EncryptString(string plainText, byte[] key, byte[] iv)
        {
            Aes aesAlg = Aes.Create();
            aesAlg.Mode = CipherMode.CBC;
            aesAlg.Key = key;
            aesAlg.IV = iv;

            MemoryStream memoryStream = new MemoryStream();

            ICryptoTransform encryptor = aesAlg.CreateEncryptor();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
            byte[] plainBytes = System.Text.Encoding.ASCII.GetBytes(plainText);

            cryptoStream.Write(plainBytes, 0, plainBytes.Length);
            // FlushFinalBlock writes the padded last block; without it the final bytes would be
            // missing from memoryStream.
            cryptoStream.FlushFinalBlock();

            //  Get encrypted array of bytes.
            byte[] encrypted = memoryStream.ToArray();

            memoryStream.Close();
            cryptoStream.Close();

            string base64Result = Convert.ToBase64String(encrypted, 0, encrypted.Length);

            return base64Result;
        }

        /// <summary>
        /// Inverse of the Base64 EncryptString; the decrypted bytes are decoded as ASCII.
        /// </summary>
        public static string DecryptString(string cipherText, byte[] key, byte[] iv)
        {
            Aes decryptorAlg = Aes.Create();
            decryptorAlg.Mode = CipherMode.CBC;
            decryptorAlg.Key = key;
            decryptorAlg.IV = iv;

            string plainStr = String.Empty;
            var memDecrypt = new MemoryStream();

            var decryptor = decryptorAlg.CreateDecryptor();

            var csDecrypt = new CryptoStream(memDecrypt, decryptor, CryptoStreamMode.Write);
            try
            {
                byte[] bytesCypherText = Convert.FromBase64String(cipherText);
                csDecrypt.Write(bytesCypherText, 0, bytesCypherText.Length);
                // FlushFinalBlock processes and strips the padding; a wrong key or IV can fail
                // here with a CryptographicException.
                csDecrypt.FlushFinalBlock();
                byte[] fromEncrypt = memDecrypt.ToArray();

                plainStr = System.Text.Encoding.ASCII.GetString(fromEncrypt, 0, fromEncrypt.Length);
            }
            finally
            {
                // Streams are closed even when Base64 decoding or decryption throws; the exception
                // still reaches the caller.
                memDecrypt.Close();
                csDecrypt.Close();
            }

            return plainStr;
        }

        /// <summary>
        /// Calculate cosine similarity of embeddings
        /// </summary>
        public static double CalculateSimilarity(double[] embedding1, double[] embedding2)
        {
            // Arrays of different length count as unrelated and return 0 instead of throwing.
            if (embedding1.Length != embedding2.Length)
            {
                return 0.0; // return 0 similarity if lengths are not the same
            }

            double dotProduct = 0;
            double normA = 0;
            double normB = 0;

            // One pass accumulates the dot product and both squared norms.
            for (int i = 0; i < embedding1.Length; i++)
            {
                dotProduct += embedding1[i] * embedding2[i];
                normA += Math.Pow(embedding1[i], 2);
                normB += Math.Pow(embedding2[i], 2);
            }

            normA = Math.Sqrt(normA);
            normB = Math.Sqrt(normB);

            // Empty arrays pass the length check with both norms at 0 and are rejected here as
            // well.
            if (normA == 0 || normB == 0)
            {
                throw new ArgumentException("embedding must not have zero magnitude.");
            }

            // The result ranges from -1 to 1; for [1,0] and [1,1] the dot product is 1 and the
            // norms are 1 and √2, giving about 0.707.
            double similarity = dotProduct / (normA * normB);
            return similarity;
        }
    }
}
