/*
 * Holds a required list of package entries under the PackageUpdateResponse XML root; [Required]
 * rejects a null list but lets an empty one pass.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace LicensingAPI.Models
{
    [XmlRoot("PackageUpdateResponse")]
    public class PackageUpdateResponseModel
    {
        [Required]
        public List<PackageEntry> Packages { get; set; }
    }
}
