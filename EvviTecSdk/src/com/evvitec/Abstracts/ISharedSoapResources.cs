namespace com.evvitec.Abstracts
{
	/// <summary> Manages SOAP resources.
	/// 
	/// This package-private class should not be accessed outside the Pipeline Pilot SOAP SDK.
	/// </summary>
	internal abstract class ISharedSoapResources
	{
		/// <summary>
		/// Every construction rewrites ServicePointManager.SecurityProtocol, a process-wide
		/// setting, so it also governs HTTPS connections opened by unrelated code in the same
		/// application.
		/// </summary>
		protected internal ISharedSoapResources() : base()
		{
			SetHttpsSecurityProtocol();
		}

		/// <summary> Enables TLS 1.0, 1.1 and 1.2 for connections with Pipeline Pilot.</summary>
		private void SetHttpsSecurityProtocol()
		{
			// Pipeline Pilot uses TLS 1.0 to secure https; newer TLS versions are negotiated when the server offers them.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls
				| System.Net.SecurityProtocolType.Tls11
				| System.Net.SecurityProtocolType.Tls12;
		}
	}
}
