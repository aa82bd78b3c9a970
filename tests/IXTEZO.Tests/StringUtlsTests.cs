using IXTEZO.Utls;
using Xunit;

namespace IXTEZO.Tests
{
    public class StringUtlsTests
    {
        [Fact]
        public void EncryptionRoundTrip()
        {
            string secret = StringUtls.Encryption.Encrypt("user=张三&id=42");
            Assert.NotEqual("user=张三&id=42", secret);
            Assert.Equal("user=张三&id=42", StringUtls.Encryption.Decrypt(secret));
        }
    }
}
