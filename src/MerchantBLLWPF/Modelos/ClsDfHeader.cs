/*
 * Holds one header record keyed by id_df: status, internal and external references, user id and
 * document text.
 */
namespace MerchantBLLWPF.Modelos
{
    public class ClsDfHeader
    {
        public long id_df { get; set; }
        public int status_id { get; set; }
        public string referencia_interna { get; set; }
        public string referencia_externa { get; set; }
        public int user_id { get; set; }
        public string documento { get; set; }
    }
}
