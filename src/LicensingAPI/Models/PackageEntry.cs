/*
 * Holds one package entry, whose URI string is required.
 */
using System.ComponentModel.DataAnnotations;

namespace LicensingAPI.Models
{
    public class PackageEntry
    {
        [Required]
        public string PackageUri { get; set; }
    }
}
