using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace TortaTec.ErrorReporting {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://cloud-api.example/ErrorReport/v1", ConfigurationName="ErrorReporting.IErrorReporting")]
    public interface IErrorReporting {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/ErrorReport/v1/IErrorReporting/ReportError", ReplyAction="http://cloud-api.example/ErrorReport/v1/IErrorReporting/ReportErrorRespons" +
            "e")]
        ReportErrorResponse ReportError(ErrorSample sample);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/ErrorReport/v1/IErrorReporting/ReportError", ReplyAction="http://cloud-api.example/ErrorReport/v1/IErrorReporting/ReportErrorRespons" +
            "e")]
        System.Threading.Tasks.Task<ReportErrorResponse> ReportErrorAsync(ErrorSample sample);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/ErrorReport/v1/IErrorReporting/AddFile", ReplyAction="http://cloud-api.example/ErrorReport/v1/IErrorReporting/AddFileResponse")]
        AddFileResponse AddFile(string sampleId, string name, byte[] bytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/ErrorReport/v1/IErrorReporting/AddFile", ReplyAction="http://cloud-api.example/ErrorReport/v1/IErrorReporting/AddFileResponse")]
        System.Threading.Tasks.Task<AddFileResponse> AddFileAsync(string sampleId, string name, byte[] bytes);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ErrorReportingClient : System.ServiceModel.ClientBase<IErrorReporting>, IErrorReporting {
        
        public ErrorReportingClient() {
        }
        
        public ErrorReportingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ErrorReportingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ErrorReportingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ErrorReportingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ReportErrorResponse ReportError(ErrorSample sample) {
            return base.Channel.ReportError(sample);
        }
        
        public System.Threading.Tasks.Task<ReportErrorResponse> ReportErrorAsync(ErrorSample sample) {
            return base.Channel.ReportErrorAsync(sample);
        }
        
        public AddFileResponse AddFile(string sampleId, string name, byte[] bytes) {
            return base.Channel.AddFile(sampleId, name, bytes);
        }
        
        public System.Threading.Tasks.Task<AddFileResponse> AddFileAsync(string sampleId, string name, byte[] bytes) {
            return base.Channel.AddFileAsync(sampleId, name, bytes);
        }
    }
}
