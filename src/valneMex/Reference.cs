namespace MerchantBLLWinForm.valneMex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="valneMex.SyviLio")]
    public interface SyviLio {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SyviLio/Order", ReplyAction="http://tempuri.org/SyviLio/OrderResponse")]
        OrderResponse Order([System.ServiceModel.MessageParameterAttribute(Name="Order")] OrderRequest Order1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SyviLio/Order", ReplyAction="http://tempuri.org/SyviLio/OrderResponse")]
        System.Threading.Tasks.Task<OrderResponse> OrderAsync(OrderRequest Order);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SyviLio/Receipt", ReplyAction="http://tempuri.org/SyviLio/ReceiptResponse")]
        ReceiptResponse Receipt([System.ServiceModel.MessageParameterAttribute(Name="Receipt")] ReceiptRequest Receipt1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SyviLio/Receipt", ReplyAction="http://tempuri.org/SyviLio/ReceiptResponse")]
        System.Threading.Tasks.Task<ReceiptResponse> ReceiptAsync(ReceiptRequest Receipt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SyviLio/Receipt2", ReplyAction="http://tempuri.org/SyviLio/Receipt2Response")]
        ReceiptResponse Receipt2(ReceiptRequest Receipt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SyviLio/Receipt2", ReplyAction="http://tempuri.org/SyviLio/Receipt2Response")]
        System.Threading.Tasks.Task<ReceiptResponse> Receipt2Async(ReceiptRequest Receipt);
    }
}
