/*
 * Checks the licensing models through two helpers. Failures runs data-annotation validation and
 * returns the failing member names, and RoundTrip serializes a model to XML, checks the root
 * element name, and reads it back. Filled gives each license test the same populated baseline,
 * which is expected to pass validation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using LicensingAPI.Models;
using LicensingService.Models;
using Xunit;

namespace Licensing.Tests
{
    public class ModelTests
    {
        static string[] Failures(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            // Names are flattened and sorted so tests can compare them against a fixed array
            // whatever order the validators report them in.
            return results.SelectMany(r => r.MemberNames).OrderBy(n => n).ToArray();
        }

        static T RoundTrip<T>(T model, string root)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, model);
            // The space after the name means a longer element name that only shares the prefix
            // does not satisfy the check.
            Assert.Contains($"<{root} ", writer.ToString());
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        /// <summary>
        /// The duplicated "S" collapses in the HashSet, leaving two serial numbers, which
        /// LicenseRequestRules asserts.
        /// </summary>
        static T Filled<T>() where T : LicenseRequestModel, new() =>
            new T { ProductNumber = "P", SerialNumber = new HashSet<string> { "S", "S", "T" }, File = new byte[] { 1 } };

        /// <summary>
        /// Kept in alphabetical order because Failures sorts member names.
        /// </summary>
        static readonly string[] LicenseFields = { "File", "ProductNumber", "SerialNumber" };

        [Fact]
        public void LicenseRequestRules()
        {
            var model = Filled<LicenseRequestModel>();
            Assert.Empty(Failures(model));
            Assert.Equal(2, model.SerialNumber.Count);
            Assert.Equal(LicenseFields, Failures(new LicenseRequestModel()));
            model.ProductNumber = "";
            Assert.Equal(new[] { "ProductNumber" }, Failures(model));
            // An empty serial set and a zero-length file are expected to pass, while an empty
            // product number fails above.
            Assert.Empty(Failures(new LicenseRequestModel { ProductNumber = "P", SerialNumber = new HashSet<string>(), File = new byte[0] }));
        }

        [Fact]
        public void LicenseDeactivationRules()
        {
            Assert.Equal(LicenseFields, Failures(new LicenseDeactivationModel()));
            var model = Filled<LicenseDeactivationModel>();
            Assert.Empty(Failures(model));
            model.ConfirmationEMailAddresses = new HashSet<string> { "a@b.c", "a@b.c" };
            // The duplicate address is dropped by the HashSet assigned here, so one entry remains.
            Assert.Single(model.ConfirmationEMailAddresses);
        }

        [Fact]
        public void LicenseRequestResponseRoundTrips()
        {
            var model = Filled<LicenseRequestResponseModel>();
            model.AdditionalInformation = "info";
            var read = RoundTrip(model, "LicenseRequestResponse");
            Assert.Equal("P", read.ProductNumber);
            Assert.Equal(model.SerialNumber, read.SerialNumber);
            Assert.Equal(model.File, read.File);
            Assert.Equal("info", read.AdditionalInformation);
        }

        [Fact]
        public void PackageUpdateRequestRules()
        {
            var read = RoundTrip(new PackageUpdateModel { ProductNumber = "P", File = new byte[] { 7 } }, "PackageUpdateRequest");
            Assert.Equal("P", read.ProductNumber);
            Assert.Equal(new byte[] { 7 }, read.File);
            Assert.Equal(new[] { "File", "ProductNumber" }, Failures(new PackageUpdateModel()));
            Assert.Empty(Failures(new PackageUpdateModel { ProductNumber = "P", File = new byte[0] }));
        }

        [Fact]
        public void PackageUpdateResponseRules()
        {
            // The test expects no URI format check here; only a missing PackageUri fails below.
            var entry = new PackageEntry { PackageUri = "not a uri" };
            // The same entry is added twice to show that the list keeps duplicates through the XML
            // round trip.
            var read = RoundTrip(new PackageUpdateResponseModel { Packages = new List<PackageEntry> { entry, entry } }, "PackageUpdateResponse");
            Assert.Equal(new[] { "not a uri", "not a uri" }, read.Packages.Select(p => p.PackageUri));
            Assert.Empty(Failures(entry));
            Assert.Equal(new[] { "PackageUri" }, Failures(new PackageEntry()));
            Assert.Equal(new[] { "Packages" }, Failures(new PackageUpdateResponseModel()));
            // An empty package list passes, while a model with no list set fails on Packages.
            Assert.Empty(Failures(new PackageUpdateResponseModel { Packages = new List<PackageEntry>() }));
        }

        [Fact]
        public void SupportResponseRoundTrips()
        {
            // Only the ticket number is set, and it must survive serialization under the
            // SupportResponse root.
            Assert.Equal(42, RoundTrip(new SupportResponse { TicketId = 42 }, "SupportResponse").TicketId);
        }
    }
}
