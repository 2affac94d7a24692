// Stand-in for CFClientBase<T>, the base class that the compact framework's proxy tool writes
// beside a generated client. Written here from what SynchronizationServiceClient calls: Invoke
// sends the request as a SOAP message over the binding to the endpoint and reads the reply, with
// XmlSerializer bodies, through the System.ServiceModel request channels.
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Xml;
using System.Xml.Serialization;

namespace Microsoft.Tools.ServiceModel
{
    public class CFClientBase<TChannel> where TChannel : class
    {
        public class CFInvokeInfo
        {
            public string Action { get; set; }
            public bool RequestIsWrapped { get; set; }
            public string ReplyAction { get; set; }
            public bool ResponseIsWrapped { get; set; }
        }

        private Binding binding;
        private EndpointAddress remoteAddress;

        protected BindingParameterCollection Parameters = new BindingParameterCollection();

        public CFClientBase(Binding binding, EndpointAddress remoteAddress)
        {
            this.binding = binding;
            this.remoteAddress = remoteAddress;
        }

        /// <summary>
        /// Sends the request and returns the reply's body; a SOAP fault is thrown as FaultException.
        /// The request classes carry their wrapper element as their XML root.
        /// </summary>
        protected TRESPONSE Invoke<TREQUEST, TRESPONSE>(CFInvokeInfo info, TREQUEST request)
        {
            IChannelFactory<IRequestChannel> factory = binding.BuildChannelFactory<IRequestChannel>(Parameters);
            factory.Open();
            try
            {
                IRequestChannel channel = factory.CreateChannel(remoteAddress);
                channel.Open();
                Message reply = channel.Request(Message.CreateMessage(binding.MessageVersion, info.Action, new SerializerBodyWriter(request)));
                if (reply.IsFault)
                {
                    throw new FaultException(MessageFault.CreateFault(reply, int.MaxValue), info.Action);
                }
                using (XmlDictionaryReader reader = reply.GetReaderAtBodyContents())
                {
                    TRESPONSE response = (TRESPONSE)new XmlSerializer(typeof(TRESPONSE)).Deserialize(reader);
                    reply.Close();
                    channel.Close();
                    return response;
                }
            }
            finally
            {
                factory.Abort();
            }
        }

        public static bool IsSecureMessageBinding(Binding binding)
        {
            return binding.CreateBindingElements().Find<SecurityBindingElement>() != null;
        }

        /// <summary>
        /// Adds the whole body to the parts protected for the action, or for every action with "*".
        /// </summary>
        public static void ApplyProtection(string action, ScopedMessagePartSpecification parts, bool protectBody)
        {
            MessagePartSpecification body = new MessagePartSpecification(protectBody);
            if (action == "*")
            {
                parts.ChannelParts.Union(body);
            }
            else
            {
                parts.AddParts(body, action);
            }
        }

        private class SerializerBodyWriter : BodyWriter
        {
            private object body;

            public SerializerBodyWriter(object body)
                : base(true)
            {
                this.body = body;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                new XmlSerializer(body.GetType()).Serialize(writer, body);
            }
        }
    }
}
