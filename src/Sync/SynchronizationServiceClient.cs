namespace Amethyst.Sync {
    using System.Diagnostics;
    using System.ServiceModel;
    using Microsoft.Tools.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SynchronizationServiceClient : Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>, ISynchronizationService {
        
        public static System.ServiceModel.EndpointAddress EndpointAddress = new System.ServiceModel.EndpointAddress("http://10.64.112.113/Synchronization");
        
        public SynchronizationServiceClient() : 
                this(CreateDefaultBinding(), EndpointAddress) {
            
        }
        
        public SynchronizationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            this.addProtectionRequirements(binding);
        }
        
        private Amethyst.Sync.InsertEvaluationResponse InsertEvaluation(Amethyst.Sync.InsertEvaluationRequest request) {
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo CFInvokeInfoLocal = new Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo();
            CFInvokeInfoLocal.Action = "http://tempuri.org/ISynchronizationService/InsertEvaluation";
            CFInvokeInfoLocal.RequestIsWrapped = true;
            CFInvokeInfoLocal.ReplyAction = "http://tempuri.org/ISynchronizationService/InsertEvaluationResponse";
            CFInvokeInfoLocal.ResponseIsWrapped = true;
            Amethyst.Sync.InsertEvaluationResponse CFResultLocal = this.Invoke<Amethyst.Sync.InsertEvaluationRequest, Amethyst.Sync.InsertEvaluationResponse>(CFInvokeInfoLocal, request);
            return CFResultLocal;
        }
        
        public bool InsertEvaluation(Amethyst.Sync.RawEvaluation evaluation, Amethyst.Sync.RawEvaluationAttribute[] evaluationAttributes) {
            Amethyst.Sync.InsertEvaluationRequest inValue = new Amethyst.Sync.InsertEvaluationRequest();
            inValue.evaluation = evaluation;
            inValue.evaluationAttributes = evaluationAttributes;
            Amethyst.Sync.InsertEvaluationResponse retVal = this.InsertEvaluation(inValue);
            return retVal.InsertEvaluationResult;
        }
        
        private Amethyst.Sync.GetAllHerdsResponse GetAllHerds(Amethyst.Sync.GetAllHerdsRequest request) {
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo CFInvokeInfoLocal = new Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo();
            CFInvokeInfoLocal.Action = "http://tempuri.org/ISynchronizationService/GetAllHerds";
            CFInvokeInfoLocal.RequestIsWrapped = true;
            CFInvokeInfoLocal.ReplyAction = "http://tempuri.org/ISynchronizationService/GetAllHerdsResponse";
            CFInvokeInfoLocal.ResponseIsWrapped = true;
            Amethyst.Sync.GetAllHerdsResponse CFResultLocal = this.Invoke<Amethyst.Sync.GetAllHerdsRequest, Amethyst.Sync.GetAllHerdsResponse>(CFInvokeInfoLocal, request);
            return CFResultLocal;
        }
        
        public Amethyst.Sync.RawHerd[] GetAllHerds() {
            Amethyst.Sync.GetAllHerdsRequest inValue = new Amethyst.Sync.GetAllHerdsRequest();
            Amethyst.Sync.GetAllHerdsResponse retVal = this.GetAllHerds(inValue);
            return retVal.GetAllHerdsResult;
        }
        
        private Amethyst.Sync.GetAnimalsFromHerdResponse GetAnimalsFromHerd(Amethyst.Sync.GetAnimalsFromHerdRequest request) {
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo CFInvokeInfoLocal = new Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo();
            CFInvokeInfoLocal.Action = "http://tempuri.org/ISynchronizationService/GetAnimalsFromHerd";
            CFInvokeInfoLocal.RequestIsWrapped = true;
            CFInvokeInfoLocal.ReplyAction = "http://tempuri.org/ISynchronizationService/GetAnimalsFromHerdResponse";
            CFInvokeInfoLocal.ResponseIsWrapped = true;
            Amethyst.Sync.GetAnimalsFromHerdResponse CFResultLocal = this.Invoke<Amethyst.Sync.GetAnimalsFromHerdRequest, Amethyst.Sync.GetAnimalsFromHerdResponse>(CFInvokeInfoLocal, request);
            return CFResultLocal;
        }
        
        public Amethyst.Sync.RawAnimal[] GetAnimalsFromHerd(int herdId) {
            Amethyst.Sync.GetAnimalsFromHerdRequest inValue = new Amethyst.Sync.GetAnimalsFromHerdRequest();
            inValue.herdId = herdId;
            Amethyst.Sync.GetAnimalsFromHerdResponse retVal = this.GetAnimalsFromHerd(inValue);
            return retVal.GetAnimalsFromHerdResult;
        }
        
        private Amethyst.Sync.GetAllAttributesResponse GetAllAttributes(Amethyst.Sync.GetAllAttributesRequest request) {
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo CFInvokeInfoLocal = new Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo();
            CFInvokeInfoLocal.Action = "http://tempuri.org/ISynchronizationService/GetAllAttributes";
            CFInvokeInfoLocal.RequestIsWrapped = true;
            CFInvokeInfoLocal.ReplyAction = "http://tempuri.org/ISynchronizationService/GetAllAttributesResponse";
            CFInvokeInfoLocal.ResponseIsWrapped = true;
            Amethyst.Sync.GetAllAttributesResponse CFResultLocal = this.Invoke<Amethyst.Sync.GetAllAttributesRequest, Amethyst.Sync.GetAllAttributesResponse>(CFInvokeInfoLocal, request);
            return CFResultLocal;
        }
        
        public Amethyst.Sync.RawAttribute[] GetAllAttributes() {
            Amethyst.Sync.GetAllAttributesRequest inValue = new Amethyst.Sync.GetAllAttributesRequest();
            Amethyst.Sync.GetAllAttributesResponse retVal = this.GetAllAttributes(inValue);
            return retVal.GetAllAttributesResult;
        }
        
        private Amethyst.Sync.GetAllAttributeCategoriesResponse GetAllAttributeCategories(Amethyst.Sync.GetAllAttributeCategoriesRequest request) {
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo CFInvokeInfoLocal = new Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo();
            CFInvokeInfoLocal.Action = "http://tempuri.org/ISynchronizationService/GetAllAttributeCategories";
            CFInvokeInfoLocal.RequestIsWrapped = true;
            CFInvokeInfoLocal.ReplyAction = "http://tempuri.org/ISynchronizationService/GetAllAttributeCategoriesResponse";
            CFInvokeInfoLocal.ResponseIsWrapped = true;
            Amethyst.Sync.GetAllAttributeCategoriesResponse CFResultLocal = this.Invoke<Amethyst.Sync.GetAllAttributeCategoriesRequest, Amethyst.Sync.GetAllAttributeCategoriesResponse>(CFInvokeInfoLocal, request);
            return CFResultLocal;
        }
        
        public Amethyst.Sync.RawAttributeCategory[] GetAllAttributeCategories() {
            Amethyst.Sync.GetAllAttributeCategoriesRequest inValue = new Amethyst.Sync.GetAllAttributeCategoriesRequest();
            Amethyst.Sync.GetAllAttributeCategoriesResponse retVal = this.GetAllAttributeCategories(inValue);
            return retVal.GetAllAttributeCategoriesResult;
        }
        
        private Amethyst.Sync.GetAllBreedsResponse GetAllBreeds(Amethyst.Sync.GetAllBreedsRequest request) {
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo CFInvokeInfoLocal = new Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo();
            CFInvokeInfoLocal.Action = "http://tempuri.org/ISynchronizationService/GetAllBreeds";
            CFInvokeInfoLocal.RequestIsWrapped = true;
            CFInvokeInfoLocal.ReplyAction = "http://tempuri.org/ISynchronizationService/GetAllBreedsResponse";
            CFInvokeInfoLocal.ResponseIsWrapped = true;
            Amethyst.Sync.GetAllBreedsResponse CFResultLocal = this.Invoke<Amethyst.Sync.GetAllBreedsRequest, Amethyst.Sync.GetAllBreedsResponse>(CFInvokeInfoLocal, request);
            return CFResultLocal;
        }
        
        public Amethyst.Sync.RawBreed[] GetAllBreeds() {
            Amethyst.Sync.GetAllBreedsRequest inValue = new Amethyst.Sync.GetAllBreedsRequest();
            Amethyst.Sync.GetAllBreedsResponse retVal = this.GetAllBreeds(inValue);
            return retVal.GetAllBreedsResult;
        }
        
        private Amethyst.Sync.GetAllEvaluatorsResponse GetAllEvaluators(Amethyst.Sync.GetAllEvaluatorsRequest request) {
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo CFInvokeInfoLocal = new Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.CFInvokeInfo();
            CFInvokeInfoLocal.Action = "http://tempuri.org/ISynchronizationService/GetAllEvaluators";
            CFInvokeInfoLocal.RequestIsWrapped = true;
            CFInvokeInfoLocal.ReplyAction = "http://tempuri.org/ISynchronizationService/GetAllEvaluatorsResponse";
            CFInvokeInfoLocal.ResponseIsWrapped = true;
            Amethyst.Sync.GetAllEvaluatorsResponse CFResultLocal = this.Invoke<Amethyst.Sync.GetAllEvaluatorsRequest, Amethyst.Sync.GetAllEvaluatorsResponse>(CFInvokeInfoLocal, request);
            return CFResultLocal;
        }
        
        public Amethyst.Sync.RawEvaluator[] GetAllEvaluators() {
            Amethyst.Sync.GetAllEvaluatorsRequest inValue = new Amethyst.Sync.GetAllEvaluatorsRequest();
            Amethyst.Sync.GetAllEvaluatorsResponse retVal = this.GetAllEvaluators(inValue);
            return retVal.GetAllEvaluatorsResult;
        }
        
        public static System.ServiceModel.Channels.Binding CreateDefaultBinding() {
            System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
            result.Elements.Add(new System.ServiceModel.Channels.TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap11, System.Text.Encoding.UTF8));
            result.Elements.Add(new System.ServiceModel.Channels.HttpTransportBindingElement());
            return result;
        }
        
        private void addProtectionRequirements(System.ServiceModel.Channels.Binding binding) {
            if (false == Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.IsSecureMessageBinding(binding)) return;
            System.ServiceModel.Security.ChannelProtectionRequirements protection = new System.ServiceModel.Security.ChannelProtectionRequirements();
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/InsertEvaluation", protection.IncomingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/InsertEvaluation", protection.IncomingEncryptionParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllHerds", protection.IncomingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllHerds", protection.IncomingEncryptionParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAnimalsFromHerd", protection.IncomingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAnimalsFromHerd", protection.IncomingEncryptionParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllAttributes", protection.IncomingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllAttributes", protection.IncomingEncryptionParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllAttributeCategories", protection.IncomingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllAttributeCategories", protection.IncomingEncryptionParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllBreeds", protection.IncomingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllBreeds", protection.IncomingEncryptionParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllEvaluators", protection.IncomingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllEvaluators", protection.IncomingEncryptionParts, true);
            if ((binding.MessageVersion.Addressing == System.ServiceModel.Channels.AddressingVersion.None)) {
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("*", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("*", protection.OutgoingEncryptionParts, true);
            }
            else {
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/InsertEvaluationResponse", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/InsertEvaluationResponse", protection.OutgoingEncryptionParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllHerdsResponse", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllHerdsResponse", protection.OutgoingEncryptionParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAnimalsFromHerdResponse", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAnimalsFromHerdResponse", protection.OutgoingEncryptionParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllAttributesResponse", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllAttributesResponse", protection.OutgoingEncryptionParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllAttributeCategoriesResponse", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllAttributeCategoriesResponse", protection.OutgoingEncryptionParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllBreedsResponse", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllBreedsResponse", protection.OutgoingEncryptionParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllEvaluatorsResponse", protection.OutgoingSignatureParts, true);
                Microsoft.Tools.ServiceModel.CFClientBase<ISynchronizationService>.ApplyProtection("http://tempuri.org/ISynchronizationService/GetAllEvaluatorsResponse", protection.OutgoingEncryptionParts, true);
            }
            Parameters.Add(protection);
        }
    }
}
