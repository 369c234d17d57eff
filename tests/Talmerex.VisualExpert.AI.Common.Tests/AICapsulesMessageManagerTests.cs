using System.Security.Cryptography;
using Talmerex.VisualExpert.AI.Common.Manager;
using Talmerex.VisualExpert.AI.Common.Models;
using Xunit;

namespace Talmerex.VisualExpert.AI.Common.Tests
{
    // The AI runtime (015) encrypts every request body with the X-Request-Id it sends and
    // decrypts the reply with the same id: the capsule must round-trip under one id only.
    public class AICapsulesMessageManagerTests
    {
        [Fact]
        public void CapsuleRoundTripsUnderTheRequestId()
        {
            var requestId = Guid.NewGuid();
            var request = new VisualExpertAIMessageRequest { UserName = "alice", RequestDate = new DateTime(2026, 12, 18) };
            request.SourceCode.SourceCode = "SELECT * FROM customer";

            var capsule = AICapsulesMessageManager.Encrypt(requestId, request);
            Assert.DoesNotContain("customer", capsule.RequestData);

            var back = AICapsulesMessageManager.Decrypt<VisualExpertAIMessageRequest>(requestId, capsule);
            Assert.Equal("alice", back.UserName);
            Assert.Equal("SELECT * FROM customer", back.SourceCode.SourceCode);
        }

        [Fact]
        public void CapsuleDoesNotOpenUnderAnotherRequestId()
        {
            var capsule = AICapsulesMessageManager.Encrypt(Guid.NewGuid(), new VisualExpertAIMessageRequest { UserName = "alice" });
            Assert.ThrowsAny<CryptographicException>(() => AICapsulesMessageManager.Decrypt<VisualExpertAIMessageRequest>(Guid.NewGuid(), capsule));
        }
    }
}
