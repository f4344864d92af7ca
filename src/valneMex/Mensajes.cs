namespace MerchantBLLWinForm.valneMex
{
    // Mensajes del servicio SyviLio que Reference.cs nombra; nada en el programa llama al servicio.
    public class OrderRequest { }
    public class OrderResponse { }
    public class ReceiptRequest { }
    public class ReceiptResponse { }
}
