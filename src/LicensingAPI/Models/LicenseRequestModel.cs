/*
 * Adds required file content to the inherited license data.
 */
using System.ComponentModel.DataAnnotations;

namespace LicensingAPI.Models
{
    public class LicenseRequestModel : LicenseModel
    {
        [Required]
        public byte[] File { get; set; }
    }
}
