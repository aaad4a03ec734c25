/*
 * Keeps one shared certificate policy behind a synchronized lazy getter, and installs a
 * replacement process-wide only when the caller holds unmanaged-code permission.
 */
using System.Net;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
namespace com.evvitec.proxy.ssl
{
	public class SecureLoginProviderFactory
	{
		private static ICertificatePolicy instance = null;
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static ICertificatePolicy GetInstance()
		{
			if (instance == null)
			{
				// Created on first call only, and not passed to ServicePointManager here.
				instance = new DefaultSecureLoginProvider();
			}
			return instance;
		}
		public static bool IsCertificatePolicyChangeAllowed()
		{
			try
			{
				SecurityPermission securityPermission = new SecurityPermission(SecurityPermissionFlag.UnmanagedCode);
				// Checks every caller up the stack; a caller without unmanaged-code permission
				// throws SecurityException, which the catch below turns into false.
				securityPermission.Demand();
				return true;
			}
			catch (System.Security.SecurityException)
			{
				return false;
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void SetInstanceType(ICertificatePolicy provider)
		{
			// Without permission the call returns silently, leaving both policies unchanged.
			if (IsCertificatePolicyChangeAllowed())
			{
				instance = provider;
				ServicePointManager.CertificatePolicy = instance;
			}
		}
		private SecureLoginProviderFactory()
		{
		}
	}
}
