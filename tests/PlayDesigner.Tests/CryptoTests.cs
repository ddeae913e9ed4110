/*
 * Round-trips values through Crypto and checks that a different key gives different ciphertext.
 */
using Security;
using Xunit;

namespace PlayDesigner.Tests
{
    public class CryptoTests
    {
        [Fact]
        public void DecryptGivesBackWhatEncryptHid()
        {
            string cipher = Crypto.Encrypt("Administrator", "garrolixinc");

            Assert.NotEqual("Administrator", cipher);
            // "Administrator" is 13 bytes, padded to one 16-byte AES block, whose Base64 form is
            // 24 characters ending in "==".
            Assert.EndsWith("=", cipher);
            Assert.Equal("Administrator", Crypto.Decrypt(cipher, "garrolixinc"));
            // An empty string still encrypts to one full padding block and decrypts back to empty.
            Assert.Equal(string.Empty, Crypto.Decrypt(Crypto.Encrypt(string.Empty, "garrolixinc"), "garrolixinc"));
        }

        [Fact]
        public void TheKeyChangesTheCipherText()
        {
            Assert.NotEqual(Crypto.Encrypt("Administrator", "garrolixinc"), Crypto.Encrypt("Administrator", "other"));
        }
    }
}
