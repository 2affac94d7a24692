using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Xml.Serialization;
using Amethyst.Controllers;
using Amethyst.Exceptions;
using Amethyst.Model;
using Amethyst.Stubs;
using Amethyst.Sync;
using Xunit;

namespace Amethyst.Tests
{
    public class SyncTests : IDisposable
    {
        private SyncService service;

        public SyncTests()
        {
            TestData.NewDataBase();
            int port = FreePort();
            service = new SyncService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
            service.Start(port);
            SynchronizationServiceClient.EndpointAddress = new EndpointAddress("http://127.0.0.1:" + port + "/Synchronization");
        }

        public void Dispose()
        {
            service.Stop();
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port; the listener is stopped straight away so
            // that HttpListener can bind to that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void SynchronizeStoresServiceDataAndSendsStoredEvaluation()
        {
            // The first call brings in the service's data, so that animal 101 exists locally
            // before it is evaluated; the second call sends the evaluation.
            SynchronizationController.GetInstance().Synchronize();
            Evaluation evaluation = TestData.Evaluate(101, 7, 2);

            SynchronizationController.GetInstance().Synchronize();

            Assert.Equal(new[] { "1 PL-010203", "2 PL-040506" }, HerdController.GetInstance().GetAll().Select(h => h.Id + " " + h.Number));
            // The filter on Id greater than 100 leaves out the seeded animals 11, 12 and 21.
            Assert.Equal(new[] { "101 1", "102 1", "201 2" }, AnimalController.GetInstance().GetAll().Where(a => a.Id > 100).Select(a => a.Id + " " + a.Herd.Id));
            // The stored attributes are now the service's three names, not just the two seeded
            // ones.
            Assert.Equal(new[] { "Wysokość", "Głębokość", "Racice" }, AttributeController.GetInstance().GetAll().Select(a => a.Name));
            // After sending, the evaluation counts as synced.
            Assert.Equal(evaluation.Id, Assert.Single(EvaluationController.GetInstance().GetAllSyncedEvaluations()).Id);
            InsertEvaluationRequest received = Assert.Single(service.Received);
            Assert.Equal(new int?[] { evaluation.Id, 101 }, new[] { received.evaluation.Id, received.evaluation.AnimalId });
            // Scores 7 and 2 arrive under attribute ids 1 and 2, the order that TestData.Scores
            // assigns them.
            Assert.Equal(new[] { "1=7", "2=2" }, received.evaluationAttributes.Select(v => v.AttributeId + "=" + v.Value));
        }

        [Fact]
        public void EvaluationThatTheServiceRefusesStaysUnsent()
        {
            TestData.Evaluate(11, 5, 6);

            SynchronizationController.GetInstance().Synchronize();

            Assert.Empty(service.Received);
            Assert.Equal(11, Assert.Single(EvaluationController.GetInstance().GetAllUnsyncedEvaluations()).Animal.Id);
        }

        [Fact]
        public void UnreachableServiceGivesConnectionCSExceptionAndLeavesEvaluationUnsent()
        {
            // This replaces the constructor's address with a free port where nothing listens; the
            // started service is still stopped in Dispose.
            SynchronizationServiceClient.EndpointAddress = new EndpointAddress("http://127.0.0.1:" + FreePort() + "/Synchronization");
            TestData.Evaluate(11, 5, 6);

            // A failed connection surfaces as ConnectionCSException, and the pending evaluation is
            // not marked synced.
            Assert.Throws<ConnectionCSException>(() => SynchronizationController.GetInstance().Synchronize());

            Assert.Single(EvaluationController.GetInstance().GetAllUnsyncedEvaluations());
        }

        [Fact]
        public void RawAnimalAndRawAttributeSerializeTheIdsTheirConstructorsSet()
        {
            StringWriter animal = new StringWriter();
            // The ids of the Breed, Herd and AttributeCategory objects passed in must appear as
            // the BreedId, HerdId and CategoryId elements.
            new XmlSerializer(typeof(RawAnimal)).Serialize(animal, new RawAnimal(5, "PL-1", DateTime.Today, new Breed { Id = 3 }, new Herd { Id = 2 }, true));
            StringWriter attribute = new StringWriter();
            new XmlSerializer(typeof(RawAttribute)).Serialize(attribute, new RawAttribute(7, "Racice", new AttributeCategory { Id = 4 }));

            Assert.Contains(">3</BreedId>", animal.ToString());
            Assert.Contains(">2</HerdId>", animal.ToString());
            Assert.Contains(">4</CategoryId>", attribute.ToString());
        }
    }
}
