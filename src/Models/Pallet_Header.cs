/*
 * Holds a pallet's type, batch, delivering user id, receiving user name, warehouse id and a
 * reception date kept as text.
 */
namespace MerchantBLLWinForm.Models
{
    public class Pallet_Header
    {
        public int IdPalletType { get; set; }
        public string Batch { get; set; }
        public int userId_Entrega { get; set; }
        public string UserName_Recibe { get; set; }
        public int warehouse_id { get; set; }
        public string Fecha_Recepcion { get; set; }
    }
}
