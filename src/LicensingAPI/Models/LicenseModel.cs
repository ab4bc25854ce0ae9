/*
 * Holds a required product number and a set of serial numbers, where the HashSet drops duplicate
 * serials.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace LicensingAPI.Models
{
    public class LicenseModel
    {
        [Required]
        public string ProductNumber { get; set; }

        [Required]
        public HashSet<string> SerialNumber { get; set; }
    }
}
