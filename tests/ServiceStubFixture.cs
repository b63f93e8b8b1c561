using System;
using System.Configuration;
using System.IO;
using System.ServiceModel.Configuration;
using ServiceStub;
using Xunit;

namespace belmeTec.Tests
{
    /// <summary>
    /// Starts the web service stand-in once for the tests that need it, on the port of the
    /// endpoint that the program's settings name, with a files folder of its own.
    /// </summary>
    public sealed class ServiceStubFixture : IDisposable
    {
        private readonly int port;
        private StubServer server;

        public ServiceStubFixture()
        {
            ClientSection client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            port = client.Endpoints[0].Address.Port;
            FilesFolder = Path.Combine(Path.GetTempPath(), "stub-files-" + Guid.NewGuid().ToString("N"));
            server = new StubServer(port, FilesFolder);
            server.Start();
            // Mono's WCF can fail a client that is first created at the same moment as another
            // one ("Collection was modified"); one call here sets it up before any form runs.
            new belmeTec.ServiceRefereixvonia.ServiceSoapClient().get_phone_region("13800100000");
        }

        public string FilesFolder { get; }

        /// <summary>Stops the stand-in until the result is disposed, so every call to it fails meanwhile.</summary>
        public IDisposable Down()
        {
            server.Dispose();
            return new UiDriver.Restore(() =>
            {
                server = new StubServer(port, FilesFolder);
                server.Start();
            });
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }

    [CollectionDefinition("service stand-in")]
    public class ServiceStubCollection : ICollectionFixture<ServiceStubFixture>
    {
    }
}
