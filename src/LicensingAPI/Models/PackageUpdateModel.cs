/*
 * Adds required file bytes to the product number, serialized under the PackageUpdateRequest XML
 * root.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace LicensingAPI.Models
{
    [XmlRoot("PackageUpdateRequest")]
    public class PackageUpdateModel : PackageModel
    {
        [Required]
        public byte[] File { get; set; }
    }
}
