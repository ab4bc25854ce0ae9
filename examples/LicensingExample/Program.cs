/*
 * Validates a sample license request and prints any error messages, then serializes a package
 * update response holding one package entry to the console as XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using LicensingAPI.Models;

var request = new LicenseRequestModel { ProductNumber = "P-100", SerialNumber = new HashSet<string> { "SN-1" } };
var results = new List<ValidationResult>();
// Passing true makes validation evaluate every property's attributes, not only Required ones.
Console.WriteLine($"Valid: {Validator.TryValidateObject(request, new ValidationContext(request), results, true)}");
foreach (var result in results)
    Console.WriteLine(result.ErrorMessage);

var response = new PackageUpdateResponseModel { Packages = new List<PackageEntry> { new PackageEntry { PackageUri = "update-1.zip" } } };
new XmlSerializer(typeof(PackageUpdateResponseModel)).Serialize(Console.Out, response);
Console.WriteLine();
