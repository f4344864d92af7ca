/*
 * Carries one pallet id linked to a document id.
 */
namespace MerchantBLLWPF.Modelos
{
    public class ClsDfDetail
    {
        public long id_df { get; set; }
        public int id_pallet { get; set; }
    }
}
