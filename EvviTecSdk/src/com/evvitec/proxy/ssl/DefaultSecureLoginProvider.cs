using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace com.evvitec.proxy.ssl {
    /// <summary> 
    /// The ssl certificate policy provider.
    /// </summary>
    internal class DefaultSecureLoginProvider : ICertificatePolicy {
        #region ICertificatePolicy Members

        /// <summary>
        /// Accepts the certificate only when the reported problem code is zero. Any nonzero code
        /// rejects the connection.
        /// </summary>
        public bool CheckValidationResult(ServicePoint sp, X509Certificate cert, 
            WebRequest req, int problem) {
            // Just return whether or not there's a wrong signature
            return problem == 0;
        }
        #endregion
    }
}
