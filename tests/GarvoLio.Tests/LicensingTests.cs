/*
 * Checks that the protected action waits for a licence and that DistributorConfiguration reads its
 * appSettings entries.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using GarvoLio.Licensing;
using Xunit;

namespace GarvoLio.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void ProtectedActionDoesNotRunWithoutALicence()
        {
            bool started = false, checkedLicence = false;

            // The first callback is the protected action and the second is the check; without a
            // valid licence only the check runs.
            LicencingValidation.StartIfValid(() => started = true, () => checkedLicence = true);

            Assert.True(checkedLicence);
            Assert.False(started);
        }

        [Fact]
        public void DistributorConfigurationReadsEveryAddInOrder()
        {
            const string xml = "<configuration><appSettings>" +
                "<add key=\"Distributor\" value=\"North\" /><add key=\"Region\" value=\"EU\" /><add key=\"Distributor\" value=\"South\" />" +
                "</appSettings></configuration>";

            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));

            // Repeated keys are all kept, in document order.
            Assert.Equal(new[] { "Distributor=North", "Region=EU", "Distributor=South" },
                config.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
        }
    }
}
