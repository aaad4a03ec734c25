/*
 * Certificate policy that accepts a server certificate only when no validation problem is
 * reported.
 */
using System.Net;

namespace com.evvitec.proxy.ssl
{
	public class DefaultSecureLoginProvider : System.Net.ICertificatePolicy
	{
		public bool CheckValidationResult(
			System.Net.ServicePoint sp, 
			System.Security.Cryptography.X509Certificates.X509Certificate cert, 
			System.Net.WebRequest req, 
			int problem) 
		{
			// Any nonzero problem code rejects the certificate.
			return problem == 0;
		}
	}
}
