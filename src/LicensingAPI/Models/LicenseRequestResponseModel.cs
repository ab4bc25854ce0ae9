/*
 * Sends the inherited license request back with extra information, serialized under the
 * LicenseRequestResponse XML root.
 */
using System.Xml.Serialization;

namespace LicensingAPI.Models
{
  [XmlRoot("LicenseRequestResponse")]
  public class LicenseRequestResponseModel : LicenseRequestModel
  {
    public string AdditionalInformation { get; set; }
  }
}
