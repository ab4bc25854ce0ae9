/*
 * Holds the required product number that the package models build on.
 */
using System.ComponentModel.DataAnnotations;

namespace LicensingAPI.Models
{
    public class PackageModel
    {
        [Required]
        public string ProductNumber { get; set; }
    }
}
