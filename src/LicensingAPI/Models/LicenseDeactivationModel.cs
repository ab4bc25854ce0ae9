/*
 * Adds a set of confirmation e-mail addresses to a license request, with duplicate entries dropped
 * by the set.
 */
using System.Collections.Generic;

namespace LicensingAPI.Models
{
  public class LicenseDeactivationModel : LicenseRequestModel
  {
    public HashSet<string> ConfirmationEMailAddresses { get; set; }
  }
}
