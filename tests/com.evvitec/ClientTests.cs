/*
 * Checks the certificate policy handed out by SecureLoginProviderFactory: the default accepts
 * problem code zero and refuses a nonzero one. It also checks that swapping in another policy
 * makes both the factory and ServicePointManager return that same instance.
 */
using System.Net;
using com.evvitec.proxy.ssl;
using Xunit;

namespace Backend.Tests.Evvitec
{
    public class ClientTests
    {
        /// <summary>
        /// Returns true for every problem code, so it behaves differently from the factory default
        /// and can be told apart by reference.
        /// </summary>
        class AcceptAll : ICertificatePolicy
        {
            public bool CheckValidationResult(ServicePoint sp, System.Security.Cryptography.X509Certificates.X509Certificate cert, WebRequest req, int problem) => true;
        }

        [Fact]
        public void CertificatePolicyAcceptsOnlyProblemZeroAndCanBeReplaced()
        {
            ICertificatePolicy policy = SecureLoginProviderFactory.GetInstance();
            Assert.True(policy.CheckValidationResult(null, null, null, 0));
            Assert.False(policy.CheckValidationResult(null, null, null, unchecked((int)0x800B0109)));

            // The process-wide policy is saved so the finally block can put it back, because
            // SetInstanceType also replaces ServicePointManager.CertificatePolicy and later tests
            // would otherwise run with AcceptAll.
            ICertificatePolicy old = ServicePointManager.CertificatePolicy;
            var mine = new AcceptAll();
            try
            {
                Assert.True(SecureLoginProviderFactory.IsCertificatePolicyChangeAllowed());
                SecureLoginProviderFactory.SetInstanceType(mine);
                Assert.Same(mine, SecureLoginProviderFactory.GetInstance());
                Assert.Same(mine, ServicePointManager.CertificatePolicy);
            }
            finally { SecureLoginProviderFactory.SetInstanceType(old); }
        }
    }
}
