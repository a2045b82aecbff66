using System;
using System.IO;
using System.Net;
using Solar;
using Xunit;

namespace WORM.Tests
{
    public class RestClientTests
    {
        [Fact]
        public void AnHttpErrorStatusIsReturnedWithoutThrowing_AndAFailedConnectionThrows()
        {
            SolarServer solar = new SolarServer("http://localhost:5181/", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "centres.json"), Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            solar.Start();
            RestClient rs = new RestClient();
            rs.EndPoint = "http://localhost:5181/api/v1/worm-data";
            rs.Method = HttpVerb.POST;
            rs.PostData = "{\"centerCode\":\"ALC9999\",\"machineDetails\":[]}";
            try
            {
                Assert.Equal("Unknown Center Code.", rs.MakeRequest());
                Assert.Equal(400, rs.statusCode);
                Assert.Equal("Unknown Center Code.", rs.statusMessage);
            }
            finally
            {
                // Stopping in finally frees the port even when an assertion above fails.
                solar.Stop();
            }
            Assert.Throws<WebException>(() => rs.MakeRequest());
        }
    }
}
