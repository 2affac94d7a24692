// Stand-in for the central synchronization service: a small SOAP 1.1 server on 127.0.0.1 that
// answers SynchronizationServiceClient's seven operations from data.xml beside it, and keeps the
// evaluations it is sent in memory. Start: mono SyncService.exe PORT
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Amethyst.Sync;

namespace Amethyst.Stubs
{
    /// <summary> What the service holds, as data.xml stores it. </summary>
    [XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
    public class ServiceData
    {
        public RawHerd[] Herds;
        public RawAnimal[] Animals;
        public RawBreed[] Breeds;
        public RawAttributeCategory[] AttributeCategories;
        public RawAttribute[] Attributes;
        public RawEvaluator[] Evaluators;
    }

    public class SyncService
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private ServiceData data;
        private HttpListener listener = new HttpListener();

        /// <summary> Each evaluation received, with its attribute values. </summary>
        public List<InsertEvaluationRequest> Received = new List<InsertEvaluationRequest>();

        public SyncService(string dataFile)
        {
            using (Stream stream = File.OpenRead(dataFile))
            {
                data = (ServiceData)new XmlSerializer(typeof(ServiceData)).Deserialize(stream);
            }
        }

        public static void Main(string[] args)
        {
            new SyncService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml")).Start(int.Parse(args[0]));
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Stand-in synchronization service on http://127.0.0.1:" + port + "/");
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                using (HttpListenerResponse response = context.Response)
                {
                    object answer = Answer(context.Request.InputStream);
                    if (answer == null)
                    {
                        response.StatusCode = 404;
                        continue;
                    }
                    response.ContentType = "text/xml; charset=utf-8";
                    // Each call on a connection of its own, so that no client reuses one that this side has closed.
                    response.KeepAlive = false;
                    using (XmlWriter writer = XmlWriter.Create(response.OutputStream))
                    {
                        writer.WriteStartElement("s", "Envelope", SoapNamespace);
                        writer.WriteStartElement("s", "Body", SoapNamespace);
                        new XmlSerializer(answer.GetType()).Serialize(writer, answer);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                }
            }
        }

        /// <summary> Answers the operation named by the body's element, or null for an unknown one. </summary>
        private object Answer(Stream request)
        {
            XmlReader reader = XmlReader.Create(request);
            reader.ReadToFollowing("Body", SoapNamespace);
            reader.ReadStartElement();
            reader.MoveToContent();
            switch (reader.LocalName)
            {
                case "InsertEvaluation":
                    InsertEvaluationRequest evaluation = Read<InsertEvaluationRequest>(reader);
                    bool known = Array.Exists(data.Animals, a => a.Id == evaluation.evaluation.AnimalId);
                    Console.WriteLine("Evaluation " + evaluation.evaluation.Id + " of animal " + evaluation.evaluation.AnimalId + ": " + (known ? "kept" : "refused, no such animal"));
                    if (known)
                    {
                        foreach (RawEvaluationAttribute value in evaluation.evaluationAttributes)
                        {
                            Console.WriteLine("  attribute " + value.AttributeId + " = " + value.Value);
                        }
                        Received.Add(evaluation);
                    }
                    return new InsertEvaluationResponse(known);
                case "GetAllHerds":
                    return new GetAllHerdsResponse(data.Herds);
                case "GetAnimalsFromHerd":
                    int herdId = Read<GetAnimalsFromHerdRequest>(reader).herdId;
                    return new GetAnimalsFromHerdResponse(Array.FindAll(data.Animals, a => a.HerdId == herdId));
                case "GetAllAttributes":
                    return new GetAllAttributesResponse(data.Attributes);
                case "GetAllAttributeCategories":
                    return new GetAllAttributeCategoriesResponse(data.AttributeCategories);
                case "GetAllBreeds":
                    return new GetAllBreedsResponse(data.Breeds);
                case "GetAllEvaluators":
                    return new GetAllEvaluatorsResponse(data.Evaluators);
            }
            return null;
        }

        private static T Read<T>(XmlReader reader)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }
}
