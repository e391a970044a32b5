/*
 * Holds process-wide TLS certificate checks: a legacy ICertificatePolicy and a validation
 * callback, each created lazily by a synchronized getter. The public setters replace them only
 * when a permission demand succeeds, and otherwise return without any change. The default callback
 * accepts a server certificate only when SSL reported no policy errors.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
namespace com.evvitec.proxy.ssl {
  public class SecureLoginProviderFactory
  {
    private static ICertificatePolicy instance;
    private static RemoteCertificateValidationCallback validationCallback;

    /// <summary>
    /// Synchronized static methods lock on the type, so concurrent first callers create only one
    /// instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    internal static ICertificatePolicy GetInstance() {
      if(instance == null) {
        instance = new DefaultSecureLoginProvider();
      }
      return instance;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal static RemoteCertificateValidationCallback GetCertificateValidationCallback() {
      if(validationCallback == null) {
        validationCallback = new RemoteCertificateValidationCallback(MyCertValidationCb);
      }
      return validationCallback;
    }

    #pragma warning disable 0618
    /// <summary>
    /// Changing the legacy policy requires unmanaged-code permission; a failed demand returns
    /// false.
    /// </summary>
    [Obsolete("Use IsValidationCallbackChangeAllowed() and SetValidationCallback() instead.", false)]     
    public static Boolean IsCertificatePolicyChangeAllowed()
    {
      try
      {
	SecurityPermission p =
	  new SecurityPermission(SecurityPermissionFlag.UnmanagedCode);
	p.Demand();
	return true;
      }
      catch(SecurityException)
      {
	return false;
      }
    }
    #pragma warning restore 0618

    /// <summary>
    /// Changing the validation callback requires infrastructure permission; a failed demand returns
    /// false.
    /// </summary>
    public static Boolean IsValidationCallbackChangeAllowed() {
      try
      {
	SecurityPermission p =
	  new SecurityPermission(SecurityPermissionFlag.Infrastructure);
	p.Demand();
	return true;
      }
      catch(SecurityException)
      {
	return false;
      }
    }

    #pragma warning disable 0618
    [MethodImpl(MethodImplOptions.Synchronized)]
    [Obsolete("Use SetValidationCallback() instead.", false)]
    public static void SetInstanceType(ICertificatePolicy provider)
    {
      // Without the permission, the current policy stays in place.
      if(IsCertificatePolicyChangeAllowed())
	instance = provider;
    }
    #pragma warning restore 0618

    [MethodImpl(MethodImplOptions.Synchronized)]
    public static void SetValidationCallback(RemoteCertificateValidationCallback newValidationCallback) {
      if(IsValidationCallbackChangeAllowed()) {
	validationCallback = newValidationCallback;
      }
    }

    /// <summary>
    /// The private constructor means the class is used only through its static members.
    /// </summary>
    private SecureLoginProviderFactory() {}

    private static Boolean
    MyCertValidationCb(object sender,
		       X509Certificate certificate, X509Chain chain,
		       SslPolicyErrors sslPolicyErrors)
    {
      // Any reported error, such as a name mismatch or an untrusted chain, rejects the connection.
      return sslPolicyErrors == SslPolicyErrors.None;
    }
  }
}
