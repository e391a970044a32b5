/*
 * Probes code access security by demanding an unrestricted DNS, environment or web permission and
 * turning a SecurityException into false.
 */
using System.Security;
using System.Security.Permissions;
using System.Net;

namespace com.evvitec.proxy {
internal class SecurityUtils
{
  public static bool DnsPermissionAvailable() {
    bool results = false;
    try {
      System.Net.DnsPermission s = new System.Net.DnsPermission(PermissionState.Unrestricted);
      s.Demand();
      results = true;
    }
    catch(System.Security.SecurityException) {
    }
    return results;
  }

  public static bool EnvironmentPermissionAvailable() {
    bool results = false;
    try {
      EnvironmentPermission s = new EnvironmentPermission(PermissionState.Unrestricted);
      s.Demand();
      results = true;
    }
    catch(System.Security.SecurityException) {
    }
    return results;
  }

  /// <summary>
  /// With throwIfUnavailable true, a missing permission raises PipelinePilotException wrapping the
  /// SecurityException; otherwise the method returns false.
  /// </summary>
  public static bool WebPermissionAvailable(bool throwIfUnavailable) {
    bool results = false;
    try {
      System.Net.WebPermission s = new System.Net.WebPermission(PermissionState.Unrestricted);
      s.Demand();
      results = true;
    } catch (System.Security.SecurityException se) {
      if (throwIfUnavailable) {
        throw new PipelinePilotException(@"You must have WebPermission to be able to use the .NET Client SDK for Pipeline Pilot.", se);
      }
    }
    return results;
  }

}
}
