// Stand-in for System.Security.Cryptography.ProtectedData as the Mono runtime shipped it (the .NET
// package works on Windows only): data is sealed with AES-GCM under a key kept on the device,
// mixed with the caller's entropy, so it opens only on the same device with the same entropy.
using System.IO;

namespace System.Security.Cryptography
{
    public enum DataProtectionScope
    {
        CurrentUser = 0,
        LocalMachine = 1,
    }

    public static class ProtectedData
    {
        const int NonceSize = 12;
        const int TagSize = 16;
        static readonly object Lock = new object();

        static byte[] KeyFor(byte[] optionalEntropy)
        {
            byte[] deviceKey;
            lock (Lock)
            {
                var path = Path.Combine(AndroidStandIn.Device.DataRoot, "system", "protected-data.key");
                if (!File.Exists(path))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllBytes(path, RandomNumberGenerator.GetBytes(32));
                }
                deviceKey = File.ReadAllBytes(path);
            }
            using (var hmac = new HMACSHA256(deviceKey))
                return hmac.ComputeHash(optionalEntropy ?? new byte[0]);
        }

        public static byte[] Protect(byte[] userData, byte[] optionalEntropy, DataProtectionScope scope)
        {
            var sealedData = new byte[NonceSize + TagSize + userData.Length];
            var nonce = RandomNumberGenerator.GetBytes(NonceSize);
            nonce.CopyTo(sealedData, 0);
            using (var aes = new AesGcm(KeyFor(optionalEntropy), TagSize))
                aes.Encrypt(nonce, userData, sealedData.AsSpan(NonceSize + TagSize), sealedData.AsSpan(NonceSize, TagSize));
            return sealedData;
        }

        /// <summary>
        /// Throws CryptographicException when the data was not sealed here with this entropy.
        /// </summary>
        public static byte[] Unprotect(byte[] encryptedData, byte[] optionalEntropy, DataProtectionScope scope)
        {
            if (encryptedData.Length < NonceSize + TagSize)
                throw new CryptographicException("The data is not protected data.");
            var userData = new byte[encryptedData.Length - NonceSize - TagSize];
            using (var aes = new AesGcm(KeyFor(optionalEntropy), TagSize))
                aes.Decrypt(encryptedData.AsSpan(0, NonceSize), encryptedData.AsSpan(NonceSize + TagSize), encryptedData.AsSpan(NonceSize, TagSize), userData);
            return userData;
        }
    }
}
